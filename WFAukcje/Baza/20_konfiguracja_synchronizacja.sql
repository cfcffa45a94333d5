-- Okna konfiguracji, kont, pulpitu i synchronizacji: zapis parametrów konta, zakładanie/usuwanie kont, pierwsze pobieranie danych,
-- liczniki pulpitu, log synchronizacji i aktywność użytkowników, formy dostawy, dodatkowe magazyny, gniazda rozszerzeń.
ALTER TABLE auk_konfiguracja ADD COLUMN IF NOT EXISTS init_pobrane_dane numeric(18,0) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS auk_all_log_synchronizacji (
    id serial PRIMARY KEY,
    id_konta integer NOT NULL,
    data timestamp NOT NULL DEFAULT now(),
    operacja varchar(100) NOT NULL,
    opis varchar(1000),
    id_uzytkownika integer
);

CREATE TABLE IF NOT EXISTS auk_all_dane_dostawy (
    id_systemu integer NOT NULL,
    shipmentid varchar(50) NOT NULL,
    shipmentname varchar(255),
    naliczaj_vat integer,
    PRIMARY KEY (id_systemu, shipmentid)
);

CREATE TABLE IF NOT EXISTS auk_all_dodatkowe_magazyny (
    id_konta integer NOT NULL,
    id_magazynu integer NOT NULL,
    PRIMARY KEY (id_konta, id_magazynu)
);

CREATE TABLE IF NOT EXISTS auk_src_gniazda_rozszerzen (
    kod varchar(40) PRIMARY KEY,
    nazwa varchar(100) NOT NULL,
    opis varchar(255),
    aktywne integer NOT NULL DEFAULT 0
);

-- Parametry konta. Kod id_firma jest firmą nagłówka konta, pozostałe kody są wierszami auk_konfiguracja_poz.
CREATE OR REPLACE FUNCTION auk_all_modyfikujkonfiguracje(id_konfiguracji integer, kod varchar, wartosc varchar, wartosc_domyslna varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    IF $2 = 'id_firma' THEN
        UPDATE auk_konfiguracja SET id_firmy = $3::integer WHERE id = $1;
        RETURN;
    END IF;
    INSERT INTO auk_konfiguracja_poz (id_konfiguracji, kod, wartosc_domyslna, wartosc) VALUES ($1, $2, nullif($4, ''), $3)
    ON CONFLICT ON CONSTRAINT auk_konfiguracja_poz_pkey
    DO UPDATE SET wartosc = EXCLUDED.wartosc,
                  wartosc_domyslna = coalesce(EXCLUDED.wartosc_domyslna, auk_konfiguracja_poz.wartosc_domyslna);
END;
$$;

CREATE OR REPLACE FUNCTION auk_all_dodajkonfiguracjepoz(id_konfiguracji integer, kod varchar, wartosc_domyslna varchar, wartosc varchar)
RETURNS void LANGUAGE sql AS $$
    SELECT auk_all_modyfikujkonfiguracje($1, $2, $4, $3);
$$;

CREATE OR REPLACE FUNCTION auk_all_dodajkonfiguracje(id_systemu integer, id_firmy integer, id_kraju integer, id_uzytkownika integer)
RETURNS TABLE (id integer) LANGUAGE sql AS $$
    INSERT INTO auk_konfiguracja (id_systemu, id_firmy, id_kraju, id_uzytkownika) VALUES ($1, $2, $3, $4) RETURNING auk_konfiguracja.id;
$$;

-- Wartości początkowe parametrów nowego konta (istniejących nie zmienia).
CREATE OR REPLACE FUNCTION auk_all_iniciujkonfiguracje(id_konfiguracji integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_konfiguracja_poz (id_konfiguracji, kod, wartosc_domyslna, wartosc)
    SELECT $1, d.kod, d.wartosc, d.wartosc FROM (VALUES
        ('allAkt', 'True'), ('bslAkt', 'False'), ('autosynchronizacja', '0'), ('interwal', '15'),
        ('Poczta', 'Aplikacja domyślna'), ('KojarzenieAukcjiTowaru', 'Nie kojarz'), ('KojarzenieIndeksuKatalogowego', 'Nie kojarz'),
        ('BlokadaTransakcji', 'Nie blokuj'), ('BlokujKolejneZamowienie', '0'), ('WystawiamFV', '1'),
        ('UstawDomZdjecieJakoMiniature', '0'), ('IloscAukcji', 'Stan bieżący'), ('IloscAukcjiWartosc', '1'),
        ('UwzglednijWSynchronizacji', '1'), ('TranPobierajNieoplacone', '0')) d(kod, wartosc)
    ON CONFLICT ON CONSTRAINT auk_konfiguracja_poz_pkey DO NOTHING;
$$;

CREATE OR REPLACE FUNCTION auk_all_usunkonfiguracje(id_konfiguracji integer, id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_dodatkowe_magazyny WHERE id_konta = $1;
    DELETE FROM auk_all_log_synchronizacji WHERE id_konta = $1;
    DELETE FROM auk_konfiguracja WHERE id = $1;
$$;

CREATE OR REPLACE FUNCTION auk_all_ustawkonfiguracjedomyslna(id_konfiguracji integer, id_systemu integer, id_firmy integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_konfiguracja SET domyslna = CASE WHEN id = $1 THEN 1 ELSE 0 END WHERE auk_konfiguracja.id_systemu = $2;
$$;

-- 1 gdy inne konto ma już taką nazwę (tak jak pokazuje ją lista kont), inaczej 0.
CREATE OR REPLACE FUNCTION auk_all_func_sprawdzunikalnosckonta(integer, varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM auk_lista_kont_v v WHERE v.id_konta <> $1 AND lower(v.konto) = lower($2)) THEN 1 ELSE 0 END;
$$;

CREATE OR REPLACE FUNCTION auk_all_pobierzfirmy()
RETURNS TABLE (id_firmy integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT f.id_firmy, f.nazwa FROM firma f ORDER BY f.id_firmy;
$$;

-- Pierwsze pobieranie danych konta: postęp i status; zakończenie trafia do logu synchronizacji.
CREATE OR REPLACE FUNCTION auk_all_initsynchroustawdane(id_konta integer, dane integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_konfiguracja SET init_pobrane_dane = $2 WHERE id = $1;
$$;

CREATE OR REPLACE FUNCTION auk_all_initsynchroustawstatus(id_konta integer, status integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_konfiguracja SET init_synchro = $2 WHERE id = $1;
    INSERT INTO auk_all_log_synchronizacji (id_konta, operacja, opis)
    SELECT $1, 'Pierwsze pobieranie danych konta', CASE WHEN $2 = 1 THEN 'Zakończone' ELSE 'Do wykonania' END;
$$;

CREATE OR REPLACE FUNCTION auk_all_func_initpodajpobranedane(integer)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT k.init_pobrane_dane FROM auk_konfiguracja k WHERE k.id = $1), 0);
$$;

-- Pulpit: liczniki konta za okres yyyymmdd..yyyymmdd (jeden wiersz) i sprzedaż dzień po dniu.
CREATE OR REPLACE FUNCTION auk_all_danedopulpitu(data_od varchar, data_do varchar, id_konta integer)
RETURNS TABLE ("Aukcje trwające" bigint, "Aukcje do wystawienia" bigint, "Aukcje zakończone w okresie" bigint,
               "Transakcje w okresie" bigint, "Wartość transakcji w okresie" numeric, "Transakcje do realizacji" bigint)
LANGUAGE sql STABLE AS $$
    SELECT
        (SELECT count(*) FROM auk_all_aukcje a WHERE a.id_konta = $3 AND a.wystawiona = 1 AND a.zakonczona = 0 AND a.archiwum = 0),
        (SELECT count(*) FROM auk_all_aukcje a WHERE a.id_konta = $3 AND a.wystawiona = 0 AND a.profil = 0 AND a.archiwum = 0),
        (SELECT count(*) FROM auk_all_aukcje a WHERE a.id_konta = $3 AND a.zakonczona = 1
            AND a.data_zakonczenia >= to_date($1, 'YYYYMMDD') AND a.data_zakonczenia < to_date($2, 'YYYYMMDD') + 1),
        (SELECT count(*) FROM auk_all_transakcje t WHERE t.id_konta = $3 AND NOT t.anulowana
            AND t.data_transakcji >= to_date($1, 'YYYYMMDD') AND t.data_transakcji < to_date($2, 'YYYYMMDD') + 1),
        (SELECT coalesce(sum(t.wartosc_transakcja), 0) FROM auk_all_transakcje t WHERE t.id_konta = $3 AND NOT t.anulowana
            AND t.data_transakcji >= to_date($1, 'YYYYMMDD') AND t.data_transakcji < to_date($2, 'YYYYMMDD') + 1),
        (SELECT count(*) FROM auk_all_transakcje t WHERE t.id_konta = $3 AND NOT t.anulowana AND NOT t.nieudana AND t.id_zamowienia IS NULL);
$$;

CREATE OR REPLACE FUNCTION auk_all_danedopulpituwykres(id_konta integer, data_od varchar, data_do varchar)
RETURNS TABLE (data date, liczba_transakcji bigint, wartosc_sprzedazy numeric) LANGUAGE sql STABLE AS $$
    SELECT t.data_transakcji::date, count(*), sum(t.wartosc_transakcja)
    FROM auk_all_transakcje t
    WHERE t.id_konta = $1 AND NOT t.anulowana
      AND t.data_transakcji >= to_date($2, 'YYYYMMDD') AND t.data_transakcji < to_date($3, 'YYYYMMDD') + 1
    GROUP BY t.data_transakcji::date ORDER BY 1;
$$;

-- Log synchronizacji (zostaje 30 dni) i aktywność użytkowników (zostaje 14 dni).
CREATE OR REPLACE FUNCTION auk_all_pobierzlogsynchronizacji(id_konta integer)
RETURNS TABLE (data timestamp, operacja varchar, opis varchar, uzytkownik varchar) LANGUAGE sql STABLE AS $$
    SELECT l.data, l.operacja, l.opis, coalesce(u.nazwa, u.identyfikator)
    FROM auk_all_log_synchronizacji l LEFT JOIN uzytkownik u ON u.id_uzytkownika = l.id_uzytkownika
    WHERE l.id_konta = $1 ORDER BY l.data DESC, l.id DESC;
$$;

CREATE OR REPLACE FUNCTION auk_all_usunlogsynchronizacji(id_konta integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_log_synchronizacji l WHERE l.id_konta = $1 AND l.data < now() - interval '30 days';
$$;

CREATE OR REPLACE FUNCTION auk_all_usunaktywnoscuzytkownikow(id_konta integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_aktywnosc_uzytkownika a WHERE a.id_konta = $1 AND a.dataiczas < now() - interval '14 days';
$$;

CREATE OR REPLACE FUNCTION auk_src_listagniazd()
RETURNS TABLE (kod varchar, nazwa varchar, opis varchar, aktywne integer) LANGUAGE sql STABLE AS $$
    SELECT g.kod, g.nazwa, g.opis, g.aktywne FROM auk_src_gniazda_rozszerzen g ORDER BY g.kod;
$$;
