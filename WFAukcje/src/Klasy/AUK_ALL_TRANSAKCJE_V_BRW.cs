/*
 * Maps rows of AUK_ALL_TRANSAKCJE_V_BRW to XPO objects whose public fields take the columns of the
 * same name. Nullable types mark the columns that may hold NULL. As an XPLiteObject, the class
 * adds no service columns of its own, such as an object id or lock field.
 */
using DevExpress.Xpo;
using System;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Transactions list of the Transakcje control, one row per transaction and user session
    /// (ID_SESJI). Read-only view, so optimistic locking is off.
    /// </summary>
    [OptimisticLocking(false)]
    class AUK_ALL_TRANSAKCJE_V_BRW : XPLiteObject
    {
        /// <summary>
        /// XPO builds each loaded row through this constructor, tied to the session that reads it.
        /// </summary>
        public AUK_ALL_TRANSAKCJE_V_BRW(Session session) : base(session) { }

        /// <summary>
        /// ID alone identifies a row within a session. Two view rows with the same ID would map to
        /// one object.
        /// </summary>
        [Key]
        public int ID;
        public int id_konta;
        /// <summary>
        /// This is nullable, so rows without a session id load as null. A filter on one session
        /// must compare against a value.
        /// </summary>
        public int? ID_SESJI;
        public string ID_SYSTEMU;
        public string ZRODLO;
        public string ID_TRANSAKCJI;
        public string ID_PLATNOSCI;
        public string GUID_GRUPY;
        /// <summary>
        /// The view supplies the date both as a DateTime and as text in data_transakcji_date.
        /// </summary>
        public DateTime data_transakcji;
        public string data_transakcji_date;
        public int ILOSC_TRANSAKCJA;
        public decimal WARTOSC_TRANSAKCJA;
        public decimal? KOSZT_DOSTAWY;
        /// <summary>
        /// For this field and the other bool? fields, a NULL column stays null rather than false.
        /// </summary>
        public bool? FAKTURA;
        public string KOD_STATUSU_TRANSAKCJI;
        public int? BLAD_PRZETWARZANIA;
        public string WIADOMOSC;
        public string LOGIN_ALLEGRO;
        public string ID_LOGINU_ALLEGRO;
        public string NAZWA_KONTRAHENTA;
        public string NAZWA_KONTRAHENTA_PELNA;
        public string EMAIL;
        public decimal WPLATA_PAYU;
        public decimal WPLATA_RECZNA;
        public bool? ANULOWANA;
        public bool? NIEUDANA;
        public bool? ZGRUPOWANA;
        public bool? ZAZNACZONE;
        public bool? SMART;
        public string STATUS_PLATNOSCI;
        public DateTime? DATA_ROZPOCZECIA_PLATNOSCI;
        public DateTime? DATA_ZAKONCZENIA_PLATNOSCI;
        public string FORMA_PLATNOSCI;
        public string OPERATOR_PLATNOSCI;
        public string NAZWA_FIRMY_WYS;
        public string ODBIORCA_WYS;
        public string NAZWA_PELNA_WYS;
        public string ULICA_LOKAL_WYS;
        public string KOD_POCZTOWY_WYS;
        public string MIEJSCOWOSC_WYS;
        public string KRAJ_WYS;
        public string TELEFON_WYS;
        public string METODA_DOSTAWY;
        public string NAZWA_OPERATORA;
        public string NR_PRZESYLKI;
        public string NAZWA_OPERATORA_PACZKI;
        public string KOD_PUNKTU;
        public int? ID_ZAMOWIENIA;
        public string NUMER_ZAM_MAG;
        public string STATUS_ZAM;
        public string STAN_REALIZ;
    }
}
