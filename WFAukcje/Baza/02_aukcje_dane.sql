-- Tabele danych modułu aukcji czytane przez główne zakładki: aukcje, transakcje i ich pozycje, komentarze, motywy, aktywność użytkowników.
CREATE SEQUENCE auk_all_aukcje_id_seq;
CREATE TABLE auk_all_aukcje (
    id numeric(18,0) PRIMARY KEY DEFAULT nextval('auk_all_aukcje_id_seq'),
    id_firmy integer NOT NULL,
    id_konta integer NOT NULL REFERENCES auk_konfiguracja ON DELETE CASCADE,
    id_artykulu integer,
    tytul varchar(75),
    numer_aukcji varchar(30),
    status varchar(1),
    kod_statusu varchar(1) NOT NULL DEFAULT 'D',
    profil smallint NOT NULL DEFAULT 0,
    wystawiona smallint NOT NULL DEFAULT 0,
    zakonczona smallint NOT NULL DEFAULT 0,
    archiwum smallint NOT NULL DEFAULT 0,
    importowana boolean NOT NULL DEFAULT false,
    synchronizuj_stan boolean NOT NULL DEFAULT false,
    synchronizuj_cene boolean NOT NULL DEFAULT false,
    status_poczatku_aukcji integer,
    ilosc_dni_do_rozpoczecia_aukcji integer,
    ilosc_wystawiona integer,
    ilosc_dostepna integer,
    cena_kt numeric(18,2),
    cena_min numeric(18,2),
    cena_wyw numeric(18,2),
    cena_max numeric(18,2),
    waluta varchar(3) DEFAULT 'PLN',
    ilosc_ofert integer NOT NULL DEFAULT 0,
    id_etykiety integer,
    data_utworzenia timestamp NOT NULL DEFAULT now(),
    data_wystawienia timestamp,
    czas_trwania varchar(20),
    zaplanowana_przez integer,
    ilosc_wejsc integer,
    ilosc_obserwowanych integer,
    maksymalna_oferta varchar(50),
    data_zakonczenia timestamp,
    typ varchar(20),
    aktywny_kt integer,
    id_kategorii varchar(50),
    kategoria_allegro varchar(255),
    kategoria_opis varchar(255),
    kategoria_opis_pelny varchar(1000),
    koszt_wystawienia numeric(18,2),
    miniatura integer NOT NULL DEFAULT 0,
    wyroznienie integer NOT NULL DEFAULT 0,
    pogrubienie integer NOT NULL DEFAULT 0,
    podswietlenie integer NOT NULL DEFAULT 0,
    promowanie_str_dzialu integer NOT NULL DEFAULT 0,
    znak_wodny integer NOT NULL DEFAULT 0,
    oferta_sklepowa integer NOT NULL DEFAULT 0,
    standard_allegro integer NOT NULL DEFAULT 0,
    dostepne_payu integer NOT NULL DEFAULT 0,
    warianty integer NOT NULL DEFAULT 0,
    jednostka_mag varchar(10),
    przelicznik_jednostka_mag numeric(18,4) DEFAULT 1,
    uwagi varchar(1000),
    koncz_aukcje integer NOT NULL DEFAULT 0,
    wznow_aukcje integer NOT NULL DEFAULT 0,
    id_wariantu_zestawu integer,
    rest smallint NOT NULL DEFAULT 1,
    url_miniatura varchar(1000)
);

-- STATUS (panel szczegółów aukcji) idzie za kodem statusu przy każdej zmianie stanu aukcji.
CREATE FUNCTION auk_all_aukcje_status() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.status := NEW.kod_statusu;
    RETURN NEW;
END $$;
CREATE TRIGGER auk_all_aukcje_status BEFORE INSERT OR UPDATE ON auk_all_aukcje FOR EACH ROW EXECUTE FUNCTION auk_all_aukcje_status();

CREATE SEQUENCE auk_all_transakcje_id_seq;
CREATE TABLE auk_all_transakcje (
    id integer PRIMARY KEY DEFAULT nextval('auk_all_transakcje_id_seq'),
    id_konta integer NOT NULL REFERENCES auk_konfiguracja ON DELETE CASCADE,
    id_systemu integer NOT NULL DEFAULT 1,
    id_transakcji varchar(50),
    id_aktu_zakupowego varchar(50),
    id_kontrahenta integer,
    login_allegro varchar(100),
    id_loginu_allegro varchar(50),
    email varchar(100),
    nazwa_kontrahenta varchar(255),
    nazwa_kontrahenta_pelna varchar(255),
    data_transakcji timestamp NOT NULL DEFAULT now(),
    ilosc_transakcja integer NOT NULL DEFAULT 0,
    wartosc_transakcja numeric(18,2) NOT NULL DEFAULT 0,
    koszt_dostawy numeric(18,2) NOT NULL DEFAULT 0,
    faktura boolean NOT NULL DEFAULT false,
    kod_statusu_transakcji varchar(30),
    blad_przetwarzania integer,
    wiadomosc varchar(1000),
    wplata_payu numeric(18,2) NOT NULL DEFAULT 0,
    wplata_reczna numeric(18,2) NOT NULL DEFAULT 0,
    anulowana boolean NOT NULL DEFAULT false,
    nieudana boolean NOT NULL DEFAULT false,
    id_platnosci varchar(50),
    guid_grupy varchar(50),
    status_platnosci varchar(30),
    data_rozpoczecia_platnosci timestamp,
    data_zakonczenia_platnosci timestamp,
    nazwa_firmy_wys varchar(255),
    odbiorca_wys varchar(255),
    kraj_wys varchar(50),
    kod_pocztowy_wys varchar(10),
    miejscowosc_wys varchar(100),
    ulica_lokal_wys varchar(100),
    nazwa_pelna_wys varchar(255),
    telefon_wys varchar(30),
    zgrupowana boolean NOT NULL DEFAULT false,
    numer_zam_mag varchar(30),
    id_zamowienia integer,
    stan_realiz varchar(1),
    status_zam varchar(50),
    nr_przesylki varchar(50),
    metoda_dostawy varchar(100),
    nazwa_operatora varchar(100),
    nazwa_operatora_paczki varchar(100),
    kod_punktu varchar(50),
    ulica_punktu varchar(100),
    kod_pocztowy_punktu varchar(20),
    miejscowosc_punktu varchar(100),
    opis_punktu varchar(500),
    forma_platnosci varchar(50),
    smart boolean NOT NULL DEFAULT false,
    operator_platnosci varchar(50),
    zrodlo varchar(50) DEFAULT 'allegro',
    wniosek integer
);

CREATE SEQUENCE auk_all_transakcje_pozycja_id_seq;
CREATE TABLE auk_all_transakcje_pozycja (
    id_pozycji integer PRIMARY KEY DEFAULT nextval('auk_all_transakcje_pozycja_id_seq'),
    id_transakcji varchar(50),
    id_aukcji numeric(18,0),
    numer_aukcji varchar(30),
    tytul varchar(255),
    id_artykulu integer,
    ilosc integer NOT NULL DEFAULT 1,
    cena numeric(18,2) NOT NULL DEFAULT 0,
    cena_r numeric(18,2) NOT NULL DEFAULT 0,
    id_produktu_zew varchar(50)
);

CREATE TABLE auk_all_transakcje_bez_fod (
    deal_event_id numeric(18,0) PRIMARY KEY,
    deal_id varchar(50),
    id_konta integer NOT NULL,
    deal_event_time timestamp NOT NULL DEFAULT now(),
    deal_transaction_id varchar(50),
    deal_item_id varchar(50),
    deal_buyer_id varchar(50),
    deal_quantity integer NOT NULL DEFAULT 0,
    data_transakcji timestamp NOT NULL DEFAULT now(),
    cena numeric(18,2) NOT NULL DEFAULT 0,
    tytul varchar(255),
    login_allegro varchar(100),
    adres_email varchar(100)
);

CREATE SEQUENCE auk_all_komentarze_id_seq;
CREATE TABLE auk_all_komentarze (
    id integer PRIMARY KEY DEFAULT nextval('auk_all_komentarze_id_seq'),
    id_komentarza integer NOT NULL DEFAULT 0,
    id_konta integer NOT NULL,
    wystawil varchar(100),
    odebral varchar(100),
    data_komentarza timestamp NOT NULL DEFAULT now(),
    typ varchar(20),
    tresc varchar(1000),
    numer_aukcji varchar(30),
    data_odpowiedzi timestamp NOT NULL DEFAULT now(),
    odpowiedz varchar(1000),
    strona_transakcji varchar(20),
    login varchar(100),
    pkt_uzytkownika integer NOT NULL DEFAULT 0
);

CREATE SEQUENCE auk_all_komentarze_oczekujace_id_seq;
CREATE TABLE auk_all_komentarze_oczekujace (
    id integer PRIMARY KEY DEFAULT nextval('auk_all_komentarze_oczekujace_id_seq'),
    id_konta integer NOT NULL,
    numer_aukcji varchar(30),
    tytul varchar(255),
    id_loginu_allegro varchar(50),
    login_allegro varchar(100),
    komu varchar(100),
    typ_komentarza varchar(20),
    mozliwosc_wystawienia varchar(50),
    email varchar(100)
);

CREATE SEQUENCE auk_motywy_id_seq;
CREATE TABLE auk_motywy (
    id integer PRIMARY KEY DEFAULT nextval('auk_motywy_id_seq'),
    id_konta integer NOT NULL,
    id_systemu integer NOT NULL DEFAULT 1,
    nazwa varchar(100),
    opis varchar(1000),
    motyw_html text,
    ile_kolumn integer NOT NULL DEFAULT 1,
    motyw_domyslny boolean NOT NULL DEFAULT false,
    systemowy boolean NOT NULL DEFAULT false
);

CREATE SEQUENCE auk_aktywnosc_uzytkownika_id_seq;
CREATE TABLE auk_aktywnosc_uzytkownika (
    id_aktywnosc integer PRIMARY KEY DEFAULT nextval('auk_aktywnosc_uzytkownika_id_seq'),
    id_konta integer NOT NULL,
    id_zapisu integer NOT NULL DEFAULT 0,
    typ_zapisu varchar(50),
    id_uzytkownika integer NOT NULL,
    operacja varchar(100),
    dataiczas timestamp NOT NULL DEFAULT now(),
    identyfikator_opisowy varchar(255)
);
