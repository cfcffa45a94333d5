-- Okna transakcji, klientów, paczek i poczty: wpłaty i przesyłki transakcji, dane i adresy kontrahentów, paczki
-- kurierskie z pozycjami i punktami odbioru, wiadomości do kupujących, szablony wiadomości, źródło MIME e-maili.
-- Parametry funkcji odpowiadają parametrom procedur T-SQL (bez @); w treści odwołania pozycyjne ($n).

-- Kraje słownika systemu magazynowego (WyborKrajuMag, symbole krajów adresów i paczek).
CREATE TABLE IF NOT EXISTS kraje (
    sym_kraju varchar(3) PRIMARY KEY,
    nazwa varchar(100) NOT NULL
);
INSERT INTO kraje (sym_kraju, nazwa) VALUES
    ('PL', 'Polska'), ('DE', 'Niemcy'), ('CZ', 'Czechy'), ('SK', 'Słowacja'), ('LT', 'Litwa'), ('UA', 'Ukraina'),
    ('AT', 'Austria'), ('FR', 'Francja'), ('GB', 'Wielka Brytania'), ('NL', 'Holandia')
ON CONFLICT (sym_kraju) DO NOTHING;

-- Dane kontrahenta, których nie ma w tabeli z 00_, i jego adresy dodatkowe (typ 4 = adres wysyłki).
ALTER TABLE kontrahent ADD COLUMN IF NOT EXISTS nazwa_firmy varchar(255);
ALTER TABLE kontrahent ADD COLUMN IF NOT EXISTS nip varchar(20);

CREATE TABLE IF NOT EXISTS kontrahent_adres (
    id_adresu serial PRIMARY KEY,
    id_kontrahenta integer NOT NULL REFERENCES kontrahent ON DELETE CASCADE,
    typ_adresu integer NOT NULL,
    nazwa_firmy varchar(255),
    odbiorca varchar(255),
    telefon varchar(30),
    ulica_lokal varchar(100),
    kod_pocztowy varchar(20),
    miejscowosc varchar(100),
    sym_kraju varchar(5)
);

-- AUK_ALL_PobierzDaneKontrahenta(@id_konta, @id_kontrahenta)
CREATE OR REPLACE FUNCTION auk_all_pobierzdanekontrahenta(id_konta integer, id_kontrahenta integer)
RETURNS TABLE(id_kontrahenta integer, nazwa varchar, nazwa_firmy varchar, login_allegro varchar, id_allegro bigint, email varchar,
              telefon1 varchar, nip varchar, ulica_lokal varchar, kod_pocztowy varchar, miejscowosc varchar, sym_kraju varchar, wojewodztwo varchar)
LANGUAGE sql STABLE AS $$
    SELECT k.id_kontrahenta, k.nazwa, k.nazwa_firmy, k.login_allegro, k.id_allegro, k.adres_email, k.telefon1, k.nip,
           k.ulica_lokal, k.kod_pocztowy, k.miejscowosc, k.kraj, k.wojewodztwo
    FROM kontrahent k WHERE k.id_kontrahenta = $2;
$$;

-- AUK_ALL_PobierzAdresyKontrahenta(@id_kontrahenta, @typ_adresu): typ 1 to adres główny z karty kontrahenta,
-- pozostałe typy z kontrahent_adres.
CREATE OR REPLACE FUNCTION auk_all_pobierzadresykontrahenta(id_kontrahenta integer, typ_adresu integer)
RETURNS TABLE(id_adresu integer, nazwa_firmy varchar, odbiorca varchar, telefon varchar, ulica_lokal varchar, kod_pocztowy varchar,
              miejscowosc varchar, kraj varchar, sym_kraju varchar)
LANGUAGE sql STABLE AS $$
    SELECT 0, coalesce(k.nazwa_firmy, ''), k.nazwa, k.telefon1, k.ulica_lokal, k.kod_pocztowy, k.miejscowosc,
           k.kraj, k.kraj
    FROM kontrahent k
    WHERE k.id_kontrahenta = $1 AND $2 = 1
    UNION ALL
    SELECT a.id_adresu, a.nazwa_firmy, a.odbiorca, a.telefon, a.ulica_lokal, a.kod_pocztowy, a.miejscowosc,
           a.sym_kraju, a.sym_kraju
    FROM kontrahent_adres a
    WHERE a.id_kontrahenta = $1 AND a.typ_adresu = $2 AND $2 <> 1;
$$;

-- AUK_ALL_DodajKontrahenta(@id_kontrahenta OUTPUT, ...): nowy kontrahent w firmie konta.
CREATE OR REPLACE FUNCTION auk_all_dodajkontrahenta(INOUT id_kontrahenta integer, id_konta integer, login_allegro varchar, id_allegro varchar,
    email varchar, nazwa varchar, nazwa_firmy varchar, telefon1 varchar, nip varchar, ulica_lokal varchar, miejscowosc varchar,
    kod_pocztowy varchar, sym_kraju varchar, wojewodztwo varchar, id_uzytkownika integer DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO kontrahent (id_firmy, login_allegro, id_allegro, adres_email, nazwa, nazwa_firmy, telefon1, nip, ulica_lokal,
                            miejscowosc, kod_pocztowy, kraj, wojewodztwo, firma)
    SELECT k.id_firmy, nullif($3, ''), nullif($4, '')::bigint, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14,
           CASE WHEN coalesce($7, '') <> '' THEN 1 ELSE 0 END
    FROM auk_konfiguracja k WHERE k.id = $2
    RETURNING kontrahent.id_kontrahenta INTO id_kontrahenta;
    IF $1 IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono konta %', $2;
    END IF;
END $$;

-- AUK_ALL_ZapiszDaneKontrahenta
CREATE OR REPLACE FUNCTION auk_all_zapiszdanekontrahenta(id_kontrahenta integer, nazwa varchar, nazwa_firmy varchar, telefon1 varchar,
    nip varchar, ulica_lokal varchar, miejscowosc varchar, kod_pocztowy varchar, email varchar, sym_kraju varchar, wojewodztwo varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE kontrahent SET nazwa = $2, nazwa_firmy = $3, telefon1 = $4, nip = $5, ulica_lokal = $6, miejscowosc = $7,
           kod_pocztowy = $8, adres_email = $9, kraj = $10, wojewodztwo = $11,
           firma = CASE WHEN coalesce($3, '') <> '' THEN 1 ELSE 0 END
    WHERE kontrahent.id_kontrahenta = $1;
$$;

-- AUK_ALL_DodajAdresDostawyKontrahenta(..., @id_adresu OUTPUT): id_adresu 0 dodaje adres, inny poprawia istniejący.
CREATE OR REPLACE FUNCTION auk_all_dodajadresdostawykontrahenta(id_kontrahenta integer, sym_kraju varchar, ulica varchar, kod_pocztowy varchar,
    miejscowosc varchar, nazwa_firmy varchar, odbiorca varchar, telefon varchar, typ_adresu integer, INOUT id_adresu integer)
LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce($10, 0) > 0 THEN
        UPDATE kontrahent_adres a SET sym_kraju = $2, ulica_lokal = $3, kod_pocztowy = $4, miejscowosc = $5, nazwa_firmy = $6,
               odbiorca = $7, telefon = $8, typ_adresu = $9
        WHERE a.id_adresu = $10;
    ELSE
        INSERT INTO kontrahent_adres (id_kontrahenta, typ_adresu, nazwa_firmy, odbiorca, telefon, ulica_lokal, kod_pocztowy, miejscowosc, sym_kraju)
        VALUES ($1, $9, $6, $7, $8, $3, $4, $5, $2)
        RETURNING kontrahent_adres.id_adresu INTO id_adresu;
    END IF;
END $$;

-- AUK_ALL_PodajWplatyTransakcji(@id_konta, @id_transakcji)
CREATE OR REPLACE FUNCTION auk_all_podajwplatytransakcji(id_konta integer, id_transakcji varchar)
RETURNS TABLE(id integer, wartosc_transakcja numeric, koszt_dostawy numeric, wplata_payu numeric, wplata_reczna numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.id, t.wartosc_transakcja, t.koszt_dostawy, t.wplata_payu, t.wplata_reczna
    FROM auk_all_transakcje t WHERE t.id_konta = $1 AND t.id_transakcji = $2;
$$;

-- AUK_ALL_RejestrujWplatyTransakcji: poprawa wpłaty ręcznej i kosztu dostawy, zapisana w historii transakcji.
CREATE OR REPLACE FUNCTION auk_all_rejestrujwplatytransakcji(id_transakcji varchar, wplata_reczna numeric, koszt_dostawy numeric,
    id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE auk_all_transakcje t SET wplata_reczna = $2, koszt_dostawy = $3 WHERE t.id_transakcji = $1;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT t.id_konta, t.id, 'Transakcja', coalesce($4, 0), 'Poprawa wpłat',
           left(t.id_transakcji || ': wpłata ' || $2 || ', dostawa ' || $3, 255)
    FROM auk_all_transakcje t WHERE t.id_transakcji = $1;
END $$;

-- AUK_ALL_UstawZnacznikAnulowaniaTranaskcji / AUK_ALL_UstawZnacznikTransakcjiNieudana: ID_OBIEKTU 0 oznacza
-- transakcje zaznaczone przez użytkownika (użycie 110 albo podane), inny to ID jednej transakcji konta.
CREATE OR REPLACE FUNCTION auk_all_ustawznacznikanulowaniatranaskcji(id_konta integer, id_obiektu integer, id_uzytkownika integer, wartosc integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_transakcje t SET anulowana = ($4 = 1)
    WHERE t.id_konta = $1 AND (t.id = $2 OR ($2 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $3 AND z.uzycie = 110)));
$$;

CREATE OR REPLACE FUNCTION auk_all_ustawznaczniktransakcjinieudana(id_konta integer, id_obiektu integer, id_uzytkownika integer, wartosc integer,
    uzycie integer DEFAULT 110)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_transakcje t SET nieudana = ($4 = 1)
    WHERE t.id_konta = $1 AND (t.id = $2 OR ($2 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $3 AND z.uzycie = $5)));
$$;

-- Przewoźnicy przesyłek serwisu (kod = carrierId API serwisu).
CREATE TABLE IF NOT EXISTS auk_all_operatorzy_przesylek (
    id_systemu integer NOT NULL,
    kod_operatora varchar(30) NOT NULL,
    nazwa varchar(100) NOT NULL,
    PRIMARY KEY (id_systemu, kod_operatora)
);
INSERT INTO auk_all_operatorzy_przesylek (id_systemu, kod_operatora, nazwa) VALUES
    (1, 'POCZTA_POLSKA', 'Poczta Polska'), (1, 'INPOST', 'InPost'), (1, 'DPD', 'DPD'), (1, 'DHL', 'DHL'),
    (1, 'GLS', 'GLS'), (1, 'UPS', 'UPS'), (1, 'FEDEX', 'FedEx'), (1, 'OTHER', 'Inny')
ON CONFLICT DO NOTHING;

-- AUK_ALL_PobierzOperatorowPrzesylki(@ID_SYSTEMU)
CREATE OR REPLACE FUNCTION auk_all_pobierzoperatorowprzesylki(id_systemu numeric)
RETURNS TABLE(kod_operatora varchar, nazwa varchar)
LANGUAGE sql STABLE AS $$
    SELECT o.kod_operatora, o.nazwa FROM auk_all_operatorzy_przesylek o WHERE o.id_systemu = $1 ORDER BY o.nazwa;
$$;

-- AUK_ALL_doAddPackageInfoToPostBuyFormRequest: numer przesyłki trafia do serwisu
-- (POST /order/checkout-forms/{id}/shipments) i do transakcji (NAZWA_OPERATORA, NR_PRZESYLKI).
CREATE OR REPLACE FUNCTION auk_all_doaddpackageinfotopostbuyformrequest(id_konta integer, id_transakcji varchar, operator varchar, nr_przesylki varchar)
RETURNS void LANGUAGE plpython3u AS $$
import json, urllib.request, urllib.parse
r = plpy.execute(plpy.prepare("SELECT s.url_api, k.rest_token, k.id_systemu FROM auk_konfiguracja k JOIN auk_systemy s ON s.id_systemu = k.id_systemu WHERE k.id = $1", ["integer"]), [id_konta])
if not r or not r[0]["url_api"]:
    plpy.error("Brak adresu API serwisu dla konta " + str(id_konta))
adres = r[0]["url_api"].rstrip("/") + "/order/checkout-forms/" + urllib.parse.quote(id_transakcji) + "/shipments"
naglowki = {"Authorization": "Bearer " + (r[0]["rest_token"] or ""),
            "Accept": "application/vnd.allegro.public.v1+json",
            "Content-Type": "application/vnd.allegro.public.v1+json"}
tresc = {"carrierId": operator, "waybill": nr_przesylki}
try:
    urllib.request.urlopen(urllib.request.Request(adres, json.dumps(tresc).encode("utf-8"), naglowki, method="POST"), timeout=60).read()
except urllib.error.HTTPError as e:
    plpy.error("Serwis odrzucił numer przesyłki: " + e.read().decode("utf-8", "replace"))
except Exception as e:
    plpy.error("Błąd połączenia z serwisem: " + str(e))
plpy.execute(plpy.prepare(
    "UPDATE auk_all_transakcje t SET nr_przesylki = $3, nazwa_operatora = coalesce((SELECT o.nazwa FROM auk_all_operatorzy_przesylek o "
    "WHERE o.id_systemu = $4 AND o.kod_operatora = $2), $2) WHERE t.id_konta = $5 AND t.id_transakcji = $1",
    ["varchar", "varchar", "varchar", "integer", "integer"]), [id_transakcji, operator, nr_przesylki, r[0]["id_systemu"], id_konta])
$$;

-- Paczki kurierskie: operatorzy (ShipX, aPaczka, Ruch), ich kurierzy/usługi, punkty odbioru, paczki i pozycje.
CREATE TABLE IF NOT EXISTS auk_paczka_operatorzy (
    kod_operatora varchar(10) COLLATE ci PRIMARY KEY,
    nazwa varchar(100) NOT NULL,
    aktywny smallint NOT NULL DEFAULT 1
);
INSERT INTO auk_paczka_operatorzy (kod_operatora, nazwa) VALUES ('SHIPX', 'InPost ShipX'), ('APACZKA', 'aPaczka.pl'), ('RUCH', 'Ruch')
ON CONFLICT DO NOTHING;

CREATE TABLE IF NOT EXISTS auk_paczka_kurierzy (
    id integer PRIMARY KEY,
    kod_operatora varchar(10) COLLATE ci NOT NULL REFERENCES auk_paczka_operatorzy,
    nazwa varchar(100) NOT NULL,
    rozmiary_paczek varchar(100),
    odbior_w_punkcie smallint NOT NULL DEFAULT 0
);
INSERT INTO auk_paczka_kurierzy (id, kod_operatora, nazwa, rozmiary_paczek, odbior_w_punkcie) VALUES
    (1, 'SHIPX', 'Paczkomaty Inpost', 'A|B|C', 1), (2, 'SHIPX', 'Kurier Inpost', NULL, 0),
    (3, 'APACZKA', 'Kurier aPaczka', NULL, 0), (4, 'RUCH', 'Paczka w RUCHu', NULL, 1)
ON CONFLICT DO NOTHING;

CREATE TABLE IF NOT EXISTS auk_paczkomaty (
    kod_operatora varchar(30) COLLATE ci NOT NULL,
    kod_punktu varchar(50) NOT NULL,
    kod_pocztowy varchar(20),
    miejscowosc varchar(100),
    ulica varchar(100),
    nr_budynku varchar(20),
    opis_lokalizacji varchar(500),
    PRIMARY KEY (kod_operatora, kod_punktu)
);

CREATE TABLE IF NOT EXISTS auk_paczka (
    id_paczki serial PRIMARY KEY,
    id_konta integer NOT NULL,
    id_firmy integer,
    id_uzytkownika integer,
    kod_operatora varchar(10) COLLATE ci,
    id_kuriera integer,
    nr_paczki varchar(50),
    id_paczki_zewn varchar(50),
    id_zlecenia_odbioru varchar(50),
    kod_statusu varchar(30),
    odbiorca_imie varchar(50),
    odbiorca_nazwisko varchar(50),
    odbiorca_firma varchar(200),
    odbiorca_email varchar(50),
    odbiorca_telefon varchar(20),
    odbiorca_ulica varchar(50),
    odbiorca_nr_budynku varchar(10),
    odbiorca_nr_lokalu varchar(10),
    odbiorca_miejscowosc varchar(50),
    odbiorca_kod_pocztowy varchar(20),
    sym_kraju varchar(3),
    kod_punktu_nadania varchar(50),
    kod_punktu_odbioru varchar(50),
    kwota_pobrania numeric(18,2) NOT NULL DEFAULT 0,
    kwota_ubezpieczenia numeric(18,2) NOT NULL DEFAULT 0,
    data_utworzenia timestamp NOT NULL DEFAULT now(),
    data_nadania timestamp,
    data_odbioru timestamp,
    data_zwrotu timestamp,
    id_kontrahenta integer,
    info_dodatkowe varchar(200),
    wielkosc_paczki varchar(20),
    kod_nadania_paczki varchar(50),
    kod_referencyjny varchar(50),
    data_obioru_kuriera_od timestamp,
    data_obioru_kuriera_do timestamp,
    wymiar1 integer,
    wymiar2 integer,
    wymiar3 integer,
    waga numeric(18,3),
    odbior_kurier smallint NOT NULL DEFAULT 0,
    typ_adresu varchar(1),
    duza_paczka smallint NOT NULL DEFAULT 0,
    nietypowa_paczka smallint NOT NULL DEFAULT 0,
    id_transakcji_allegro varchar(50)
);

CREATE TABLE IF NOT EXISTS auk_paczka_pozycja (
    id serial PRIMARY KEY,
    id_paczki integer NOT NULL REFERENCES auk_paczka ON DELETE CASCADE,
    id_transakcji varchar(50),
    id_aktu_zakupowego varchar(50),
    ilosc integer NOT NULL DEFAULT 1,
    id_artykulu integer
);

-- Paczka z nazwami operatora i kuriera, loginem kupującego i użytkownikiem, który ją zapisał.
CREATE OR REPLACE VIEW auk_paczka_v AS
SELECT p.*, o.nazwa AS nazwa_operatora, k.nazwa AS nazwa_kuriera, kh.login_allegro,
       trim(coalesce(p.odbiorca_imie, '') || ' ' || coalesce(p.odbiorca_nazwisko, '')) AS odbiorca,
       u.nazwa AS uzytkownik
FROM auk_paczka p
LEFT JOIN auk_paczka_operatorzy o ON o.kod_operatora = p.kod_operatora
LEFT JOIN auk_paczka_kurierzy k ON k.id = p.id_kuriera
LEFT JOIN kontrahent kh ON kh.id_kontrahenta = p.id_kontrahenta
LEFT JOIN uzytkownik u ON u.id_uzytkownika = p.id_uzytkownika;

-- Grid paczek: jak auk_paczka_v, dla każdego użytkownika (ID_SESJI) ze znacznikiem zaznaczenia (użycie 570).
CREATE OR REPLACE VIEW auk_paczka_v_brw AS
SELECT v.*, u.id_uzytkownika AS id_sesji,
       EXISTS (SELECT 1 FROM zaznaczone z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 570 AND z.id = v.id_paczki) AS zaznaczone
FROM auk_paczka_v v CROSS JOIN uzytkownik u;

-- Zaznaczenia wierszy tabel systemu magazynowego (paczki) w tabeli zaznaczone.
CREATE OR REPLACE FUNCTION auk_all_dodaj_aukcje_zaznaczeniemag(id_uzytkownika integer, uzycie integer, id integer, id2 integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM zaznaczone z WHERE z.id_sesji = $1 AND z.uzycie = $2 AND z.id = $3;
    INSERT INTO zaznaczone (id_sesji, uzycie, id, id2, ilosc) VALUES ($1, $2, $3, $4, 1);
$$;

CREATE OR REPLACE FUNCTION auk_all_usun_aukcje_zaznaczeniemag(idsesji integer, id integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM zaznaczone z WHERE z.id_sesji = $1 AND z.id = $2;
$$;

-- AUK_ALL_PobierzListePaczekKlienta(@id_konta, @id_obiektu, @typ): typ klient = ID_KONTRAHENTA, transakcja = ID
-- transakcji (auk_all_transakcje.id), paczka = paczki tego samego kontrahenta co paczka id_obiektu.
CREATE OR REPLACE FUNCTION auk_all_pobierzlistepaczekklienta(id_konta integer, id_obiektu integer, typ varchar)
RETURNS TABLE(id_paczki integer, nr_paczki varchar, nazwa_operatora varchar, odbiorca text, data_utworzenia timestamp,
              data_nadania timestamp, kod_statusu varchar, id_transakcji_allegro varchar)
LANGUAGE sql STABLE AS $$
    SELECT v.id_paczki, v.nr_paczki, v.nazwa_operatora, v.odbiorca, v.data_utworzenia, v.data_nadania, v.kod_statusu, v.id_transakcji_allegro
    FROM auk_paczka_v v
    WHERE v.id_konta = $1 AND (
          ($3 = 'klient' AND v.id_kontrahenta = $2)
       OR ($3 = 'transakcja' AND EXISTS (SELECT 1 FROM auk_paczka_pozycja pp JOIN auk_all_transakcje t ON t.id_transakcji = pp.id_transakcji
                                          WHERE pp.id_paczki = v.id_paczki AND t.id = $2))
       OR ($3 = 'paczka' AND v.id_kontrahenta = (SELECT nullif(p.id_kontrahenta, 0) FROM auk_paczka p WHERE p.id_paczki = $2)))
    ORDER BY v.id_paczki DESC;
$$;

-- AUK_PodajDanePaczki(@id_obiektu)
CREATE OR REPLACE FUNCTION auk_podajdanepaczki(id_obiektu integer)
RETURNS SETOF auk_paczka_v LANGUAGE sql STABLE AS $$
    SELECT * FROM auk_paczka_v v WHERE v.id_paczki = $1;
$$;

-- AUK_PodajPozycjePaczki(@id_konta, @id_paczki): NAZWA to artykuł albo tytuł pozycji transakcji (n-ta pozycja paczki
-- z transakcji to n-ta pozycja tej transakcji, w kolejności, w jakiej paczka je dostała).
CREATE OR REPLACE FUNCTION auk_podajpozycjepaczki(id_konta integer, id_paczki integer)
RETURNS TABLE(id_paczki integer, nazwa varchar, ilosc integer, id_transakcji varchar, id_artykulu integer, id_aktu_zakupowego varchar)
LANGUAGE sql STABLE AS $$
    SELECT pp.id_paczki,
           coalesce(a.nazwa, (SELECT tp.tytul FROM auk_all_transakcje_pozycja tp JOIN auk_all_transakcje t ON t.id_transakcji = tp.id_transakcji
                               WHERE t.id_transakcji = pp.id_transakcji AND t.id_konta = $1 ORDER BY tp.id_pozycji LIMIT 1
                               OFFSET (SELECT count(*) FROM auk_paczka_pozycja x WHERE x.id_paczki = pp.id_paczki AND x.id_transakcji = pp.id_transakcji AND x.id < pp.id)))::varchar,
           pp.ilosc, pp.id_transakcji, coalesce(pp.id_artykulu, 0), pp.id_aktu_zakupowego
    FROM auk_paczka_pozycja pp LEFT JOIN artykul a ON a.id_artykulu = pp.id_artykulu
    WHERE pp.id_paczki = $2 ORDER BY pp.id;
$$;

-- AUK_ZapiszPaczke(..., @ID_PACZKI OUTPUT): ID_PACZKI 0 dodaje paczkę, inny poprawia istniejącą.
CREATE OR REPLACE FUNCTION auk_zapiszpaczke(id_konta integer, id_firmy integer, id_uzytkownika integer, kod_operatora varchar, id_kuriera integer,
    odbiorca_imie varchar, odbiorca_nazwisko varchar, odbiorca_firma varchar, odbiorca_email varchar, odbiorca_telefon varchar,
    odbiorca_ulica varchar, odbiorca_nr_budynku varchar, odbiorca_nr_lokalu varchar, odbiorca_miejscowosc varchar,
    odbiorca_kod_pocztowy varchar, sym_kraju varchar, punkt_nadania varchar, punkt_odbioru varchar, kwota_pobrania numeric,
    kwota_ubezpieczenia numeric, data_nadania varchar, data_odbioru varchar, data_zwrotu varchar, id_kontrahenta integer,
    info_dodatkowe varchar, wielkosc_paczki varchar, kod_referencyjny varchar, data_obioru_kuriera_od varchar,
    data_obioru_kuriera_do varchar, wymiar1 integer, wymiar2 integer, wymiar3 integer, waga numeric, odbior_kurier smallint,
    typ_adresu varchar, duza_paczka smallint, id_transakcji_allegro varchar, nietypowa_paczka smallint, INOUT id_paczki integer)
LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce($39, 0) = 0 THEN
        INSERT INTO auk_paczka (id_konta) VALUES ($1) RETURNING auk_paczka.id_paczki INTO id_paczki;
    END IF;
    UPDATE auk_paczka p SET id_firmy = $2, id_uzytkownika = $3, kod_operatora = $4, id_kuriera = $5, odbiorca_imie = $6,
           odbiorca_nazwisko = $7, odbiorca_firma = $8, odbiorca_email = $9, odbiorca_telefon = $10, odbiorca_ulica = $11,
           odbiorca_nr_budynku = $12, odbiorca_nr_lokalu = $13, odbiorca_miejscowosc = $14, odbiorca_kod_pocztowy = $15,
           sym_kraju = $16, kod_punktu_nadania = $17, kod_punktu_odbioru = $18, kwota_pobrania = coalesce($19, 0),
           kwota_ubezpieczenia = coalesce($20, 0), data_nadania = nullif($21, '')::timestamp, data_odbioru = nullif($22, '')::timestamp,
           data_zwrotu = nullif($23, '')::timestamp, id_kontrahenta = $24, info_dodatkowe = $25, wielkosc_paczki = $26,
           kod_referencyjny = $27, data_obioru_kuriera_od = nullif($28, '')::timestamp, data_obioru_kuriera_do = nullif($29, '')::timestamp,
           wymiar1 = $30, wymiar2 = $31, wymiar3 = $32, waga = $33, odbior_kurier = coalesce($34, 0), typ_adresu = $35,
           duza_paczka = coalesce($36, 0), id_transakcji_allegro = $37, nietypowa_paczka = coalesce($38, 0)
    WHERE p.id_paczki = $39;
END $$;

-- AUK_ZapiszPozycjePaczki(@id_konta, @id_transakcji, @id_aktu_zakupowego, @id_paczki, @ilosc, @id_artykulu)
CREATE OR REPLACE FUNCTION auk_zapiszpozycjepaczki(id_konta integer, id_transakcji varchar, id_aktu_zakupowego varchar, id_paczki integer,
    ilosc integer, id_artykulu integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_paczka_pozycja (id_paczki, id_transakcji, id_aktu_zakupowego, ilosc, id_artykulu)
    VALUES ($4, nullif($2, ''), nullif($3, ''), coalesce($5, 1), nullif($6, 0));
$$;

-- AUK_UsunPaczke(@id_obiektu, @id_uzytkownika, @id_uzycia): id_obiektu 0 usuwa paczki zaznaczone pod id_uzycia.
-- Paczek nadanych (z numerem) nie usuwa się.
CREATE OR REPLACE FUNCTION auk_usunpaczke(id_obiektu integer, id_uzytkownika integer, id_uzycia integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM auk_paczka p WHERE coalesce(p.nr_paczki, '') <> '' AND
               (p.id_paczki = $1 OR ($1 = 0 AND p.id_paczki IN (SELECT z.id FROM zaznaczone z WHERE z.id_sesji = $2 AND z.uzycie = $3)))) THEN
        RAISE EXCEPTION 'Nie można usunąć nadanej paczki';
    END IF;
    DELETE FROM auk_paczka p WHERE p.id_paczki = $1
        OR ($1 = 0 AND p.id_paczki IN (SELECT z.id FROM zaznaczone z WHERE z.id_sesji = $2 AND z.uzycie = $3));
    DELETE FROM zaznaczone z WHERE z.id_sesji = $2 AND z.uzycie = $3;
END $$;

-- Wiadomości wysłane kupującym przez serwis.
CREATE TABLE IF NOT EXISTS auk_all_wiadomosci (
    id serial PRIMARY KEY,
    id_konta integer NOT NULL,
    id_loginu_allegro varchar(50),
    login_allegro varchar(100),
    tresc text,
    kopia_do_mnie smallint NOT NULL DEFAULT 0,
    potw_allegro varchar(100),
    data_wysylki timestamp NOT NULL DEFAULT now()
);

-- Szablony wiadomości konta (domyślny: jeden na system).
CREATE TABLE IF NOT EXISTS auk_all_szablony_wiadomosci (
    id serial PRIMARY KEY,
    id_konta integer NOT NULL,
    id_systemu integer NOT NULL,
    domyslny smallint NOT NULL DEFAULT 0,
    nazwa varchar(100) NOT NULL,
    tresc varchar(1000)
);

-- AUK_ALL_SzablonyLista(@id_konta)
CREATE OR REPLACE FUNCTION auk_all_szablonylista(id_konta numeric)
RETURNS TABLE(id integer, nazwa varchar, domyslny smallint, tresc varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.id, s.nazwa, s.domyslny, s.tresc FROM auk_all_szablony_wiadomosci s WHERE s.id_konta = $1 ORDER BY s.nazwa;
$$;

-- AUK_ALL_SzablonyDodaj: id_szablonu 0 dodaje szablon, inny poprawia; nowy domyślny zdejmuje znacznik z pozostałych.
CREATE OR REPLACE FUNCTION auk_all_szablonydodaj(id_konta integer, id_szablonu integer, domyslny integer, nazwa varchar, tresc varchar)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id_systemu integer;
    v_id integer := $2;
BEGIN
    SELECT k.id_systemu INTO v_id_systemu FROM auk_konfiguracja k WHERE k.id = $1;
    IF coalesce(v_id, 0) = 0 THEN
        INSERT INTO auk_all_szablony_wiadomosci (id_konta, id_systemu, domyslny, nazwa, tresc)
        VALUES ($1, coalesce(v_id_systemu, 1), $3, $4, $5) RETURNING auk_all_szablony_wiadomosci.id INTO v_id;
    ELSE
        UPDATE auk_all_szablony_wiadomosci s SET domyslny = $3, nazwa = $4, tresc = $5 WHERE s.id = v_id AND s.id_konta = $1;
    END IF;
    IF $3 = 1 THEN
        UPDATE auk_all_szablony_wiadomosci s SET domyslny = 0 WHERE s.id_systemu = coalesce(v_id_systemu, 1) AND s.id <> v_id;
    END IF;
END $$;

-- AUK_ALL_SzablonyUsun(@id_konta, @id_szablonu)
CREATE OR REPLACE FUNCTION auk_all_szablonyusun(id_konta integer, id_szablonu integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_szablony_wiadomosci s WHERE s.id_konta = $1 AND s.id = $2;
$$;

-- dbo.AUK_ALL_Func_PodajTrescDomyslnegoSzablonu(@id_systemu)
CREATE OR REPLACE FUNCTION auk_all_func_podajtrescdomyslnegoszablonu(integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT s.tresc FROM auk_all_szablony_wiadomosci s WHERE s.id_systemu = $1 AND s.domyslny = 1 ORDER BY s.id LIMIT 1), '');
$$;

-- ZD_sp_Pobierz_Tresc(@EmailId): treść wiadomości do podglądu.
CREATE OR REPLACE FUNCTION zd_sp_pobierz_tresc(emailid integer)
RETURNS TABLE(tresc text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT e.tresc FROM zd_email e WHERE e.id = $1;
END $$;

-- ZD_sp_Pobierz_Email_Mime_Format(@EmailId): źródło MIME wiadomości (podgląd załączników).
CREATE OR REPLACE FUNCTION zd_sp_pobierz_email_mime_format(emailid integer)
RETURNS TABLE(email_mime_format text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT e.email_mime_format FROM zd_email e WHERE e.id = $1;
END $$;
