/*
 * Maps each row of its persisted source to an XPO lite object, with the public fields read and
 * written directly as columns and ID_POZYCJI as the key.
 */
using DevExpress.Xpo;
using System;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Optimistic locking is turned off, so saves do not check for concurrent changes.
    /// </summary>
    [OptimisticLocking(false)]
    class AUK_ALL_TRANSAKCJE_Z_POZYCJAMI_V_BRW : XPLiteObject
    {
        public AUK_ALL_TRANSAKCJE_Z_POZYCJAMI_V_BRW(Session session) : base(session) { }

        /// <summary>
        /// Marked as the key, so each object needs a distinct ID_POZYCJI.
        /// </summary>
        [Key]
        public int ID_POZYCJI;
        public int ID;
        public int ID_KONTA;
        public string ID_AKTU_ZAKUPOWEGO;
        public string KONTO;
        public string ID_TRANSAKCJI;
        public string ARTYKUL;
        public string TYTUL;
        public string NUMER_AUKCJI;
        public int ILOSC;
        public decimal WARTOSC_TRANSAKCJA;
        public decimal CENA;
        public decimal CENA_R;
        public bool? FAKTURA;
        public string WIADOMOSC;
        public DateTime DATA;
        public string DATA_TRANSAKCJI_DATE;
        public string LOGIN_ALLEGRO;
        public string ID_LOGINU_ALLEGRO;
        public string EMAIL;
        public bool? ANULOWANA;
        public decimal WPLATA_PAYU;
        public bool? NIEUDANA;
        public string NUMER_ZAM_MAG;
        public decimal WPLATA_RECZNA;
        public int? WNIOSEK;
        public bool ZAZNACZONE;
        public int? ID_SESJI;
        public string ID_PRODUKTU_ZEW;

    }
}
