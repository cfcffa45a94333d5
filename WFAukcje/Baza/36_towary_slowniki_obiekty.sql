-- Towary (przeglądanie, dane dodatkowe i zdjęcia, ukrywanie, zaznaczanie niewystawionych, eksport do BaseLinker,
-- tworzenie towarów z aukcji) oraz słowniki konfiguracji: cenniki wysyłki, mapowanie kategorii, mapowanie form
-- płatności i warunki posprzedażowe.

SET check_function_bodies = off;

-- Dane magazynowe towaru, których program używa w szczegółach, eksporcie i przy tworzeniu towaru z aukcji.
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS vat_zakupu varchar(4) DEFAULT '23';
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS vat_sprzedazy varchar(4) DEFAULT '23';
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS cena_zakupu_netto numeric(18,2);
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS waga numeric(18,3);
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS szerokosc numeric(18,2);
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS wysokosc numeric(18,2);
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS glebokosc numeric(18,2);
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS jed_wymiaru varchar(10) DEFAULT 'cm';
ALTER TABLE artykul ADD COLUMN IF NOT EXISTS jed_wagi varchar(10) DEFAULT 'kg';
ALTER TABLE artykul_blob ADD COLUMN IF NOT EXISTS guid varchar(50);
-- Indeksy towaru są w systemie magazynowym puste, nie NULL (panel towarów czyta je jako tekst).
ALTER TABLE artykul ALTER COLUMN indeks_katalogowy SET DEFAULT '';
ALTER TABLE artykul ALTER COLUMN indeks_handlowy SET DEFAULT '';

-- Stawki VAT i jednostki miary systemu magazynowego.
CREATE TABLE IF NOT EXISTS stawka_vat (
    kod_vat varchar(4) PRIMARY KEY,
    stawka numeric(5,2) NOT NULL,
    aktywny integer NOT NULL DEFAULT 1
);
INSERT INTO stawka_vat (kod_vat, stawka) VALUES ('23', 23), ('8', 8), ('5', 5), ('0', 0), ('zw', 0) ON CONFLICT (kod_vat) DO NOTHING;

CREATE TABLE IF NOT EXISTS jednostka_miary (
    id_jednostki serial PRIMARY KEY,
    id_firmy integer NOT NULL,
    skrot varchar(10) NOT NULL,
    nazwa varchar(30)
);
INSERT INTO jednostka_miary (id_firmy, skrot, nazwa)
SELECT 1, s, n FROM (VALUES ('szt.', 'sztuka'), ('kpl.', 'komplet'), ('opak.', 'opakowanie'), ('kg', 'kilogram'), ('m', 'metr'), ('l', 'litr')) j(s, n)
WHERE NOT EXISTS (SELECT 1 FROM jednostka_miary);

-- Mapowanie kategorii magazynu (zwykłych: ID_KATEGORII, wielopoziomowych: ID_KATEGORII_TREE) na kategorie-liście serwisu.
CREATE TABLE IF NOT EXISTS auk_all_kategorie_map_mag_allegro (
    id serial PRIMARY KEY,
    id_konta integer,
    id_kategorii integer,
    id_kategorii_tree integer,
    catid varchar(50) NOT NULL
);

-- Dane dodatkowe towaru do aukcji (okno "Edycja towaru"): nazwy i ceny do aukcji, linki i opis.
CREATE TABLE IF NOT EXISTS auk_all_artykul_dane (
    id_artykulu integer PRIMARY KEY,
    nazwa1 varchar(40),
    nazwa2 varchar(190),
    ost_tytul varchar(100),
    cena_wywolawcza numeric(18,2) NOT NULL DEFAULT 0,
    cena_min numeric(18,2) NOT NULL DEFAULT 0,
    cena_kt numeric(18,2) NOT NULL DEFAULT 0,
    link1 varchar(300), link2 varchar(300), link3 varchar(300), link4 varchar(300), link5 varchar(300),
    link6 varchar(300), link7 varchar(300), link8 varchar(300), link9 varchar(300), link10 varchar(300),
    opis varchar(1000)
);

-- Szczegóły towaru do eksportu (jeden wiersz na towar; id_konta to pierwsze konto firmy towaru).
CREATE OR REPLACE VIEW auk_all_artykul_v AS
SELECT art.id_artykulu, art.id_artykulu AS id,
       (SELECT min(k.id) FROM auk_konfiguracja k WHERE k.id_firmy = m.id_firmy) AS id_konta,
       kat.nazwa AS kategoria, art.nazwa AS nazwa1, art.nazwa2,
       art.indeks_katalogowy AS nrkatalogowy, art.indeks_handlowy AS nrhandlowy, art.stan,
       art.stan - art.zarezerwowano AS iloscdostepna, art.cena_brutto AS cena_brutto_bazowa, art.id_magazynu::numeric AS id_magazynu,
       m.id_firmy::numeric AS id_firmy, coalesce(art.id_kategorii, 0)::numeric AS idkategorii, art.kod_kreskowy AS kodkreskowy,
       (SELECT count(*)::integer FROM artykul_blob b WHERE b.indeks_katalogowy = art.indeks_katalogowy) AS zdjecie,
       art.zamowiono, art.zarezerwowano, art.producent,
       pd.pole1, pd.pole2, pd.pole3, pd.pole4, pd.pole5, pd.pole6, pd.pole7, pd.pole8, pd.pole9, pd.pole10,
       (SELECT v.stawka FROM stawka_vat v WHERE v.kod_vat = art.vat_sprzedazy) AS vatsprzedazy, art.waga,
       art.wysokosc AS wymiarwysokosc, art.szerokosc AS wymiarszerokosc, art.glebokosc AS wymiarglebokosc,
       (SELECT d.opis FROM auk_all_artykul_dane d WHERE d.id_artykulu = art.id_artykulu) AS opis
FROM artykul art
JOIN magazyn m ON m.id_magazynu = art.id_magazynu
LEFT JOIN kategoria_artykulu kat ON kat.id_kategorii = art.id_kategorii
LEFT JOIN auk_pd_artykul_v pd ON pd.id_obiektu = art.id_artykulu;

-- Aukcje towaru w szczegółach listy towarów: statusy aukcji, aukcje z nazwą towaru i nazwa konta.
CREATE TABLE IF NOT EXISTS auk_statusy_aukcji (
    kod_statusu varchar(1) PRIMARY KEY,
    status varchar(50) NOT NULL
);
INSERT INTO auk_statusy_aukcji (kod_statusu, status) VALUES
    ('D', 'Do wystawienia'), ('T', 'Trwająca'), ('Y', 'Zakończona bez sprzedaży'), ('Z', 'Zakończona')
ON CONFLICT (kod_statusu) DO NOTHING;

CREATE OR REPLACE VIEW auk_all_aukcje_v AS
SELECT a.id, a.id_konta, a.id_artykulu, a.numer_aukcji, a.tytul, art.nazwa AS nazwa1, a.ilosc_wystawiona, a.ilosc_dostepna,
       a.cena_kt, a.cena_max, a.cena_min, a.cena_wyw, a.data_wystawienia, a.data_zakonczenia, a.czas_trwania, a.jednostka_mag,
       a.kategoria_opis_pelny, a.kod_statusu, a.profil, a.archiwum
FROM auk_all_aukcje a
LEFT JOIN artykul art ON art.id_artykulu = a.id_artykulu;

CREATE OR REPLACE FUNCTION auk_all_funct_podajnazwekonta(integer)
RETURNS TABLE(login varchar) LANGUAGE sql STABLE AS $$
    SELECT k.konto FROM auk_lista_kont_v k WHERE k.id_konta = $1;
$$;

-- AUK_PodajSzczegolyTowaru: panel szczegółów towaru (wymiary, ceny zakupu, ostatnia aukcja na koncie).
CREATE OR REPLACE FUNCTION auk_podajszczegolytowaru(id_artykulu integer, id_konta integer DEFAULT NULL)
RETURNS TABLE(producent varchar, wystawiony varchar, data_ost_aukcji timestamp, cena_zakupu_netto numeric, cena_zakupu_brutto numeric,
              szerokosc numeric, glebokosc numeric, wysokosc numeric, jed_wymiaru varchar, waga numeric, jed_wagi varchar,
              nrhandlowy varchar, nrkatalogowy varchar, magazyn varchar, stan numeric, ilosc_dostepna numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT a.producent, (CASE WHEN EXISTS (SELECT 1 FROM auk_all_aukcje x WHERE x.id_artykulu = a.id_artykulu AND x.kod_statusu = 'T'
                                          AND ($2 IS NULL OR x.id_konta = $2)) THEN 'Tak' ELSE 'Nie' END)::varchar,
           (SELECT max(x.data_wystawienia) FROM auk_all_aukcje x WHERE x.id_artykulu = a.id_artykulu AND ($2 IS NULL OR x.id_konta = $2)),
           coalesce(a.cena_zakupu_netto, 0),
           round(coalesce(a.cena_zakupu_netto, 0) * (1 + coalesce((SELECT v.stawka FROM stawka_vat v WHERE v.kod_vat = a.vat_zakupu), 0) / 100), 2),
           a.szerokosc, a.glebokosc, a.wysokosc, a.jed_wymiaru, a.waga, a.jed_wagi, a.indeks_handlowy, a.indeks_katalogowy, m.nazwa,
           a.stan, a.stan - a.zarezerwowano
    FROM artykul a JOIN magazyn m ON m.id_magazynu = a.id_magazynu
    WHERE a.id_artykulu = $1;
END $$;

-- AUK_ALL_GetMagazynyZMAGa: magazyny firmy (filtr magazynu na liście towarów).
CREATE OR REPLACE FUNCTION auk_all_getmagazynyzmaga(id_firmy numeric, id_konta numeric DEFAULT NULL)
RETURNS TABLE(id_magazynu integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT m.id_magazynu, m.nazwa FROM magazyn m WHERE m.id_firmy = $1 ORDER BY m.id_magazynu;
$$;

-- AUK_ALL_PodajDaneDodatkoweArtykulu / AUK_ALL_ZapiszDaneDodatkoweArtykulu: okno "Edycja towaru".
CREATE OR REPLACE FUNCTION auk_all_podajdanedodatkoweartykulu(id_artykulu integer)
RETURNS TABLE(nazwa varchar, nazwa1 varchar, nazwa2 varchar, ost_tytul varchar, cena_kt numeric, cena_wywolawcza numeric, cena_min numeric,
              link1 varchar, link2 varchar, link3 varchar, link4 varchar, link5 varchar, link6 varchar, link7 varchar, link8 varchar,
              link9 varchar, link10 varchar, opis varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT a.nazwa, coalesce(d.nazwa1, left(a.nazwa, 40))::varchar, coalesce(d.nazwa2, a.nazwa2)::varchar, d.ost_tytul,
           coalesce(d.cena_kt, a.cena_brutto, 0), coalesce(d.cena_wywolawcza, 0), coalesce(d.cena_min, 0),
           d.link1, d.link2, d.link3, d.link4, d.link5, d.link6, d.link7, d.link8, d.link9, d.link10, d.opis
    FROM artykul a LEFT JOIN auk_all_artykul_dane d ON d.id_artykulu = a.id_artykulu
    WHERE a.id_artykulu = $1;
END $$;

CREATE OR REPLACE FUNCTION auk_all_zapiszdanedodatkoweartykulu(id_artykulu integer, ost_tytul varchar, nazwa varchar, nazwa2 varchar,
    cena_wywolawcza numeric, cena_min numeric, cena_kt numeric, link1 varchar, link2 varchar, link3 varchar, link4 varchar, link5 varchar,
    link6 varchar, link7 varchar, link8 varchar, link9 varchar, link10 varchar, opis varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_all_artykul_dane AS d (id_artykulu, nazwa1, nazwa2, ost_tytul, cena_wywolawcza, cena_min, cena_kt,
                                           link1, link2, link3, link4, link5, link6, link7, link8, link9, link10, opis)
    VALUES ($1, $3, $4, $2, coalesce($5, 0), coalesce($6, 0), coalesce($7, 0), $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18)
    ON CONFLICT ON CONSTRAINT auk_all_artykul_dane_pkey DO UPDATE SET
        nazwa1 = EXCLUDED.nazwa1, nazwa2 = EXCLUDED.nazwa2, ost_tytul = EXCLUDED.ost_tytul, cena_wywolawcza = EXCLUDED.cena_wywolawcza,
        cena_min = EXCLUDED.cena_min, cena_kt = EXCLUDED.cena_kt, link1 = EXCLUDED.link1, link2 = EXCLUDED.link2, link3 = EXCLUDED.link3,
        link4 = EXCLUDED.link4, link5 = EXCLUDED.link5, link6 = EXCLUDED.link6, link7 = EXCLUDED.link7, link8 = EXCLUDED.link8,
        link9 = EXCLUDED.link9, link10 = EXCLUDED.link10, opis = EXCLUDED.opis;
$$;

-- Zdjęcia towaru (ARTYKUL_BLOB po indeksie katalogowym). AUK_ALL_ZapiszZdjecie: nowe zdjęcie towaru; zwraca ID_BLOBA (pierwsze zdjęcie towaru staje się domyślnym).
CREATE OR REPLACE FUNCTION auk_all_zapiszzdjecie(id_artykulu integer, zdjecie bytea, guid varchar, nazwapliku varchar)
RETURNS TABLE(id_bloba integer) LANGUAGE plpgsql AS $$
DECLARE
    v_indeks varchar := (SELECT a.indeks_katalogowy FROM artykul a WHERE a.id_artykulu = $1);
BEGIN
    IF v_indeks IS NULL THEN
        RAISE EXCEPTION 'Towar % nie ma indeksu katalogowego, zdjęcia nie można zapisać.', $1;
    END IF;
    RETURN QUERY
    INSERT INTO artykul_blob (indeks_katalogowy, nazwa, zdjecie, guid, domyslne_aukcje)
    VALUES (v_indeks, left($4, 50), $2, $3,
            CASE WHEN EXISTS (SELECT 1 FROM artykul_blob b WHERE b.indeks_katalogowy = v_indeks AND b.domyslne_aukcje = 1) THEN 0 ELSE 1 END)
    RETURNING artykul_blob.id_bloba::integer;
END $$;

CREATE OR REPLACE FUNCTION auk_all_usunzdjecie(id_artykulu integer, id_bloba integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM artykul_blob b USING artykul a
    WHERE a.id_artykulu = $1 AND b.indeks_katalogowy = a.indeks_katalogowy AND b.id_bloba = $2;
$$;

CREATE OR REPLACE FUNCTION auk_all_ustawdomyslnezdjecie(id_artykulu integer, nazwa_zdjecia varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE artykul_blob b SET domyslne_aukcje = CASE WHEN b.nazwa = $2 THEN 1 ELSE 0 END
    FROM artykul a
    WHERE a.id_artykulu = $1 AND b.indeks_katalogowy = a.indeks_katalogowy
      AND EXISTS (SELECT 1 FROM artykul_blob x WHERE x.indeks_katalogowy = a.indeks_katalogowy AND x.nazwa = $2);
$$;

-- AUK_ALL_UkryjTowarWAukcjach: towar (albo przy @id_artykulu = 0 towary zaznaczone przez użytkownika, użycie 120)
-- przestaje być widoczny w module aukcji; zaznaczenia tych towarów znikają.
CREATE OR REPLACE FUNCTION auk_all_ukryjtowarwaukcjach(system varchar, id_artykulu numeric, id_uzytkownika numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_towary integer[];
BEGIN
    IF $2 = 0 THEN
        SELECT array_agg(z.id) INTO v_towary FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $3 AND z.uzycie = 120;
    ELSE
        v_towary := ARRAY[$2::integer];
    END IF;
    UPDATE artykul a SET dostepny_w_aukcjach = 0 WHERE a.id_artykulu = ANY (v_towary);
    DELETE FROM auk_all_aukcjezaznaczenia z WHERE z.uzycie = 120 AND z.id = ANY (v_towary);
END $$;

-- AUK_ALL_ZaznaczNieWystawioneWKoncie: zaznacza widoczne towary magazynu bez trwającej aukcji na koncie.
CREATE OR REPLACE FUNCTION auk_all_zaznaczniewystawionewkoncie(id_konta integer, id_magazynu integer, uzycie integer, id_uzytkownika integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_all_aukcjezaznaczenia (id_sesji, uzycie, id)
    SELECT $4, $3, a.id_artykulu
    FROM artykul a
    WHERE a.id_magazynu = $2 AND a.dostepny_w_aukcjach = 1
      AND NOT EXISTS (SELECT 1 FROM auk_all_aukcje x WHERE x.id_konta = $1 AND x.id_artykulu = a.id_artykulu AND x.kod_statusu = 'T')
      AND NOT EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $4 AND z.uzycie = $3 AND z.id = a.id_artykulu);
$$;

-- Eksport towaru do katalogu serwisu: kategoria serwisu zmapowana z kategorią towaru.
CREATE OR REPLACE FUNCTION auk_all_getkategoriezmapowanadlaartykulu(id_firmy integer, id_magazynu integer, id_artykulu integer)
RETURNS TABLE(catid varchar) LANGUAGE sql STABLE AS $$
    SELECT m.catid FROM artykul a JOIN auk_all_kategorie_map_mag_allegro m ON m.id_kategorii = a.id_kategorii OR m.id_kategorii_tree = a.id_kategorii
    WHERE a.id_artykulu = $3 ORDER BY m.id DESC LIMIT 1;
$$;

-- Tworzenie towarów z aukcji: kategorie magazynu, jednostki firmy i AUK_ALL_DodajArtykulzAukcji.
CREATE OR REPLACE FUNCTION auk_all_pobierzkategorieartykulu(idmagazynu integer)
RETURNS TABLE(id_kategorii numeric, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT k.id_kategorii::numeric, k.nazwa FROM kategoria_artykulu k ORDER BY k.nazwa;
$$;

CREATE OR REPLACE FUNCTION auk_all_podajjednostkifirmy(id_firmy integer)
RETURNS TABLE(id_jednostki integer, skrot varchar, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT j.id_jednostki, j.skrot, j.nazwa FROM jednostka_miary j WHERE j.id_firmy = $1 ORDER BY j.id_jednostki;
$$;

-- Towar powstaje w magazynie z tytułu, ceny Kup Teraz i numeru aukcji (indeks katalogowy); aukcja zostaje z nim powiązana.
CREATE OR REPLACE FUNCTION auk_all_dodajartykulzaukcji(id_aukcji integer, id_magazynu integer, id_kategorii integer,
                                                      vat_z varchar, vat_s varchar, id_jednostki integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    a record;
    v_art integer;
BEGIN
    SELECT * INTO a FROM auk_all_aukcje x WHERE x.id = $1;
    IF a.id IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono aukcji %', $1;
    END IF;
    IF a.id_artykulu IS NOT NULL THEN
        RAISE EXCEPTION 'Aukcja % ma już przypisany towar.', coalesce(a.numer_aukcji, a.id::text);
    END IF;
    INSERT INTO artykul (id_magazynu, nazwa, indeks_katalogowy, id_kategorii, jednostka, cena_brutto, vat_zakupu, vat_sprzedazy)
    VALUES ($2, coalesce(nullif(a.tytul, ''), 'Aukcja ' || a.id), left('AUK' || coalesce(a.numer_aukcji, a.id::text), 20), nullif($3, 0),
            coalesce((SELECT j.skrot FROM jednostka_miary j WHERE j.id_jednostki = $6), 'szt.'), a.cena_kt, $4, $5)
    RETURNING artykul.id_artykulu INTO v_art;
    UPDATE auk_all_aukcje x SET id_artykulu = v_art, jednostka_mag = (SELECT j.skrot FROM jednostka_miary j WHERE j.id_jednostki = $6)
    WHERE x.id = $1;
END $$;

-- Cenniki wysyłki: drzewo edytora (grupy "Płatność z góry" = 1 i "Płatność przy odbiorze" = 2 z metodami dostawy systemu;
-- metody za pobraniem trafiają do drugiej grupy) i zapis cennika.
CREATE OR REPLACE FUNCTION auk_all_getsposobywysylkiicennikwypelniony(guid_cennika varchar, id_systemu integer)
RETURNS TABLE(id integer, parentid integer, shipmentid varchar, nazwa varchar, pierwszasztuka numeric, kolejnasztuka numeric, liczbawpaczce integer)
LANGUAGE sql STABLE AS $$
    WITH metody AS (
        SELECT d.shipmentid, d.shipmentname FROM auk_all_dane_dostawy d WHERE d.id_systemu = $2
        UNION
        SELECT p.shipmentid, p.shipmentname FROM auk_all_cennikwysylki_pozycja p
        WHERE p.id_cennikwysylki = $1 AND NOT EXISTS (SELECT 1 FROM auk_all_dane_dostawy d WHERE d.id_systemu = $2 AND d.shipmentid = p.shipmentid)
    )
    SELECT g.id, 0, NULL::varchar, g.nazwa::varchar, NULL::numeric, NULL::numeric, NULL::integer
    FROM (VALUES (1, 'Płatność z góry'), (2, 'Płatność przy odbiorze')) g(id, nazwa)
    UNION ALL
    SELECT (100 + row_number() OVER (ORDER BY m.shipmentname, m.shipmentid))::integer,
           coalesce(p.shipmenttype, CASE WHEN m.shipmentname ILIKE '%pobrani%' THEN 2 ELSE 1 END), m.shipmentid, m.shipmentname,
           p.pierwszasztuka, p.kolejnasztuka, p.liczbawpaczce
    FROM metody m LEFT JOIN auk_all_cennikwysylki_pozycja p ON p.id_cennikwysylki = $1 AND p.shipmentid = m.shipmentid
    ORDER BY 1;
$$;

CREATE OR REPLACE FUNCTION auk_all_getsposobywysylkiicennikpusty(id_systemu integer)
RETURNS TABLE(id integer, parentid integer, shipmentid varchar, nazwa varchar, pierwszasztuka numeric, kolejnasztuka numeric, liczbawpaczce integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM auk_all_getsposobywysylkiicennikwypelniony(NULL, $1);
$$;

CREATE OR REPLACE FUNCTION auk_all_zwrocnazwecennikawysylki(guid_cennikwysylki varchar)
RETURNS TABLE(nazwa varchar, domyslny integer) LANGUAGE sql STABLE AS $$
    SELECT c.nazwa, c.domyslny FROM auk_all_cennikwysylki c WHERE c.guid = $1;
$$;

-- Nowy cennik konta; domyślny może być tylko jeden. Zwraca ID.
CREATE OR REPLACE FUNCTION auk_all_zapiszcennikwysylkipodnazwa(nazwa varchar, domyslny boolean, id_konfiguracji integer)
RETURNS TABLE(id integer) LANGUAGE plpgsql AS $$
BEGIN
    IF $2 THEN
        UPDATE auk_all_cennikwysylki c SET domyslny = 0 WHERE c.id_konta = $3;
    END IF;
    RETURN QUERY
    INSERT INTO auk_all_cennikwysylki (id_konta, nazwa, domyslny) VALUES ($3, left($1, 100), CASE WHEN $2 THEN 1 ELSE 0 END)
    RETURNING auk_all_cennikwysylki.id;
END $$;

CREATE OR REPLACE FUNCTION auk_all_zapiszguidcennika(idcennika integer, guid varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_cennikwysylki c SET guid = $2 WHERE c.id = $1;
$$;

CREATE OR REPLACE FUNCTION auk_all_zmodyfikujcennikwysylki(guid_cennika varchar, nazwa varchar, domyslny boolean)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF $3 THEN
        UPDATE auk_all_cennikwysylki c SET domyslny = 0
        WHERE c.id_konta = (SELECT x.id_konta FROM auk_all_cennikwysylki x WHERE x.guid = $1) AND c.guid IS DISTINCT FROM $1;
    END IF;
    UPDATE auk_all_cennikwysylki c SET nazwa = left($2, 100), domyslny = CASE WHEN $3 THEN 1 ELSE 0 END WHERE c.guid = $1;
END $$;

CREATE OR REPLACE FUNCTION auk_all_zapiszpozycjecennikawysylki(id_cennikwysylki varchar, shipmentid varchar, shipmentname varchar,
    shipmenttype integer, pierwszasztuka numeric, kolejnasztuka numeric, liczbawpaczce integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_cennikwysylki_pozycja p WHERE p.id_cennikwysylki = $1 AND p.shipmentid = $2;
    INSERT INTO auk_all_cennikwysylki_pozycja (id_cennikwysylki, shipmentid, shipmentname, shipmenttype, pierwszasztuka, kolejnasztuka, liczbawpaczce)
    VALUES ($1, $2, left($3, 255), $4, $5, $6, $7);
$$;

CREATE OR REPLACE FUNCTION auk_all_getkategoriemagnieprzypisanedoallegro(id_magazynu numeric)
RETURNS TABLE(id_kategorii integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT k.id_kategorii, k.nazwa FROM kategoria_artykulu k
    WHERE NOT EXISTS (SELECT 1 FROM auk_all_kategorie_map_mag_allegro m WHERE m.id_kategorii = k.id_kategorii)
    ORDER BY k.nazwa;
$$;

CREATE OR REPLACE FUNCTION auk_all_getkategoriemagprzypisanedoallegro(id_magazynu numeric, catid varchar)
RETURNS TABLE(id integer, id_kategorii integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT m.id, k.id_kategorii, k.nazwa FROM auk_all_kategorie_map_mag_allegro m
    JOIN kategoria_artykulu k ON k.id_kategorii = coalesce(m.id_kategorii, m.id_kategorii_tree)
    WHERE m.catid = $2 ORDER BY k.nazwa;
$$;

-- Drzewo kategorii magazynu bez mapowania wielopoziomowego (ID/ParentID dla drzewa okna).
CREATE OR REPLACE FUNCTION auk_all_getkategoriemagtreenieprzypisanedoallegro(id_firmy integer, id_magazynu integer)
RETURNS TABLE(nazwa varchar, id integer, parentid integer) LANGUAGE sql STABLE AS $$
    SELECT k.nazwa, k.id_kategorii, coalesce(k.id_nadrzednej, 0) FROM kategoria_artykulu k
    WHERE NOT EXISTS (SELECT 1 FROM auk_all_kategorie_map_mag_allegro m WHERE m.id_kategorii_tree = k.id_kategorii)
    ORDER BY k.nazwa;
$$;

CREATE OR REPLACE FUNCTION auk_all_getkategoriemagzmapowanezallegro(id_magazynu numeric)
RETURNS TABLE(id integer, parentid integer, nazwa varchar, recid integer, catid varchar) LANGUAGE sql STABLE AS $$
    SELECT min(m.id), 0, (k.nazwa || ' > ' || coalesce(ak.nazwa, m.catid))::varchar, min(ak.recid), m.catid
    FROM auk_all_kategorie_map_mag_allegro m
    JOIN kategoria_artykulu k ON k.id_kategorii = coalesce(m.id_kategorii, m.id_kategorii_tree)
    LEFT JOIN auk_all_kategorie ak ON ak.catid = m.catid
    GROUP BY k.nazwa, ak.nazwa, m.catid ORDER BY 3;
$$;

CREATE OR REPLACE FUNCTION auk_all_listazmapowanychkategorii(id_magazynu numeric)
RETURNS TABLE(id integer, "Kategoria RALSAVEL Mag" varchar, "Kategoria Allegro" varchar, "Id kat. Allegro" varchar)
LANGUAGE sql STABLE AS $$
    SELECT m.id, k.nazwa, (SELECT p.kategoriapath FROM auk_all_getcatpath(m.catid) p), m.catid
    FROM auk_all_kategorie_map_mag_allegro m
    JOIN kategoria_artykulu k ON k.id_kategorii = coalesce(m.id_kategorii, m.id_kategorii_tree)
    ORDER BY 2;
$$;

CREATE OR REPLACE FUNCTION auk_all_sprawdzczyliscwdrzewie(catid varchar)
RETURNS TABLE(lisc integer) LANGUAGE sql STABLE AS $$
    SELECT coalesce(auk_all_func_sprawdzczylisckategorii($1), 0);
$$;

-- Kategoria magazynu ma jedno mapowanie: nowe zastępuje poprzednie tej kategorii.
CREATE OR REPLACE FUNCTION auk_all_zmapujkategorie(id_kategorii numeric, catid varchar, id_konta integer, id_kategorii_tree integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce($1, 0) > 0 THEN
        DELETE FROM auk_all_kategorie_map_mag_allegro m WHERE m.id_kategorii = $1;
        INSERT INTO auk_all_kategorie_map_mag_allegro (id_konta, id_kategorii, catid) VALUES ($3, $1, $2);
    ELSIF coalesce($4, 0) > 0 THEN
        DELETE FROM auk_all_kategorie_map_mag_allegro m WHERE m.id_kategorii_tree = $4;
        INSERT INTO auk_all_kategorie_map_mag_allegro (id_konta, id_kategorii_tree, catid) VALUES ($3, $4, $2);
    END IF;
END $$;

CREATE OR REPLACE FUNCTION auk_all_odmapujkategorie(id_mapowania integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_kategorie_map_mag_allegro m WHERE m.id = $1;
$$;

-- Formy płatności systemu magazynowego i serwisu oraz ich mapowanie na koncie.
CREATE TABLE IF NOT EXISTS forma_platnosci (
    id_formy serial PRIMARY KEY,
    id_firmy integer NOT NULL DEFAULT 0,
    nazwa varchar(50) NOT NULL,
    aktywna integer NOT NULL DEFAULT 1
);
INSERT INTO forma_platnosci (id_firmy, nazwa)
SELECT 0, n FROM (VALUES ('Gotówka'), ('Przelew'), ('Pobranie'), ('Karta płatnicza'), ('Płatność online')) f(n)
WHERE NOT EXISTS (SELECT 1 FROM forma_platnosci);

CREATE TABLE IF NOT EXISTS auk_all_formy_platnosci (
    kod_platnosci varchar(30) PRIMARY KEY,
    opis varchar(100)
);
INSERT INTO auk_all_formy_platnosci (kod_platnosci, opis) VALUES
    ('ONLINE', 'Płatność online'), ('CASH_ON_DELIVERY', 'Płatność przy odbiorze'),
    ('WIRE_TRANSFER', 'Przelew tradycyjny'), ('EXTENDED_TERM', 'Płatność z odroczonym terminem')
ON CONFLICT (kod_platnosci) DO NOTHING;

CREATE TABLE IF NOT EXISTS auk_all_formy_platnosci_mapowanie (
    id_konta integer NOT NULL,
    kod_platnosci varchar(30) NOT NULL,
    nazwa_formy varchar(50) NOT NULL,
    PRIMARY KEY (id_konta, kod_platnosci)
);

-- Warunki posprzedażowe konta (@typ '' = wszystkie): dla aukcji najpierw jej warunki (pola 41-43), potem domyślny.
DO $$ BEGIN
    CREATE TYPE auk_all_warunek_posprzedazowy AS (kod varchar, typ varchar, nazwa varchar, uuid varchar, domyslny boolean);
EXCEPTION WHEN duplicate_object THEN NULL;
END $$;
CREATE OR REPLACE FUNCTION auk_all_pobierzlistewarunkowposprzedazowych(id_konta integer, typ varchar DEFAULT '', id_aukcji integer DEFAULT 0)
RETURNS SETOF auk_all_warunek_posprzedazowy LANGUAGE sql STABLE AS $$
    SELECT w.kod, (CASE w.kod WHEN 'ALLEGRO_ZWROTY' THEN 'Zwroty' WHEN 'ALLEGRO_REKLAMACJE' THEN 'Reklamacje'
                              WHEN 'ALLEGRO_GWARANCJE' THEN 'Gwarancje' ELSE w.kod END)::varchar, w.nazwa, w.uuid, w.domyslny
    FROM auk_all_warunki_posprzedazowe w
    WHERE w.id_konta = $1 AND (coalesce($2, '') = '' OR w.kod = $2)
    ORDER BY w.kod, EXISTS (SELECT 1 FROM auk_all_aukcje_pola f WHERE f.id_aukcji = $3 AND f.fid_typ_rest = 1
                                   AND f.fid_numer IN (41, 42, 43) AND f.fid_wartosc = w.uuid) DESC,
             w.domyslny DESC, w.nazwa;
$$;

-- Przełącza domyślny warunek danego rodzaju (@stan = czy był domyślny).
CREATE OR REPLACE FUNCTION auk_all_ustawdomyslnewarunkiposprzedazowe(id_konta integer, typ varchar, uuid varchar, stan boolean)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_warunki_posprzedazowe w SET domyslny = NOT coalesce($4, false) AND w.uuid = $3
    WHERE w.id_konta = $1 AND w.kod = $2;
$$;
