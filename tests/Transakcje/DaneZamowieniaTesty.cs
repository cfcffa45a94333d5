/*
 * Checks that a parsed order with missing parts and overlong fields is repaired in place.
 * InicjujNulle fills the absent payment, invoice address and pickup point address, and
 * SprawdzKodyPocztowe is called after it. Afterwards the buyer's code is reduced to "00-950", the
 * delivery code to its first ten characters, and the 60-character street to 50.
 */
using Newtonsoft.Json;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using Xunit;

namespace Testy.Transakcje
{
    public class DaneZamowieniaTesty
    {
        [Fact]
        public void FormularzZamowieniaZBrakamiDajeSiePoprawicKodyIUlice()
        {
            string json = @"{""id"":""cf-1"",
                ""buyer"":{""id"":""7"",""login"":""jan"",""address"":{""street"":""Długa 1"",""postCode"":""PL 00-950 Warszawa""}},
                ""delivery"":{""address"":{""street"":""" + new string('x', 60) + @""",""zipCode"":""ABCDEFGHIJKLM""}},
                ""surcharges"":[{""id"":""s1""}]}";
            OrderInfo zamowienie = JsonConvert.DeserializeObject<OrderInfo>(json);

            zamowienie.InicjujNulle();
            zamowienie.SprawdzKodyPocztowe();

            Assert.Equal("00-950", zamowienie.buyer.address.postCode);
            Assert.Equal("ABCDEFGHIJ", zamowienie.delivery.address.zipCode);
            Assert.Equal(50, zamowienie.delivery.address.street.Length);
            Assert.NotNull(zamowienie.payment.paidAmount);
            Assert.NotNull(zamowienie.invoice.address.company);
            Assert.NotNull(zamowienie.delivery.pickupPoint.address);
        }
    }
}
