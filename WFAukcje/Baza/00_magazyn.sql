-- Tabele systemu magazynowego, z których korzysta moduł aukcji: firmy, magazyny, użytkownicy, uprawnienia, parametry, artykuły, kontrahenci.
CREATE COLLATION ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);

CREATE FUNCTION int_rowne_varchar(integer, varchar) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::text = $2';
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = varchar, FUNCTION = int_rowne_varchar);
CREATE TABLE firma (
    id_firmy integer PRIMARY KEY,
    nazwa varchar(100) NOT NULL,
    nazwa_pelna varchar(255),
    nip varchar(20)
);

CREATE TABLE magazyn (
    id_magazynu integer PRIMARY KEY,
    id_firmy integer NOT NULL REFERENCES firma,
    nazwa varchar(100) NOT NULL,
    wyroznik_synchronizacji varchar(50)
);

CREATE TABLE uzytkownik (
    id_uzytkownika integer PRIMARY KEY,
    identyfikator varchar(50) COLLATE ci NOT NULL UNIQUE,
    nazwa varchar(100)
);

CREATE TABLE uzytkownik_firma (
    id_uzytkownika integer NOT NULL REFERENCES uzytkownik,
    id_firmy integer NOT NULL REFERENCES firma,
    PRIMARY KEY (id_uzytkownika, id_firmy)
);

CREATE TABLE uprawnienie (
    kod varchar(20) PRIMARY KEY,
    nazwa varchar(100)
);

CREATE TABLE uzytkownik_uprawnienie (
    id_uzytkownika integer NOT NULL REFERENCES uzytkownik,
    id_firmy integer NOT NULL REFERENCES firma,
    kod varchar(20) NOT NULL REFERENCES uprawnienie,
    dostep integer NOT NULL DEFAULT 1,
    PRIMARY KEY (id_uzytkownika, id_firmy, kod)
);

CREATE TABLE parametr_konf (
    typ varchar(1) NOT NULL,
    id_obiektu integer NOT NULL,
    kod_parametru varchar(30) NOT NULL,
    id_firmy integer NOT NULL,
    wartosc varchar(1000),
    PRIMARY KEY (typ, id_obiektu, kod_parametru, id_firmy)
);

CREATE TABLE klasyfikator_pole (
    kod_klas_grupy varchar(20) NOT NULL,
    nazwa_pola_map varchar(20) NOT NULL,
    nazwa_pola varchar(100),
    typ_danych varchar(30),
    czy_aktywne smallint NOT NULL DEFAULT 0,
    maska_pola varchar(50),
    PRIMARY KEY (kod_klas_grupy, nazwa_pola_map)
);

CREATE TABLE pole_dodatkowe (
    kod_klas_grupy varchar(20) NOT NULL,
    id_obiektu integer NOT NULL,
    nazwa_pola_map varchar(20) NOT NULL,
    wartosc varchar(1000),
    PRIMARY KEY (kod_klas_grupy, id_obiektu, nazwa_pola_map)
);

CREATE TABLE kategoria_artykulu (
    id_kategorii integer PRIMARY KEY,
    id_nadrzednej integer,
    nazwa varchar(100) NOT NULL
);

CREATE SEQUENCE artykul_id_seq;
CREATE TABLE artykul (
    id_artykulu integer PRIMARY KEY DEFAULT nextval('artykul_id_seq'),
    id_magazynu integer NOT NULL REFERENCES magazyn,
    nazwa varchar(100) NOT NULL,
    nazwa2 varchar(100),
    indeks_katalogowy varchar(20),
    indeks_handlowy varchar(20),
    id_kategorii integer REFERENCES kategoria_artykulu,
    jednostka varchar(10) DEFAULT 'szt.',
    cena_brutto numeric(18,2),
    waluta varchar(3) DEFAULT 'PLN',
    producent varchar(100),
    kod_kreskowy varchar(50),
    stan numeric(18,4) NOT NULL DEFAULT 0,
    zamowiono numeric(18,4) NOT NULL DEFAULT 0,
    zarezerwowano numeric(18,4) NOT NULL DEFAULT 0,
    promocja integer NOT NULL DEFAULT 0,
    rodzaj varchar(20) NOT NULL DEFAULT 'Towar',
    dostepny_w_aukcjach integer NOT NULL DEFAULT 1
);

CREATE SEQUENCE artykul_blob_id_seq;
CREATE TABLE artykul_blob (
    id_bloba numeric(18,0) PRIMARY KEY DEFAULT nextval('artykul_blob_id_seq'),
    indeks_katalogowy varchar(20) NOT NULL,
    nazwa varchar(50),
    zdjecie bytea,
    domyslne_aukcje smallint NOT NULL DEFAULT 0
);

CREATE SEQUENCE kontrahent_id_seq;
CREATE TABLE kontrahent (
    id_kontrahenta integer PRIMARY KEY DEFAULT nextval('kontrahent_id_seq'),
    id_firmy integer NOT NULL REFERENCES firma,
    nazwa varchar(255),
    adres_email varchar(100),
    uwagi varchar(1000),
    id_allegro bigint,
    login_allegro varchar(100),
    kraj varchar(50),
    wojewodztwo varchar(50),
    kod_pocztowy varchar(10),
    miejscowosc varchar(100),
    ulica_lokal varchar(100),
    telefon1 varchar(30),
    czarna_lista integer NOT NULL DEFAULT 0,
    junior integer NOT NULL DEFAULT 0,
    sklep integer NOT NULL DEFAULT 0,
    firma integer NOT NULL DEFAULT 0
);
