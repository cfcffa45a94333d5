using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace WFAukcje.Klasy
{
    [OptimisticLocking(false)]
    internal class AUK_AKTYWNOSC_UZYTKOWNIKA_V : XPLiteObject
    {
        [Key] public int ID_AKTYWNOSC;
        public string KONTO;
        public int ID_KONTA;
        public int ID_ZAPISU;
        public string TYP_ZAPISU;
        public int ID_UZYTKOWNIKA;
        public string UZYTKOWNIK;
        public string OPERACJA;
        public DateTime DATAICZAS;
        public string DATA;
        public string IDENTYFIKATOR_OPISOWY;

        public AUK_AKTYWNOSC_UZYTKOWNIKA_V(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_ALL_ARTYKUL_V : XPLiteObject
    {
        [Key]
        public int ID_ARTYKULU;
        public int ID;
        public int ID_KONTA;
        public string KATEGORIA;
        public string NAZWA1;
        public string NAZWA2;
        public string NRKATALOGOWY;
        public string NRHANDLOWY;
        public decimal STAN;
        public decimal ILOSCDOSTEPNA;
        public decimal CENA_BRUTTO_BAZOWA;
        public decimal ID_MAGAZYNU;
        public decimal ID_FIRMY;
        public decimal IDKATEGORII;
        public string KODKRESKOWY;
        public int? ZDJECIE;
        public decimal ZAMOWIONO;
        public decimal ZAREZERWOWANO;
        public string PRODUCENT;
        public string POLE1;
        public string POLE2;
        public string POLE3;
        public string POLE4;
        public string POLE5;
        public string POLE6;
        public string POLE7;
        public string POLE8;
        public string POLE9;
        public string POLE10;

        public AUK_ALL_ARTYKUL_V(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    public class AUK_ALL_AUKCJE_V_BRW : XPLiteObject
    {
        [Key]
        public int id;
        public int id_firmy;
        public int? id_artykulu;
        public int? id_konta;
        public string nazwa1;
        public bool? importowana;
        public bool? synchronizuj_stan;
        public short? profil;
        public int? status_poczatku_aukcji;
        public int? ilosc_dni_do_rozpoczecia_aukcji;
        public int? ilosc_wystawiona;
        public int? ilosc_dostepna;
        public decimal? cena_kt;
        public decimal? cena_min;
        public decimal? cena_wyw;
        public decimal? cena_max;
        public string waluta;
        public int? ilosc_ofert;
        public char? kod_statusu;
        public int? id_etykiety;
        public DateTime? data_utworzenia;
        public string numer_aukcji;
        public DateTime? data_wystawienia;
        public string czas_trwania;
        public short? wystawiona;
        public short? zakonczona;
        public short? archiwum;
        public int? zaplanowana_przez;
        public int? ilosc_wejsc;
        public int? ilosc_obserwowanych;
        public string maksymalna_oferta;
        public DateTime? data_zakonczenia;
        public string typ;
        public string tytul;
        public bool? ZAZNACZONE;
        public int? aktywny_kt;
        public string kategoria_mag;
        public string kategoria_allegro;
        public string status;
        public decimal? stan;
        public decimal? iloscdostepna;
        public decimal? KOSZT_WYSTAWIENIA;
        public string data_wystawienia_date;
        public string data_utworzenia_date;
        public string data_zakonczenia_date;

        public int? miniatura;
        public int? wyroznienie;
        public int? pogrubienie;
        public int? podswietlenie;
        public int? promowanie_str_dzialu;
        public int? znak_wodny;
        public int? oferta_sklepowa;
        public int? standard_allegro;
        public int? dostepne_payu;
        public int? warianty;

        public string kategoria_opis_pelny;
        public string jednostka_mag;
        public string przelicznik_jednostka_mag;
        public string NrHandlowy;
        public string NrKatalogowy;
        public string uwagi;
        public string koncz_aukcje_opis;
        public int? ID_SESJI;
        public string producent;
        public string kodkreskowy;
        public int? id_wariantu_zestawu;
        public decimal? cena_brutto_bazowa;
        public string WZNOW_AUKCJE_OPIS;
        public bool? SYNCHRONIZUJ_CENE;

        public AUK_ALL_AUKCJE_V_BRW(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_ALL_ARTYKUL_V_BRW : XPLiteObject
    {
        [Key]
        public int ID_ARTYKULU;
        public int ID_MAGAZYNU;
        public string KATEGORIA;
        public string NAZWA;
        public string NAZWA2;
        public string NAZWA_PELNA;
        public string NRKATALOGOWY;
        public string NRHANDLOWY;
        public decimal STAN;
        public decimal ILOSCDOSTEPNA;
        public decimal ZAMOWIONO;
        public decimal ZAREZERWOWANO;
        public string JEDNOSTKA_PODSTAWOWA;
        public decimal? CENA_BRUTTO;
        public string WALUTA_DOM_CENY_SPRZEDAZY;
        public string MAGAZYN;
        public int? WYSTAWIONY;
        public bool? ZAZNACZONE;
        public int PROMOCJA;
        public decimal IDKATEGORII;
        public decimal IDKATEGORIITREE;
        public decimal ID_FIRMY;
        public int? ZDJECIE;
        public int? ID_SESJI;
        public string PRODUCENT;
        public string POLE1 { get; set; }
        public string POLE2 { get; set; }
        public string POLE3 { get; set; }
        public string POLE4 { get; set; }
        public string POLE5 { get; set; }
        public string POLE6 { get; set; }
        public string POLE7 { get; set; }
        public string POLE8 { get; set; }
        public string POLE9 { get; set; }
        public string POLE10 { get; set; }
        public string KODKRESKOWY;
        public string RODZAJ;

        public AUK_ALL_ARTYKUL_V_BRW(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_ALL_KOMENTARZE_V : XPLiteObject
    {
        [Key]
        public int ID;
        public int ID_KOMENTARZA;
        public string KONTO;
        public string WYSTAWIL;
        public string ODEBRAL;
        public DateTime DATA_KOMENTARZA;
        public string TYP;
        public string TRESC;
        public string NUMER_AUKCJI;
        public DateTime DATA_ODPOWIEDZI;
        public string ODPOWIEDZ;
        public string STRONA_TRANSAKCJI;
        public string LOGIN;
        public int PKT_UZYTKOWNIKA;
        public bool? ZAZNACZONE;
        public int ID_KONTA;
        public int? ID_SESJI;

        public AUK_ALL_KOMENTARZE_V(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_ALL_KOMENTARZE_OCZEKUJACE_V_BRW : XPLiteObject
    {
        [Key]
        public int ID;
        public int id_konta;
        public int id_firmy;
        public string numer_aukcji;
        public string tytul;
        public string id_loginu_allegro;
        public string LOGIN_ALLEGRO;
        public string komu;
        public string TypKomentarza;
        public string MozliwoscWystawienia;
        public bool? ZAZNACZONE;
        public string EMAIL;
        public int? ID_SESJI;

        public AUK_ALL_KOMENTARZE_OCZEKUJACE_V_BRW(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_ALL_TRANSAKCJE_BEZ_FOD_V : XPLiteObject
    {
        [Key]
        public decimal DEAL_EVENT_ID;
        public string DEAL_ID;
        public int ID_KONTA;
        public DateTime DEAL_EVENT_TIME2;
        public string DEAL_TRANSACTION_ID;
        public string DEAL_ITEM_ID;
        public string DEAL_BUYER_ID;
        public int DEAL_QUANTITY;
        public DateTime DATA_TRANSAKCJI;
        public decimal CENA;
        public string TYTUL;
        public string LOGIN_ALLEGRO;
        public string ADRES_EMAIL;

        public AUK_ALL_TRANSAKCJE_BEZ_FOD_V(DevExpress.Xpo.Session session) : base(session) { }
    }
    [OptimisticLocking(false)]
    class AUK_MOTYWY_V_BRW : XPLiteObject
    {
        [Key]
        public int id;
        public int id_konta;
        public string nazwa;
        public string opis;
        public string motyw_html;
        public int id_systemu;
        public int ile_kolumn;
        public bool? motyw_domyslny;
        public bool? ZAZNACZONE;
        public bool systemowy;
        public int? ID_SESJI;

        public AUK_MOTYWY_V_BRW(DevExpress.Xpo.Session session) : base(session) { }
    }
}
