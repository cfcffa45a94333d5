-- Okna aukcji i towarów: historia zapisu, kończenie ofert (z odwołaniem ofert kupujących), lista cenników
-- wysyłki, kraje serwisu, zmienne opisu, jednostki dodatkowe towaru i dzienniki zdarzeń serwisu.
-- Funkcje w plpgsql/plpython, bo część tabel (cenniki, adresy systemów w 60_) powstaje w innych plikach.
CREATE EXTENSION IF NOT EXISTS plpython3u;

CREATE TABLE IF NOT EXISTS auk_all_cennikwysylki (
    id serial PRIMARY KEY,
    id_konta integer NOT NULL,
    nazwa varchar(100) NOT NULL,
    domyslny integer NOT NULL DEFAULT 0,
    guid varchar(50)
);

CREATE TABLE IF NOT EXISTS auk_all_kraje (
    id integer PRIMARY KEY,
    nazwa varchar(100) NOT NULL
);
INSERT INTO auk_all_kraje (id, nazwa) VALUES
    (1, 'Polska'), (2, 'Niemcy'), (3, 'Czechy'), (4, 'Słowacja'), (5, 'Litwa'), (6, 'Ukraina'), (7, 'Wielka Brytania')
ON CONFLICT (id) DO NOTHING;

CREATE TABLE IF NOT EXISTS auk_zmienne_grupa (
    id integer PRIMARY KEY,
    nazwa varchar(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS auk_zmienne (
    id_grupy integer NOT NULL REFERENCES auk_zmienne_grupa,
    zmienna varchar(100) NOT NULL PRIMARY KEY,
    opis varchar(255)
);
INSERT INTO auk_zmienne_grupa (id, nazwa) VALUES (1, 'Artykuł'), (2, 'Aukcja') ON CONFLICT (id) DO NOTHING;
INSERT INTO auk_zmienne (id_grupy, zmienna, opis) VALUES
    (1, '[Artykuł.NAZWA]', 'Nazwa towaru'),
    (1, '[Artykuł.NRKATALOGOWY]', 'Indeks katalogowy'),
    (1, '[Artykuł.KODKRESKOWY]', 'Kod kreskowy (EAN)'),
    (1, '[Artykuł.PRODUCENT]', 'Producent'),
    (1, '[Artykuł.CENA_BRUTTO]', 'Cena brutto'),
    (1, '[Artykuł.LINK]', 'Link do strony towaru'),
    (2, '[Aukcja.TYTUL]', 'Tytuł aukcji'),
    (2, '[Aukcja.CENA_KT]', 'Cena Kup Teraz')
ON CONFLICT (zmienna) DO NOTHING;

-- Jednostki dodatkowe towaru w RALSAVEL Mag (przelicznik = ile jednostek podstawowych w jednej dodatkowej).
CREATE TABLE IF NOT EXISTS jednostka (
    id_jednostki serial PRIMARY KEY,
    id_artykulu integer NOT NULL,
    nazwa varchar(30) NOT NULL,
    skrot varchar(10) NOT NULL,
    przelicznik numeric(18,4) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS auk_all_dziennik_aukcje (
    row_id serial PRIMARY KEY,
    id_konta numeric(18,0) NOT NULL,
    item_id numeric(18,0) NOT NULL,
    change_type varchar(30),
    change_date2 timestamp,
    current_price numeric(18,2),
    data_synchronizacji timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS auk_all_dziennik_transakcje (
    id serial PRIMARY KEY,
    id_konta numeric(18,0) NOT NULL,
    deal_event_id bigint,
    deal_event_type integer,
    deal_event_time2 timestamp,
    deal_id varchar(50),
    deal_transaction_id varchar(30),
    deal_item_id varchar(30),
    deal_buyer_id varchar(30),
    deal_quantity integer,
    data_synchronizacji timestamp NOT NULL DEFAULT now()
);

-- Historia zapisu pod gridem aukcji i transakcji (typ_zapisu: Aukcja, Transakcja, Paczka).
CREATE OR REPLACE FUNCTION auk_all_pobierzaktywnoscuzytkownika(id_konta integer, id_zapisu integer, typ_zapisu varchar)
RETURNS TABLE(dataiczas timestamp, uzytkownik varchar, operacja varchar, identyfikator_opisowy varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT a.dataiczas, a.uzytkownik::varchar, a.operacja, a.identyfikator_opisowy
    FROM auk_aktywnosc_uzytkownika_v a
    WHERE a.id_konta = $1 AND a.id_zapisu = $2 AND a.typ_zapisu = $3
    ORDER BY a.dataiczas DESC;
END $$;

-- Polecenie zakończenia ofert w serwisie (PUT /sale/offer-publication-commands/{id}, akcja END).
-- Zwraca wiersze "numer: komunikat" dla ofert, których serwis nie zakończył; błąd połączenia przerywa.
CREATE OR REPLACE FUNCTION auk_all_wyslijzakonczenieofert(id_konta integer, numery text[])
RETURNS text LANGUAGE plpython3u AS $$
import json, uuid, urllib.request
r = plpy.execute(plpy.prepare("SELECT s.url_api, k.rest_token FROM auk_konfiguracja k JOIN auk_systemy s ON s.id_systemu = k.id_systemu WHERE k.id = $1", ["integer"]), [id_konta])
if not r or not r[0]["url_api"]:
    plpy.error("Brak adresu API serwisu dla konta " + str(id_konta))
adres = r[0]["url_api"].rstrip("/") + "/sale/offer-publication-commands/" + str(uuid.uuid4())
naglowki = {"Authorization": "Bearer " + (r[0]["rest_token"] or ""),
            "Accept": "application/vnd.allegro.public.v1+json",
            "Content-Type": "application/vnd.allegro.public.v1+json"}
tresc = {"publication": {"action": "END"},
         "offerCriteria": [{"type": "CONTAINS_OFFERS", "offers": [{"id": n} for n in numery]}]}
try:
    urllib.request.urlopen(urllib.request.Request(adres, json.dumps(tresc).encode("utf-8"), naglowki, method="PUT"), timeout=60).read()
    zadania = json.loads(urllib.request.urlopen(urllib.request.Request(adres + "/tasks", headers=naglowki), timeout=60).read().decode("utf-8"))
except Exception as e:
    plpy.error("Błąd zakończenia ofert w serwisie: " + str(e))
return "\n".join(z["offer"]["id"] + ": " + (z.get("message") or "") for z in zadania.get("tasks", []) if z.get("status") != "SUCCESS")
$$;

-- Oznacza oferty jako zakończone i zapisuje to w historii zapisu aukcji.
CREATE OR REPLACE FUNCTION auk_all_oznaczzakonczoneaukcje(p_id_konta integer, p_numery text[], p_id_uzytkownika integer, p_powod varchar)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE auk_all_aukcje SET kod_statusu = 'Z', zakonczona = 1, data_zakonczenia = now()
    WHERE id_konta = p_id_konta AND numer_aukcji = ANY (p_numery);
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT a.id_konta, a.id::integer, 'Aukcja', coalesce(p_id_uzytkownika, 0), 'Zakończenie aukcji',
           left(a.numer_aukcji || coalesce(' - ' || nullif(p_powod, ''), ''), 255)
    FROM auk_all_aukcje a WHERE a.id_konta = p_id_konta AND a.numer_aukcji = ANY (p_numery);
END $$;

CREATE OR REPLACE FUNCTION auk_all_zakonczaukcjepojedynczo(id_konta integer, nr_aukcji varchar, odwolaj_wszystkie_oferty integer DEFAULT 0,
                                                          powod_odwolania varchar DEFAULT NULL, id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    blad text;
BEGIN
    blad := auk_all_wyslijzakonczenieofert($1, ARRAY[$2::text]);
    IF coalesce(blad, '') <> '' THEN
        RAISE EXCEPTION '%', blad;
    END IF;
    PERFORM auk_all_oznaczzakonczoneaukcje($1, ARRAY[$2::text], $5, $4);
END $$;

-- Kończy oferty zaznaczone przez użytkownika (zaznaczenia aukcji: uzycie 100, sesja = użytkownik).
CREATE OR REPLACE FUNCTION auk_all_zakonczaukcjegrupowo(id_konta integer, id_uzytkownika integer, odwolaj_wszystkie_oferty integer DEFAULT 0,
                                                       powod_odwolania varchar DEFAULT NULL, INOUT bladallegro varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    numery text[];
    nieudane text[];
BEGIN
    SELECT array_agg(a.numer_aukcji::text) INTO numery
    FROM auk_all_aukcje a
    JOIN auk_all_aukcjezaznaczenia z ON z.id = a.id AND z.uzycie = 100 AND z.id_sesji = $2
    WHERE a.id_konta = $1 AND coalesce(a.numer_aukcji, '') <> '';
    IF numery IS NULL THEN
        bladallegro := 'Zaznaczone aukcje nie są wystawione w serwisie.';
        RETURN;
    END IF;
    BEGIN
        bladallegro := coalesce(auk_all_wyslijzakonczenieofert($1, numery), '');
    EXCEPTION WHEN OTHERS THEN
        bladallegro := SQLERRM;
        RETURN;
    END;
    SELECT array_agg(split_part(l, ':', 1)) INTO nieudane FROM regexp_split_to_table(bladallegro, E'\n') l WHERE l <> '';
    PERFORM auk_all_oznaczzakonczoneaukcje($1, ARRAY(SELECT n FROM unnest(numery) n WHERE NOT n = ANY (coalesce(nieudane, '{}'))), $2, $4);
END $$;

-- Cenniki wysyłki konta (okno CennikiWysylki; edytor CennikWysylki otwiera cennik po guid).
CREATE OR REPLACE FUNCTION auk_all_getcennikiwysylki(id_konfiguracji integer)
RETURNS TABLE(id integer, nazwa varchar, domyslny integer, guid varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT c.id, c.nazwa::varchar, c.domyslny, c.guid::varchar
    FROM auk_all_cennikwysylki c WHERE c.id_konta = $1 ORDER BY c.nazwa;
END $$;

-- Kopia cennika z pozycjami, wysłana do serwisu jak nowy cennik z edytora (POST /sale/shipping-rates ze stawkami, które
-- mają cenę pierwszej sztuki i liczbę w paczce); identyfikator serwisu jest GUID-em kopii. Zwraca nowe id.
CREATE OR REPLACE FUNCTION auk_all_powielcennikwysylki(id_cennika integer)
RETURNS TABLE(id integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c record := (SELECT x FROM auk_all_cennikwysylki x WHERE x.id = $1);
    v_guid varchar;
BEGIN
    v_guid := auk_all_api(c.id_konta, 'POST', '/sale/shipping-rates', jsonb_build_object('name', left(c.nazwa || ' (kopia)', 100), 'rates',
        (SELECT coalesce(jsonb_agg(jsonb_build_object('deliveryMethod', jsonb_build_object('id', p.shipmentid), 'maxQuantityPerPackage', p.liczbawpaczce,
                'firstItemRate', jsonb_build_object('amount', to_char(p.pierwszasztuka, 'FM9999999990.00'), 'currency', 'PLN'),
                'nextItemRate', jsonb_build_object('amount', to_char(coalesce(p.kolejnasztuka, 0), 'FM9999999990.00'), 'currency', 'PLN')) ORDER BY p.id), '[]')
         FROM auk_all_cennikwysylki_pozycja p WHERE p.id_cennikwysylki = c.guid AND p.pierwszasztuka > 0 AND p.liczbawpaczce > 0))::text)::jsonb ->> 'id';
    INSERT INTO auk_all_cennikwysylki_pozycja (id_cennikwysylki, shipmentid, shipmentname, shipmenttype, pierwszasztuka, kolejnasztuka, liczbawpaczce)
    SELECT v_guid, p.shipmentid, p.shipmentname, p.shipmenttype, p.pierwszasztuka, p.kolejnasztuka, p.liczbawpaczce
    FROM auk_all_cennikwysylki_pozycja p WHERE p.id_cennikwysylki = c.guid ORDER BY p.id;
    RETURN QUERY
    INSERT INTO auk_all_cennikwysylki (id_konta, nazwa, domyslny, guid) VALUES (c.id_konta, left(c.nazwa || ' (kopia)', 100), 0, v_guid)
    RETURNING auk_all_cennikwysylki.id;
END $$;

CREATE OR REPLACE FUNCTION auk_all_getallcontries()
RETURNS TABLE(id integer, nazwa varchar) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY SELECT k.id, k.nazwa FROM auk_all_kraje k ORDER BY k.id;
END $$;

CREATE OR REPLACE FUNCTION auk_pokazzmiennegrupy()
RETURNS TABLE(grupa varchar, zmienna varchar, opis varchar) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT g.nazwa, z.zmienna, z.opis FROM auk_zmienne z JOIN auk_zmienne_grupa g ON g.id = z.id_grupy ORDER BY g.id, z.zmienna;
END $$;

-- Jednostka podstawowa i dodatkowe towaru; ilości przeliczone na daną jednostkę.
CREATE OR REPLACE FUNCTION auk_all_funct_listajednostektowaru(integer, numeric)
RETURNS TABLE(nazwa varchar, skrot varchar, przelicznik numeric, ilosc_wybrana numeric, stan numeric, ilosc_dostepna numeric,
              zamowiono numeric, zarezerwowano numeric, sortowanie integer)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT a.jednostka::varchar, a.jednostka::varchar, 1::numeric, $2, a.stan, a.stan - a.zarezerwowano, a.zamowiono, a.zarezerwowano, 1
    FROM artykul a WHERE a.id_artykulu = $1
    UNION ALL
    SELECT j.nazwa::varchar, j.skrot::varchar, j.przelicznik, round($2 / j.przelicznik, 4), round(a.stan / j.przelicznik, 4),
           round((a.stan - a.zarezerwowano) / j.przelicznik, 4), round(a.zamowiono / j.przelicznik, 4), round(a.zarezerwowano / j.przelicznik, 4), 0
    FROM jednostka j JOIN artykul a ON a.id_artykulu = j.id_artykulu
    WHERE j.id_artykulu = $1 AND j.przelicznik > 0;
END $$;

CREATE OR REPLACE FUNCTION auk_all_usuncennikwysylki(id_cennika integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM auk_all_cennikwysylki c WHERE c.id = $1;
END $$;

-- Drzewo kategorii serwisu (tabela AUK_ALL_KATEGORIE z 50_) dla okien wyboru kategorii: ID/ParentID budują
-- drzewo w TreeList, catId to identyfikator kategorii w serwisie. Podana kategoria (nie '' ani '0') jest pierwszym
-- węzłem na najwyższym poziomie, przed całym drzewem, w którym można wybrać inną.
CREATE OR REPLACE FUNCTION auk_all_getkategorieallegro(id_konta integer DEFAULT NULL, id_kategorii varchar DEFAULT NULL)
RETURNS TABLE(id integer, parentid integer, nazwa varchar, recid integer, catid varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT k.recid, CASE WHEN k.catid = $2 THEN 0 ELSE coalesce(p.recid, 0) END, k.nazwa::varchar, k.recid, k.catid::varchar
    FROM auk_all_kategorie k LEFT JOIN auk_all_kategorie p ON p.catid = k.catparent
    ORDER BY k.catid = $2 DESC, k.poziom, k.nazwa;
END $$;

CREATE OR REPLACE FUNCTION auk_all_getcatpath(id_kategorii_allegro varchar)
RETURNS TABLE(kategoriapath varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    WITH RECURSIVE s(catid, catparent, nazwa, glebokosc) AS (
        SELECT k.catid, k.catparent, k.nazwa, 0 FROM auk_all_kategorie k WHERE k.catid = $1
        UNION ALL
        SELECT k.catid, k.catparent, k.nazwa, s.glebokosc + 1 FROM auk_all_kategorie k JOIN s ON k.catid = s.catparent
    )
    SELECT string_agg(s.nazwa, ' > ' ORDER BY s.glebokosc DESC)::varchar FROM s;
END $$;

CREATE OR REPLACE FUNCTION auk_all_func_sprawdzczylisckategorii(varchar)
RETURNS integer LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN (SELECT CASE WHEN bool_or(k.lisc) OR NOT EXISTS (SELECT 1 FROM auk_all_kategorie d WHERE d.catparent = $1) THEN 1 ELSE 0 END
            FROM auk_all_kategorie k WHERE k.catid = $1);
END $$;
