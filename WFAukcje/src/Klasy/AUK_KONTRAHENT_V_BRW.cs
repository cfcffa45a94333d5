using DevExpress.Xpo;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Buyers list of the Klienci control, one row per contractor and user session (ID_SESJI).
    /// JUNIOR, SKLEP and FIRMA hold "1" for true.
    /// </summary>
    [OptimisticLocking(false)]
    class AUK_KONTRAHENT_V_BRW : XPLiteObject
    {
        public AUK_KONTRAHENT_V_BRW(Session session) : base(session) { }

        [Key]
        public int ID_KONTRAHENTA;
        public int ID_FIRMY;
        public int? ID_SESJI;
        public long? ID_ALLEGRO;
        public string LOGIN_ALLEGRO;
        public string NAZWA;
        public string KRAJ;
        public string WOJEWODZTWO;
        public string KOD_POCZTOWY;
        public string MIEJSCOWOSC;
        public string ULICA_LOKAL;
        public string ADRES_EMAIL;
        public string TELEFON1;
        public bool? CZARNA_LISTA;
        public bool? ZAZNACZONE;
        public string JUNIOR;
        public string SKLEP;
        public string FIRMA;
    }
}
