using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Administrator;
using Testy.Synchronizacja;
using Xunit;

namespace Testy.Program
{
    /// <summary>
    /// The login that Program.Main runs first (RalsavelAdmin.LoginSimple), with a user the database doesn't know.
    /// </summary>
    public class LogowanieTesty
    {
        [Fact]
        public void NieznanyUzytkownikDostajeKomunikatIOdmowe()
        {
            KeyValueConfigurationElement ustawienie = Okna.Ustawienie("Uzytkownik");
            string uzytkownik = ustawienie.Value;
            string komunikat = "";
            // The message box is a modal form of this thread: its text is kept and it is closed.
            Timer straznik = new Timer { Interval = 100 };
            straznik.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    komunikat += string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(f)));
                    f.Close();
                }
            };
            ustawienie.Value = "NIEZNANY";
            straznik.Start();
            try
            {
                Assert.False(new RalsavelAdmin().LoginSimple());
            }
            finally
            {
                straznik.Stop();
                ustawienie.Value = uzytkownik;
            }
            Assert.Contains("Użytkownik NIEZNANY nie istnieje w bazie MAGAZYN.", komunikat);
        }
    }
}
