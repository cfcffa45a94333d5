-- Część 005 (PELSANIA.RALSAVEL.Aukcje): tabele zapisywane przez RequesyRest, SynchronizacjaKategorii,
-- AccountManagement i FormePoczta. Tabele rdzenia (AUK_ALL_AUKCJE, AUK_ALL_AUKCJE_POLA*) tylko wtedy,
-- gdy ich jeszcze nie ma, plus kolumny, których używa ta część.

-- Nagłówki ofert pobranych z Allegro (GET /sale/offers) pod GUID sesji; czytają je AUK_Synchronizacja,
-- AUK_ALL_PobierzAktualnieWystawione, AUK_ALL_GrupowaZmianaIlosciTable, AUK_ALL_PobierzNaglowekAukcji,
-- AUK_ALL_PobierzAukcje; usuwa je UsunSesjePobranychAukcji.
CREATE TABLE IF NOT EXISTS AUK_ALL_OFERTY_POBRANE_TMP (
    ID serial PRIMARY KEY,
    GUID_SESJI varchar(50) NOT NULL,
    ID_KONTA integer,
    NUMER_AUKCJI varchar(30) NOT NULL,
    TYTUL varchar(250),
    ID_KATEGORII varchar(50),
    STATUS_PUBLIKACJI varchar(20),      -- ACTIVE / ACTIVATING / ENDED / INACTIVE
    FORMAT_SPRZEDAZY varchar(20),       -- BUY_NOW / AUCTION / ADVERTISEMENT
    CENA numeric(18,2),
    WALUTA varchar(3),
    ILOSC_DOSTEPNA integer,
    ILOSC_SPRZEDANA integer,
    DATA_ROZPOCZECIA timestamp,
    DATA_ZAKONCZENIA timestamp,
    SYGNATURA varchar(100),             -- external.id
    URL_MINIATURA varchar(1000),
    DATA_POBRANIA timestamp NOT NULL DEFAULT now()
);
CREATE INDEX IF NOT EXISTS AUK_ALL_OFERTY_POBRANE_TMP_GUID ON AUK_ALL_OFERTY_POBRANE_TMP (GUID_SESJI);

-- Drzewo kategorii Allegro (GET /sale/categories?parent.id=...), podmieniane w całości.
CREATE TABLE IF NOT EXISTS AUK_ALL_KATEGORIE (
    RECID serial PRIMARY KEY,
    CATID varchar(50) NOT NULL,
    CATPARENT varchar(50),              -- NULL dla kategorii głównych
    NAZWA varchar(250) NOT NULL,
    LISC boolean NOT NULL DEFAULT false,
    POZIOM integer NOT NULL
);
CREATE INDEX IF NOT EXISTS AUK_ALL_KATEGORIE_CATID ON AUK_ALL_KATEGORIE (CATID);
CREATE INDEX IF NOT EXISTS AUK_ALL_KATEGORIE_PARENT ON AUK_ALL_KATEGORIE (CATPARENT);

-- Warunki posprzedażowe konta; KOD jak Enumeratory.WarunkiPosprzedazowe (ALLEGRO_ZWROTY/REKLAMACJE/GWARANCJE).
CREATE TABLE IF NOT EXISTS AUK_ALL_WARUNKI_POSPRZEDAZOWE (
    ID serial PRIMARY KEY,
    ID_KONTA integer NOT NULL,
    KOD varchar(30) NOT NULL,
    UUID varchar(50) NOT NULL,
    NAZWA varchar(250),
    DOMYSLNY boolean NOT NULL DEFAULT false
);

-- Czarna lista kupujących konta (GET /sale/blacklisted-users).
CREATE TABLE IF NOT EXISTS AUK_ALL_CZARNA_LISTA (
    ID serial PRIMARY KEY,
    ID_KONTA integer NOT NULL,
    ID_FIRMY integer,
    ID_ALLEGRO varchar(50),
    LOGIN_ALLEGRO varchar(100),
    POWOD varchar(1000),
    DATA_DODANIA timestamp
);

-- FID_TYP_REST: 1 pola oferty (1 tytuł, 22 cennik dostawy, 28 jednostka, 340 czas wysyłki, 341 opis JSON,
-- 41 reklamacje, 42 zwroty, 43 gwarancja), 2 parametry (FID_NUMER = id parametru), 3 produkt (FID_NUMER 1 = id produktu),
-- 4 zdjęcia (FID_NUMER 201.., FID_RODZAJ_REST 1 = zdjęcie główne).
CREATE TABLE IF NOT EXISTS AUK_ALL_AUKCJE_POLA (
    ID_AUKCJI integer NOT NULL,
    FID_NUMER integer NOT NULL,
    FID_TYP_REST integer NOT NULL,
    FID_RODZAJ_REST integer,
    FID_WARTOSC text
);
ALTER TABLE AUK_ALL_AUKCJE_POLA ADD COLUMN IF NOT EXISTS FID_RODZAJ_REST integer;
CREATE TABLE IF NOT EXISTS AUK_ALL_AUKCJE_POLA_TMP (
    ID_AUKCJI integer NOT NULL,
    FID_NUMER integer NOT NULL,
    FID_TYP_REST integer NOT NULL,
    FID_RODZAJ_REST integer,
    FID_WARTOSC text
);

-- Konta pocztowe (POP3) firmy ('F') i użytkownika ('U'); HASLO jawne.
CREATE TABLE IF NOT EXISTS ZD_KONFIGURACJA_POCZTY (
    ID serial PRIMARY KEY,
    ID_FIRMY integer NOT NULL,
    ID_PROGRAMU integer NOT NULL DEFAULT 3,
    ID_UZYTKOWNIKA integer,
    TYP_KONTA varchar(1) NOT NULL,
    ADRES_EMAIL varchar(250),
    POP3_SERWER varchar(250) NOT NULL,
    POP3_PORT integer NOT NULL DEFAULT 110,
    POP3_SSL boolean NOT NULL DEFAULT false,
    LOGIN varchar(250) NOT NULL,
    HASLO varchar(250)
);

-- Odebrane wiadomości; POP3_UNIQUEID (UIDL) nie pozwala pobrać wiadomości dwa razy.
CREATE TABLE IF NOT EXISTS ZD_EMAIL (
    ID serial PRIMARY KEY,
    EMAIL_OD text,
    EMAIL_DO text,
    EMAIL_DW text,
    EMAIL_UDW text,
    DATA timestamp NOT NULL,
    LICZBA_ZALACZNIKOW integer NOT NULL DEFAULT 0,
    POTWIERDZENIE_ODCZYTU boolean NOT NULL DEFAULT false,
    PRIORYTET varchar(20),
    TEMAT text,
    EMAIL_MESSAGEID varchar(500),
    ID_KATEGORIA_EMAILA integer,
    ID_KONFIGURACJI integer NOT NULL,
    ID_FOLDERU integer NOT NULL,        -- 1 odebrane, 2 wysłane
    ZAZNACZONE integer,
    EMAIL_PRZECZYTANY boolean,
    POP3_UNIQUEID varchar(100),
    ID_PROGRAMU integer NOT NULL,
    ID_UZYTKOWNIKA integer NOT NULL,
    ID_FIRMY integer NOT NULL,
    TRESC text,
    EMAIL_MIME_FORMAT text,
    UNIQUE (ID_KONFIGURACJI, POP3_UNIQUEID)
);

CREATE TABLE IF NOT EXISTS ZD_EMAIL_ZALACZNIK (
    ID serial PRIMARY KEY,
    ID_EMAIL integer NOT NULL REFERENCES ZD_EMAIL(ID) ON DELETE CASCADE,
    NAZWA varchar(500),
    ZAWARTOSC bytea
);

-- Lista wiadomości dla okna poczty (XPO ZD_EMAIL_V).
CREATE OR REPLACE VIEW ZD_EMAIL_V AS
SELECT ID, EMAIL_OD, EMAIL_DO, EMAIL_DW, EMAIL_UDW, DATA, to_char(DATA, 'YYYY-MM-DD HH24:MI') AS DATASQL,
       LICZBA_ZALACZNIKOW, POTWIERDZENIE_ODCZYTU, PRIORYTET, TEMAT, EMAIL_MESSAGEID, ID_KATEGORIA_EMAILA,
       ID_KONFIGURACJI, ID_FOLDERU, ZAZNACZONE, EMAIL_PRZECZYTANY, POP3_UNIQUEID, ID_PROGRAMU, ID_UZYTKOWNIKA, ID_FIRMY
FROM ZD_EMAIL;
