-- Synchronizacja, dziennik debugowania, konfiguracja konta i autoryzacja aplikacji: obiekty, których okna
-- Konfiguracja, DebugLog i UwierzytelnianieAplikacji używają, a których nie definiują pozostałe pliki.

-- Dziennik debugowania (G6): żądania i odpowiedzi API zapisane przy włączonym trybie debugowania, od najnowszych.
CREATE OR REPLACE FUNCTION auk_all_pobierzdebuglog()
RETURNS TABLE(id integer, request text, request_data timestamp, response text, response_data timestamp, error_msg text)
LANGUAGE sql AS $$
    SELECT l.id, l.request, l.request_data, l.response, l.response_data, l.error_msg FROM auk_all_log l ORDER BY l.id DESC;
$$;

-- Adres strony autoryzacji aplikacji (H4): strona logowania serwisu z client_id konta i adresem powrotu
-- (parametr konta allegro_redirect_uri, domyślnie strona główna serwisu). Pusty, gdy konto nie ma client_id.
CREATE OR REPLACE FUNCTION auk_all_func_podajurldoautoryzacjiaplikacji(id_konta integer)
RETURNS varchar LANGUAGE plpgsql AS $$
BEGIN
    -- auk_systemy dostaje kolumny adresów w 60_adresy.sql, stąd plpgsql (treść sprawdzana przy wywołaniu).
    RETURN (SELECT coalesce(s.url_autoryzacji || '?response_type=code&client_id=' || replace(c.wartosc, ' ', '%20')
        || '&redirect_uri=' || replace(replace(coalesce(nullif(r.wartosc, ''), rtrim(s.url_api, '/') || '/'), ':', '%3A'), '/', '%2F'), '')
    FROM auk_konfiguracja k
    JOIN auk_systemy s ON s.id_systemu = k.id_systemu
    LEFT JOIN auk_konfiguracja_poz c ON c.id_konfiguracji = k.id AND c.kod = 'allegro_client_id' AND c.wartosc <> ''
    LEFT JOIN auk_konfiguracja_poz r ON r.id_konfiguracji = k.id AND r.kod = 'allegro_redirect_uri'
    WHERE k.id = $1);
END $$;

-- Etykiety dokumentów systemu magazynowego (Konfiguracja: etykieta zamówień z transakcji). dokument: flagi
-- rodzajów dokumentów, druga pozycja '1' = zamówienia. Kolory zapisane jak w systemie magazynowym (BGR).
CREATE TABLE IF NOT EXISTS etykieta_dokumentu (
    id_etykiety serial PRIMARY KEY,
    id_firmy integer NOT NULL,
    nazwa varchar(50) NOT NULL,
    kolor_napisu integer NOT NULL DEFAULT 0,
    kolor_tla integer NOT NULL DEFAULT 16777215,
    dokument varchar(20) NOT NULL DEFAULT '0000000000'
);

-- Kolor etykiety zapisany w kolejności BGR -> liczba RGB (0xRRGGBB).
CREATE OR REPLACE FUNCTION auk_all_func_podajidrgbkoloruetykiety(kolor integer)
RETURNS integer LANGUAGE sql IMMUTABLE AS $$
    SELECT (($1 & 255) << 16) | ($1 & 65280) | (($1 >> 16) & 255);
$$;

-- Adresy odbioru i zwrotu paczek konta u operatora (Konfiguracja: aPaczka.pl); adres_zwrotny 1 = adres zwrotu.
CREATE TABLE IF NOT EXISTS auk_paczka_adresy_odbioru (
    id serial PRIMARY KEY,
    id_konta integer NOT NULL,
    kod_operatora varchar(50) NOT NULL,
    adres_zwrotny integer NOT NULL DEFAULT 0,
    sym_kraju varchar(5),
    nazwa_firmy varchar(50),
    ulica varchar(50),
    nr_budynku varchar(10),
    nr_lokalu varchar(10),
    kod_pocztowy varchar(20),
    miejscowosc varchar(50),
    imie_nazwisko varchar(100),
    email varchar(50),
    telefon varchar(20)
);

-- Jeden adres danego rodzaju na konto i operatora: zapis zastępuje poprzedni.
CREATE OR REPLACE FUNCTION auk_dodajadresodbiorukuriera(id_konta integer, kod_operatora varchar, sym_kraju varchar, nazwa_firmy varchar,
    ulica varchar, nr_budynku varchar, nr_lokalu varchar, kod_pocztowy varchar, miejscowosc varchar, imie_nazwisko varchar,
    email varchar, telefon varchar, adres_zwrotny integer DEFAULT 0)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_paczka_adresy_odbioru a WHERE a.id_konta = $1 AND a.kod_operatora = $2 AND a.adres_zwrotny = $13;
    INSERT INTO auk_paczka_adresy_odbioru (id_konta, kod_operatora, sym_kraju, nazwa_firmy, ulica, nr_budynku, nr_lokalu, kod_pocztowy,
        miejscowosc, imie_nazwisko, email, telefon, adres_zwrotny)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13);
$$;

-- Adresy usług sieciowych po kodzie (strony rejestracji u operatorów przesyłek, słowniki).
CREATE TABLE IF NOT EXISTS ks_adresy_webservice (
    kod varchar(40) PRIMARY KEY,
    adres varchar(250) NOT NULL
);
INSERT INTO ks_adresy_webservice (kod, adres) VALUES
    ('PACZKOMATY_REJESTRACJA', 'https://inpost.pl/'),
    ('APACZKA_REJESTRACJA', 'https://www.apaczka.pl/')
ON CONFLICT (kod) DO NOTHING;

CREATE OR REPLACE FUNCTION ks_ufn_sms_pobierzadreswebservice(kod varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT a.adres FROM ks_adresy_webservice a WHERE a.kod = $1;
$$;
