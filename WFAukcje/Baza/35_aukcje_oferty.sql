-- Zakładka Aukcje i edytor aukcji: zapis nagłówka i pól aukcji, podpowiedzi z towaru (nazwa, ilość, cena, parametry),
-- szczegóły pod gridem (transakcje, zdjęcia, składniki zestawu), powielanie, usuwanie, archiwum, profile, przypisanie
-- towaru, warianty zestawów i adres oferty w serwisie. Zaznaczone aukcje: AUK_ALL_AUKCJEZAZNACZENIA, użycie 100,
-- sesja = id użytkownika; id aukcji 0 (albo numer '0') w procedurach oznacza "zaznaczone".
-- Pola aukcji (AUK_ALL_AUKCJE_POLA.FID_TYP_REST): 1 pola oferty (Globalne.SlownikPolAukcji), 2/3 parametry kategorii
-- wymagane/pozostałe, 4 zdjęcia (FID_NUMER 201.., wartość = id ARTYKUL_BLOB albo adres), 9 wartość własna parametru.

SET check_function_bodies = off;

-- Warianty zestawów towaru (towar rodzaju 'Zestaw'): skład wariantu w ZESTAW_SKLADNIK.
CREATE TABLE IF NOT EXISTS zestaw_wariant (
    id_wariantu serial PRIMARY KEY,
    id_artykulu integer NOT NULL,
    nazwa varchar(100) NOT NULL,
    domyslny smallint NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS zestaw_skladnik (
    id_wariantu integer NOT NULL REFERENCES zestaw_wariant ON DELETE CASCADE,
    id_artykulu integer NOT NULL,
    ilosc numeric(18,4) NOT NULL DEFAULT 1,
    cena_brutto numeric(18,2) NOT NULL DEFAULT 0
);

CREATE OR REPLACE FUNCTION auk_all_aukcjezaznaczone(p_id_aukcji integer, p_id_uzytkownika integer)
RETURNS SETOF integer LANGUAGE sql STABLE AS $$
    SELECT p_id_aukcji WHERE coalesce(p_id_aukcji, 0) <> 0
    UNION
    SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE coalesce(p_id_aukcji, 0) = 0 AND z.id_sesji = p_id_uzytkownika AND z.uzycie = 100;
$$;

CREATE OR REPLACE FUNCTION auk_all_zapiszaktywnosc(p_id_aukcji numeric, p_id_uzytkownika integer, p_operacja varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT a.id_konta, a.id, 'Aukcja', coalesce(p_id_uzytkownika, 0), p_operacja, coalesce(a.numer_aukcji, a.tytul)
    FROM auk_all_aukcje a WHERE a.id = p_id_aukcji;
$$;

-- dbo.AUK_ALL_Func_AucjaPodajStatusAllegro(@id_auk): kod statusu aukcji (D, T, Z, ...).
CREATE OR REPLACE FUNCTION auk_all_func_aucjapodajstatusallegro(integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT a.kod_statusu::varchar FROM auk_all_aukcje a WHERE a.id = $1;
$$;

-- dbo.AUK_ALL_Func_AucjaPodajProduktAllegroID(@id_auk): produkt katalogu serwisu, z którym powiązano aukcję ('' gdy brak).
CREATE OR REPLACE FUNCTION auk_all_func_aucjapodajproduktallegroid(integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT p.fid_wartosc FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1
                     AND ((p.fid_typ_rest = 1 AND p.fid_numer = 343) OR (p.fid_typ_rest = 3 AND p.fid_numer = 1)) AND p.fid_wartosc <> ''
                     ORDER BY p.fid_typ_rest LIMIT 1), '')::varchar;
$$;

-- dbo.AUK_Func_PodajIloscDoAukcji: proponowana liczba sztuk wg parametru konta IloscAukcji.
CREATE OR REPLACE FUNCTION auk_func_podajiloscdoaukcji(integer, integer, varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE trim(coalesce(auk_func_podajparametrkonf($1, 'IloscAukcji'), 'Stan bieżący'))
               WHEN 'Zawsze 1' THEN 1
               WHEN 'Wybrana ilość' THEN coalesce(nullif(auk_func_podajparametrkonf($1, 'IloscAukcjiWartosc'), '')::integer, 1)
               WHEN 'Ilość dostępna' THEN floor(art.stan - art.zarezerwowano)::integer
               ELSE floor(art.stan)::integer END
    FROM artykul art WHERE art.id_artykulu = $2;
$$;

-- dbo.AUK_Func_PodajCeneDoAukcji: cena Kup Teraz proponowana z ceny brutto towaru.
CREATE OR REPLACE FUNCTION auk_func_podajcenedoaukcji(integer, integer)
RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT art.cena_brutto FROM artykul art WHERE art.id_artykulu = $2), 0)::numeric(18,2);
$$;

-- dbo.AUK_Func_SprawdzCzyKontoSklep: 1 gdy konto serwisu jest kontem firmowym (sklepem).
CREATE OR REPLACE FUNCTION auk_func_sprawdzczykontosklep(integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN auk_func_podajparametrkonf($1, 'konto_firmowe') = '1' THEN 1 ELSE 0 END;
$$;

-- dbo.AUK_Func_NazweZAukcji(@id_aukcji): tytuł aukcji (z pola tytułu, gdy nagłówek go nie ma).
CREATE OR REPLACE FUNCTION auk_func_nazwezaukcji(integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce(a.tytul, (SELECT p.fid_wartosc FROM auk_all_aukcje_pola p WHERE p.id_aukcji = a.id AND p.fid_typ_rest = 1 AND p.fid_numer = 1), '')::varchar
    FROM auk_all_aukcje a WHERE a.id = $1;
$$;

-- dbo.AUK_Func_PodajURLPokazWSerwisie(@numer_aukcji): strona oferty w serwisie (adres bazowy systemu 1); NULL bez numeru.
CREATE OR REPLACE FUNCTION auk_func_podajurlpokazwserwisie(varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT (coalesce((SELECT s.url_api FROM auk_systemy s WHERE s.id_systemu = 1), '') || '/oferta/' || nullif($1, ''))::varchar;
$$;

-- AUK_ALL_PobierzNazweTowaruDoAukcjiZMaga: tytuł aukcji z danych towaru wg wybranego wzoru (do 75 znaków).
CREATE OR REPLACE FUNCTION auk_all_pobierznazwetowarudoaukcjizmaga(id_artykulu integer, id_konta integer DEFAULT NULL, typ varchar DEFAULT '')
RETURNS TABLE(nazwatowaru varchar) LANGUAGE sql STABLE AS $$
    SELECT left(CASE typ WHEN 'Nazwa towaru + nazwa c.d.' THEN concat_ws(' ', art.nazwa, art.nazwa2)
                         WHEN 'Nazwa towaru + producent' THEN concat_ws(' ', art.nazwa, art.producent)
                         WHEN 'Indeks katalogowy + nazwa towaru' THEN concat_ws(' ', art.indeks_katalogowy, art.nazwa)
                         WHEN 'Indeks handlowy + nazwa towaru' THEN concat_ws(' ', art.indeks_handlowy, art.nazwa)
                         ELSE art.nazwa END, 75)::varchar
    FROM artykul art WHERE art.id_artykulu = $1;
$$;

-- AUK_ALL_PobierzParametryArtykulu: cechy towaru do wypełnienia parametrów kategorii (EAN, indeks, wymiary, waga).
CREATE OR REPLACE FUNCTION auk_all_pobierzparametryartykulu(id_artykulu numeric, id_konta integer DEFAULT NULL)
RETURNS TABLE(nazwa varchar, wartosc varchar) LANGUAGE sql STABLE AS $$
    SELECT v.n::varchar, coalesce(v.w, '')::varchar
    FROM artykul art CROSS JOIN LATERAL (VALUES ('EAN', art.kod_kreskowy), ('Indeks Katalogowy', art.indeks_katalogowy),
        ('Indeks Handlowy', art.indeks_handlowy), ('Producent', art.producent), ('Waga', '0'), ('Jednostka Wagi', 'kg'),
        ('Wysokosc', '0'), ('Szerokosc', '0'), ('Glebokosc', '0'), ('Jednostka Wymiaru', 'cm')) v(n, w)
    WHERE art.id_artykulu = $1;
$$;

-- AUK_ALL_ListaCennikowWysylki: cenniki wysyłki konta zapisane w serwisie (klucz guid).
CREATE OR REPLACE FUNCTION auk_all_listacennikowwysylki(id_konfiguracji integer)
RETURNS TABLE(nazwa varchar, guid varchar) LANGUAGE sql STABLE AS $$
    SELECT c.nazwa::varchar, c.guid::varchar FROM auk_all_cennikwysylki c
    WHERE c.id_konta = $1 AND c.guid IS NOT NULL ORDER BY c.domyslny DESC, c.nazwa;
$$;

-- dbo.AUK_Func_PodajIdDomyslnegoCennika: guid domyślnego cennika konta ('0' gdy brak).
CREATE OR REPLACE FUNCTION auk_func_podajiddomyslnegocennika(integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT c.guid FROM auk_all_cennikwysylki c WHERE c.id_konta = $1 AND c.domyslny = 1 AND c.guid IS NOT NULL
                     ORDER BY c.id LIMIT 1), '0')::varchar;
$$;

-- AUK_ALL_ZapiszAukcje: nagłówek nowej aukcji (szkic do wystawienia albo profil); zwraca id.
CREATE OR REPLACE FUNCTION auk_all_zapiszaukcje(id_firmy numeric, id_magazynu numeric DEFAULT NULL, id_artykulu numeric DEFAULT NULL,
        jednostka varchar DEFAULT NULL, przelicznik numeric DEFAULT 1, profil integer DEFAULT 0, statuspoczatkuaukcji integer DEFAULT 1,
        iloscdnidorozpoczeciaaukcji integer DEFAULT 0, id_konta numeric DEFAULT NULL, aktywny_kt smallint DEFAULT 1,
        id_uzytkownika integer DEFAULT NULL, id_cennika varchar DEFAULT NULL, id_wariantu_zestawu integer DEFAULT 0,
        synchronizuj_stan boolean DEFAULT false, wznawiaj smallint DEFAULT 0, koncz_aukcje smallint DEFAULT 0,
        synchronizuj_cene boolean DEFAULT false)
RETURNS TABLE(id integer) LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    INSERT INTO auk_all_aukcje (id_firmy, id_konta, id_artykulu, jednostka_mag, przelicznik_jednostka_mag, profil, status_poczatku_aukcji,
                                ilosc_dni_do_rozpoczecia_aukcji, aktywny_kt, typ, id_wariantu_zestawu, synchronizuj_stan, wznow_aukcje,
                                koncz_aukcje, synchronizuj_cene, kod_statusu, status, rest)
    VALUES ($1, $9, $3, $4, coalesce($5, 1), coalesce($6, 0), $7, $8, $10, CASE WHEN $10 = 0 THEN 'AUCTION' ELSE 'BUY_NOW' END,
            nullif($13, 0), coalesce($14, false), coalesce($15, 0), coalesce($16, 0), coalesce($17, false), 'D', 'D', 1)
    RETURNING auk_all_aukcje.id INTO v_id;
    PERFORM auk_all_zapiszaktywnosc(v_id, $11, CASE WHEN $6 = 1 THEN 'Dodanie profilu' ELSE 'Dodanie aukcji' END);
    RETURN QUERY SELECT v_id;
END $$;

-- AUK_ALL_ModyfikujAukcje: nagłówek poprawianej aukcji (pola aukcji zapisuje potem edytor).
CREATE OR REPLACE FUNCTION auk_all_modyfikujaukcje(id numeric, id_artykulu numeric DEFAULT NULL, profil integer DEFAULT 0,
        jednostka varchar DEFAULT NULL, przelicznik numeric DEFAULT 1, statuspoczatkuaukcji integer DEFAULT 1,
        iloscdnidorozpoczeciaaukcji integer DEFAULT 0, id_konta numeric DEFAULT NULL, aktywny_kt numeric DEFAULT 1,
        id_cennika varchar DEFAULT NULL, id_wariantu_zestawu integer DEFAULT 0, wznawiaj smallint DEFAULT 0, koncz_aukcje smallint DEFAULT 0)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_aukcje a SET id_artykulu = $2, profil = coalesce($3, a.profil), jednostka_mag = $4,
           przelicznik_jednostka_mag = coalesce($5, 1), status_poczatku_aukcji = $6, ilosc_dni_do_rozpoczecia_aukcji = $7,
           aktywny_kt = $9, typ = CASE WHEN $9 = 0 THEN 'AUCTION' ELSE 'BUY_NOW' END, id_wariantu_zestawu = nullif($11, 0),
           wznow_aukcje = coalesce($12, 0), koncz_aukcje = coalesce($13, 0)
    WHERE a.id = $1;
$$;

-- AUK_ALL_ZapiszPoleAukcjiDynamiczneRest / ...TMP: jedno pole aukcji (zastępuje poprzednią wartość pola tego typu).
CREATE OR REPLACE FUNCTION auk_all_zapiszpoleaukcjidynamicznerest(id_aukcji integer, sellformid integer, sellformrestype integer,
                                                                 sellformval varchar, sellformoptions integer DEFAULT 0)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_numer = $2 AND p.fid_typ_rest = $3;
    INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc) VALUES ($1, $2, $3, $5, $4);
$$;

CREATE OR REPLACE FUNCTION auk_all_zapiszpoleaukcjidynamiczneresttmp(id_aukcji integer, sellformid integer, sellformrestype integer,
                                                                    sellformval varchar, sellformoptions integer DEFAULT 0)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcje_pola_tmp p WHERE p.id_aukcji = $1 AND p.fid_numer = $2 AND p.fid_typ_rest = $3;
    INSERT INTO auk_all_aukcje_pola_tmp (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc) VALUES ($1, $2, $3, $5, $4);
$$;

CREATE OR REPLACE FUNCTION auk_all_usunpoleaukcjirest(id_aukcji integer, sellformid integer, resttyp integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_numer = $2 AND p.fid_typ_rest = $3;
$$;

-- AUK_ALL_UsunZbedneFidNumeryZdjec: zdjęcia aukcji od numeru pola @StartFidNumer (usunięte w edytorze).
CREATE OR REPLACE FUNCTION auk_all_usunzbednefidnumeryzdjec(id_aukcji integer, startfidnumer integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_typ_rest = 4 AND p.fid_numer >= $2;
$$;

-- Wartości pól aukcji dla edytora: parametr kategorii, jego wartość własna, pola oferty, zdjęcia.
CREATE OR REPLACE FUNCTION auk_all_zwrocwartoscpolaaukcji(id_aukcji integer, sellformid integer)
RETURNS TABLE(wartoscpola varchar) LANGUAGE sql STABLE AS $$
    SELECT coalesce(p.fid_wartosc, '')::varchar FROM auk_all_aukcje_pola p
    WHERE p.id_aukcji = $1 AND p.fid_numer = $2 AND p.fid_typ_rest IN (2, 3) ORDER BY p.fid_typ_rest LIMIT 1;
$$;

CREATE OR REPLACE FUNCTION auk_all_zwrocwartoscpolaniejednoznacznegoaukcji(id_aukcji integer, sellformid integer)
RETURNS TABLE(wartoscpola varchar) LANGUAGE sql STABLE AS $$
    SELECT coalesce(p.fid_wartosc, '')::varchar FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_numer = $2 AND p.fid_typ_rest = 9;
$$;

CREATE OR REPLACE FUNCTION auk_all_zwrocwartoscpolaaukcjistatyczne(id_aukcji integer)
RETURNS TABLE(fidnr integer, wartoscpola varchar) LANGUAGE sql STABLE AS $$
    SELECT p.fid_numer, coalesce(p.fid_wartosc, '')::varchar FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_typ_rest = 1 ORDER BY p.fid_numer;
$$;

CREATE OR REPLACE FUNCTION auk_all_zwrocwartoscpolaaukcjizdjecia(id_aukcji integer)
RETURNS TABLE(fidnr integer, wartoscpola varchar) LANGUAGE sql STABLE AS $$
    SELECT p.fid_numer, coalesce(p.fid_wartosc, '')::varchar FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_typ_rest = 4 ORDER BY p.fid_numer;
$$;

-- AUK_ALL_PobierzPozycjeCennikaWysylkiWartosc: wartość pola aukcji o numerze kolumny cennika (starsze aukcje).
CREATE OR REPLACE FUNCTION auk_all_pobierzpozycjecennikawysylkiwartosc(id_aukcji integer, nr_kolumycennikawysylki integer, prefiksnazwykolumny varchar DEFAULT '')
RETURNS TABLE(fid_wartosc text) LANGUAGE sql STABLE AS $$
    SELECT p.fid_wartosc FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_typ_rest = 1 AND p.fid_numer = $2;
$$;

-- AUK_ALL_ZatwierdzAukcjeRest: nagłówek aukcji z jej zapisanych pól (tytuł, kategoria, ilość, ceny, czas trwania, opcje)
-- i ustawień synchronizacji; aukcja staje się szkicem do wystawienia (albo profilem).
CREATE OR REPLACE FUNCTION auk_all_zatwierdzaukcjerest(id_aukcji integer, profil boolean DEFAULT false, koncz_aukcje smallint DEFAULT 0,
        id_uzytkownika integer DEFAULT NULL, synchronizuj_stan boolean DEFAULT false, synchronizuj_cene boolean DEFAULT false)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    f jsonb := (SELECT jsonb_object_agg(p.fid_numer::text, p.fid_wartosc) FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_typ_rest = 1);
BEGIN
    IF NOT EXISTS (SELECT 1 FROM auk_all_aukcje a WHERE a.id = $1) THEN
        RAISE EXCEPTION 'Nie znaleziono aukcji %', $1;
    END IF;
    f := coalesce(f, '{}');
    UPDATE auk_all_aukcje a SET
        tytul = coalesce(left(f ->> '1', 75), a.tytul),
        id_kategorii = coalesce(nullif(f ->> '2', ''), a.id_kategorii),
        kategoria_allegro = coalesce((SELECT k.nazwa FROM auk_all_kategorie k WHERE k.catid = f ->> '2' LIMIT 1), a.kategoria_allegro),
        ilosc_wystawiona = coalesce(floor(nullif(f ->> '5', '')::numeric)::integer, a.ilosc_wystawiona),
        ilosc_dostepna = CASE WHEN a.kod_statusu = 'D' THEN coalesce(floor(nullif(f ->> '5', '')::numeric)::integer, a.ilosc_dostepna) ELSE a.ilosc_dostepna END,
        cena_wyw = coalesce(nullif(f ->> '6', '')::numeric, a.cena_wyw),
        cena_min = coalesce(nullif(f ->> '7', '')::numeric, a.cena_min),
        cena_kt = coalesce(nullif(f ->> '8', '')::numeric, a.cena_kt),
        czas_trwania = coalesce(f ->> '4', a.czas_trwania),
        typ = CASE f ->> '14' WHEN '0' THEN 'AUCTION' WHEN '1' THEN 'BUY_NOW' ELSE a.typ END,
        wyroznienie = CASE WHEN f ? '44' THEN 1 ELSE 0 END, pogrubienie = CASE WHEN f ? '45' THEN 1 ELSE 0 END,
        podswietlenie = CASE WHEN f ? '46' THEN 1 ELSE 0 END, promowanie_str_dzialu = CASE WHEN f ? '47' THEN 1 ELSE 0 END,
        profil = CASE WHEN $2 THEN 1 ELSE 0 END, koncz_aukcje = coalesce($3, 0),
        synchronizuj_stan = coalesce($5, false), synchronizuj_cene = coalesce($6, false), rest = 1
    WHERE a.id = $1;
    PERFORM auk_all_zapiszaktywnosc($1, $4, 'Zapis aukcji');
END $$;

-- AUK_ALL_AktualizujUstawieniaSynchroAukcji: kończenie i synchronizacja stanu/ceny poprawionej, wystawionej aukcji.
CREATE OR REPLACE FUNCTION auk_all_aktualizujustawieniasynchroaukcji(id_aukcji integer, koncz_aukcje smallint DEFAULT 0, id_uzytkownika integer DEFAULT NULL,
        synchronizuj_stan boolean DEFAULT false, synchronizuj_cene boolean DEFAULT false)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_aukcje a SET koncz_aukcje = coalesce($2, 0), synchronizuj_stan = coalesce($4, false), synchronizuj_cene = coalesce($5, false)
    WHERE a.id = $1;
    SELECT auk_all_zapiszaktywnosc($1, $3, 'Zmiana ustawień synchronizacji');
$$;

-- dbo.AUK_ALL_FuncT_PodajDaneAukcji(@id_konta, @id_aukcji): nagłówek aukcji do edytora.
CREATE OR REPLACE FUNCTION auk_all_funct_podajdaneaukcji(integer, integer)
RETURNS TABLE(id integer, ilosc_wystawiona integer, ilosc_dostepna integer, ilosc_ofert integer, cena_kt numeric, cena_min numeric,
              cena_wyw numeric, jednostka_mag varchar, koncz_aukcje integer, ilosc_sprzedana integer, id_kategorii varchar,
              id_wariantu_zestawu integer, wariant varchar, id_artykulu integer, status_poczatku_aukcji integer, synchronizuj_stan boolean,
              wznow_aukcje integer, synchronizuj_cene boolean)
LANGUAGE sql STABLE AS $$
    SELECT a.id::integer, a.ilosc_wystawiona, a.ilosc_dostepna, a.ilosc_ofert, a.cena_kt, a.cena_min, a.cena_wyw, a.jednostka_mag::varchar,
           a.koncz_aukcje, coalesce((SELECT sum(p.ilosc) FROM auk_all_transakcje_pozycja p JOIN auk_all_transakcje t ON t.id_transakcji = p.id_transakcji
                                     WHERE t.id_konta = a.id_konta AND (p.id_aukcji = a.id OR (a.numer_aukcji <> '' AND p.numer_aukcji = a.numer_aukcji))
                                       AND NOT t.anulowana), 0)::integer,
           a.id_kategorii::varchar, coalesce(a.id_wariantu_zestawu, 0), coalesce(w.nazwa, '')::varchar, coalesce(a.id_artykulu, 0),
           coalesce(a.status_poczatku_aukcji, 1), a.synchronizuj_stan, a.wznow_aukcje, a.synchronizuj_cene
    FROM auk_all_aukcje a LEFT JOIN zestaw_wariant w ON w.id_wariantu = a.id_wariantu_zestawu
    WHERE a.id = $2 AND a.id_konta = $1;
$$;

-- AUK_ALL_KonwertujAukcjeNaRest: aukcja ze starego formatu przechodzi na pola REST (parametry uzupełnia się w edytorze).
CREATE OR REPLACE FUNCTION auk_all_konwertujaukcjenarest(id_aukcji integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_aukcje a SET rest = 1 WHERE a.id = $1;
    INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc)
    SELECT a.id, v.fid, 1, 0, v.w FROM auk_all_aukcje a
    CROSS JOIN LATERAL (VALUES (1, a.tytul), (2, a.id_kategorii), (5, a.ilosc_wystawiona::text), (8, a.cena_kt::text)) v(fid, w)
    WHERE a.id = $1 AND v.w IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM auk_all_aukcje_pola p WHERE p.id_aukcji = a.id AND p.fid_typ_rest = 1 AND p.fid_numer = v.fid);
$$;

-- AUK_ALL_OznaczAukcjeJakoZaimportowana (skrót Ctrl+Shift+F7).
CREATE OR REPLACE FUNCTION auk_all_oznaczaukcjejakozaimportowana(id_aukcji integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_aukcje a SET importowana = true WHERE a.id = $1;
$$;

-- AUK_ALL_PowielAukcje: kopia aukcji (albo zaznaczonych) jako szkic do wystawienia; id ostatniej kopii w @id_aukcji_new.
-- Z kontrolą towaru aukcje bez przypisanego towaru nie są powielane.
CREATE OR REPLACE FUNCTION auk_all_powielaukcje(id_aukcji integer, id_uzytkownika integer DEFAULT NULL, kontrola_towaru integer DEFAULT 0,
                                               INOUT id_aukcji_new integer DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    FOR v_id IN SELECT z.x FROM auk_all_aukcjezaznaczone($1, $2) z(x) JOIN auk_all_aukcje a ON a.id = z.x
                WHERE coalesce($3, 0) = 0 OR a.id_artykulu IS NOT NULL ORDER BY 1 LOOP
        id_aukcji_new := auk_all_kopiujaukcje(v_id, NULL);
        UPDATE auk_all_aukcje a SET profil = 0, rest = 1 WHERE a.id = id_aukcji_new;
        PERFORM auk_all_zapiszaktywnosc(id_aukcji_new, $2, 'Powielenie aukcji ' || v_id);
    END LOOP;
    id_aukcji_new := coalesce(id_aukcji_new, 0);
END $$;

-- AUK_ALL_UsunAukcje: usuwa aukcję (albo zaznaczone) z modułu; trwającej w serwisie aukcji usunąć nie można.
CREATE OR REPLACE FUNCTION auk_all_usunaukcje(id_aukcji integer, id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce($1, 0) <> 0 AND (SELECT a.kod_statusu FROM auk_all_aukcje a WHERE a.id = $1) = 'T' THEN
        RAISE EXCEPTION 'Nie można usunąć trwającej aukcji. Zakończ ją najpierw w serwisie.';
    END IF;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT a.id_konta, a.id, 'Aukcja', coalesce($2, 0), 'Usunięcie aukcji', coalesce(a.numer_aukcji, a.tytul)
    FROM auk_all_aukcje a WHERE a.id IN (SELECT auk_all_aukcjezaznaczone($1, $2)) AND a.kod_statusu <> 'T';
    DELETE FROM auk_all_aukcje_pola p WHERE p.id_aukcji IN (SELECT a.id FROM auk_all_aukcje a WHERE a.id IN (SELECT auk_all_aukcjezaznaczone($1, $2)) AND a.kod_statusu <> 'T');
    DELETE FROM auk_all_aukcje a WHERE a.id IN (SELECT auk_all_aukcjezaznaczone($1, $2)) AND a.kod_statusu <> 'T';
    DELETE FROM auk_all_aukcjezaznaczenia z WHERE z.uzycie = 100 AND NOT EXISTS (SELECT 1 FROM auk_all_aukcje a WHERE a.id = z.id);
END $$;

-- AUK_ALL_PrzeniesDoArchiwum: zakończona aukcja konta o numerze (numer '0' = zaznaczone) trafia do archiwum.
CREATE OR REPLACE FUNCTION auk_all_przeniesdoarchiwum(id_konta integer, nr_aukcji varchar, id_uzytkownika numeric DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
BEGIN
    IF $2 <> '0' AND EXISTS (SELECT 1 FROM auk_all_aukcje a WHERE a.id_konta = $1 AND a.numer_aukcji = $2 AND a.kod_statusu = 'T') THEN
        RAISE EXCEPTION 'Aukcja % trwa w serwisie. Do archiwum można przenieść tylko aukcję zakończoną.', $2;
    END IF;
    FOR v_id IN SELECT a.id FROM auk_all_aukcje a
                WHERE a.id_konta = $1 AND a.kod_statusu <> 'T' AND a.archiwum = 0
                  AND (($2 <> '0' AND a.numer_aukcji = $2) OR ($2 = '0' AND a.id IN (SELECT auk_all_aukcjezaznaczone(0, $3::integer)))) LOOP
        UPDATE auk_all_aukcje a SET archiwum = 1 WHERE a.id = v_id;
        PERFORM auk_all_zapiszaktywnosc(v_id, $3::integer, 'Przeniesienie do archiwum');
    END LOOP;
END $$;

-- AUK_ALL_PrzeniesDoZProfilu: profil wraca do aukcji do wystawienia, szkic staje się profilem, a inne aukcje
-- (trwające, zakończone) są powielane jako nowy profil.
CREATE OR REPLACE FUNCTION auk_all_przeniesdozprofilu(id_aukcji integer, id_konta integer DEFAULT NULL, id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    a record;
    v_nowa integer;
BEGIN
    FOR a IN SELECT x.* FROM auk_all_aukcje x WHERE x.id IN (SELECT auk_all_aukcjezaznaczone($1, $3)) ORDER BY x.id LOOP
        IF a.profil = 1 THEN
            UPDATE auk_all_aukcje x SET profil = 0 WHERE x.id = a.id;
            PERFORM auk_all_zapiszaktywnosc(a.id, $3, 'Przeniesienie z profilu');
        ELSIF a.kod_statusu = 'D' AND coalesce(a.numer_aukcji, '') = '' THEN
            UPDATE auk_all_aukcje x SET profil = 1 WHERE x.id = a.id;
            PERFORM auk_all_zapiszaktywnosc(a.id, $3, 'Przeniesienie do profilu');
        ELSE
            v_nowa := auk_all_kopiujaukcje(a.id::integer, NULL);
            UPDATE auk_all_aukcje x SET profil = 1 WHERE x.id = v_nowa;
            PERFORM auk_all_zapiszaktywnosc(v_nowa, $3, 'Profil z aukcji ' || coalesce(a.numer_aukcji, a.id::text));
        END IF;
    END LOOP;
END $$;

-- AUK_ALL_PobierzListeKonfiguracjiDoKopiowania: inne konta serwisu tej samej firmy, do których można skopiować aukcje.
CREATE OR REPLACE FUNCTION auk_all_pobierzlistekonfiguracjidokopiowania(id_konta integer)
RETURNS TABLE(id_konta integer, nazwa_konta varchar, id_magazynu integer) LANGUAGE sql STABLE AS $$
    SELECT k.id, coalesce(auk_func_podajparametrkonf(k.id, 'nazwa'), k.id::text)::varchar,
           nullif(auk_func_podajparametrkonf(k.id, 'id_magazyn'), '')::integer
    FROM auk_konfiguracja k JOIN auk_konfiguracja z ON z.id = $1
    WHERE k.id <> $1 AND k.id_systemu = z.id_systemu AND k.id_firmy = z.id_firmy ORDER BY 2;
$$;

-- AUK_ALL_GrupowaZmianaIlosciTable: zaznaczone, wystawione aukcje konta z proponowaną ilością i ceną (okno grupowej zmiany).
-- @typ_ilosc / @typ_cena jak w oknie; pusty typ zostawia bieżącą wartość (ilosc = pozostało, nowa cena = cena KT).
DO $$ BEGIN
    CREATE TYPE auk_all_grupowazmiana_wiersz AS (id integer, numer varchar, aukcja varchar, tytul varchar, artykul varchar,
        indeks_katalogowy varchar, indeks_handlowy varchar, jednostka varchar, ilosc integer, pozostalo integer, stan numeric,
        iloscdostepna numeric, stan_jm numeric, iloscdostepna_jm numeric, cena_kt numeric, nowa_cena_kt numeric, cena_min numeric, cena_wyw numeric);
EXCEPTION WHEN duplicate_object THEN NULL;
END $$;
CREATE OR REPLACE FUNCTION auk_all_grupowazmianailoscitable(id_uzytkownika integer, id_konta integer, typ_ilosc varchar DEFAULT '',
        ilosc integer DEFAULT 0, typ_cena varchar DEFAULT '', cena numeric DEFAULT 0, guid_sesji_pobranych_aukcji varchar DEFAULT '')
RETURNS SETOF auk_all_grupowazmiana_wiersz LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce($7, '') <> '' THEN
        PERFORM auk_all_zapiszpobraneoferty($2, $7, true);
    END IF;
    RETURN QUERY
    SELECT a.id::integer, a.numer_aukcji::varchar, (a.numer_aukcji || ' ' || coalesce(a.tytul, ''))::varchar, a.tytul::varchar,
           concat_ws(' ', art.nazwa, art.nazwa2)::varchar, art.indeks_katalogowy::varchar, art.indeks_handlowy::varchar,
           coalesce(a.jednostka_mag, art.jednostka)::varchar,
           greatest(1, CASE $3 WHEN 'stan bieżący' THEN floor(art.stan / coalesce(nullif(a.przelicznik_jednostka_mag, 0), 1))::integer
                               WHEN 'ilość dostępna' THEN floor((art.stan - art.zarezerwowano) / coalesce(nullif(a.przelicznik_jednostka_mag, 0), 1))::integer
                               WHEN 'ustaw na 1' THEN 1
                               WHEN 'wybrana ilość' THEN $4
                               ELSE coalesce(a.ilosc_dostepna, 0) END),
           coalesce(a.ilosc_dostepna, 0), art.stan, art.stan - art.zarezerwowano,
           art.stan / coalesce(nullif(a.przelicznik_jednostka_mag, 0), 1), (art.stan - art.zarezerwowano) / coalesce(nullif(a.przelicznik_jednostka_mag, 0), 1),
           a.cena_kt,
           round(greatest(1, CASE $5 WHEN 'aktualne sprzedaży' THEN coalesce(art.cena_brutto, a.cena_kt) * coalesce(a.przelicznik_jednostka_mag, 1)
                                     WHEN 'na wartość' THEN $6
                                     ELSE coalesce(a.cena_kt, 0) END), 2),
           a.cena_min, a.cena_wyw
    FROM auk_all_aukcje a LEFT JOIN artykul art ON art.id_artykulu = a.id_artykulu
    WHERE a.id_konta = $2 AND a.kod_statusu = 'T' AND coalesce(a.numer_aukcji, '') <> ''
      AND a.id IN (SELECT auk_all_aukcjezaznaczone(0, $1))
    ORDER BY a.tytul;
END $$;

-- dbo.AUK_ALL_FuncT_ListaTransakcjiDoAukcji(@IdKonta, @nrAukcji, @idFirmy): transakcje z pozycjami aukcji o numerze.
CREATE OR REPLACE FUNCTION auk_all_funct_listatransakcjidoaukcji(integer, varchar, integer)
RETURNS TABLE(numer_aukcji varchar, id integer, id_allegro varchar, login_allegro varchar, email varchar, nazwa varchar, data timestamp,
              id_transakcji varchar, numer_zam_mag varchar, ilosc integer, miejscowosc_wys varchar, kod_pocztowy_wys varchar,
              nazwa_firmy_wys varchar, odbiorca_wys varchar, ulica_lokal_wys varchar, telefon_wys varchar, anulowana boolean,
              wplata_payu numeric, data_zakonczenia_platnosci timestamp, wplata_reczna numeric, wartosc_brutto_pozycja numeric,
              wartosc_transakcja numeric, koszt_dostawy numeric)
LANGUAGE sql STABLE AS $$
    SELECT p.numer_aukcji::varchar, t.id, t.id_loginu_allegro::varchar, t.login_allegro::varchar, t.email::varchar, t.nazwa_kontrahenta::varchar,
           t.data_transakcji, t.id_transakcji::varchar, t.numer_zam_mag::varchar, p.ilosc, t.miejscowosc_wys::varchar, t.kod_pocztowy_wys::varchar,
           t.nazwa_firmy_wys::varchar, t.odbiorca_wys::varchar, t.ulica_lokal_wys::varchar, t.telefon_wys::varchar, t.anulowana,
           t.wplata_payu, t.data_zakonczenia_platnosci, t.wplata_reczna, p.cena * p.ilosc, t.wartosc_transakcja, t.koszt_dostawy
    FROM auk_all_transakcje t JOIN auk_all_transakcje_pozycja p ON p.id_transakcji = t.id_transakcji
    JOIN auk_konfiguracja k ON k.id = t.id_konta
    WHERE t.id_konta = $1 AND p.numer_aukcji = $2 AND k.id_firmy = coalesce($3, k.id_firmy)
    ORDER BY t.data_transakcji DESC;
$$;

-- AUK_ALL_PobierzZdjecia(@typ, @id_obiektu): zdjęcia towaru (typ Artykul) albo towaru aukcji z zaznaczeniem wybranych
-- do aukcji (typ Aukcja: pola zdjęć aukcji z id ARTYKUL_BLOB; miniatura = zdjęcie główne).
CREATE OR REPLACE FUNCTION auk_all_pobierzzdjecia(typ varchar, id_obiektu integer)
RETURNS TABLE(zdjecie bytea, domyslne boolean, wybrane boolean, miniatura boolean, id_artykulu integer, id_bloba integer, fid_wartosc integer,
              guid_artykul_blob varchar, nazwa_zdjecia varchar)
LANGUAGE sql STABLE AS $$
    SELECT b.zdjecie, b.domyslne_aukcje = 1, CASE WHEN a.id IS NULL THEN true ELSE p.fid_numer IS NOT NULL END,
           CASE WHEN a.id IS NULL THEN b.domyslne_aukcje = 1 ELSE coalesce(p.fid_rodzaj_rest, 0) = 1 END,
           art.id_artykulu, b.id_bloba::integer, coalesce(p.fid_numer, 0), b.id_bloba::varchar, coalesce(b.nazwa, '')::varchar
    FROM artykul art
    LEFT JOIN auk_all_aukcje a ON $1 IN ('Aukcja', '0') AND a.id = $2
    JOIN artykul_blob b ON b.indeks_katalogowy = art.indeks_katalogowy
    LEFT JOIN auk_all_aukcje_pola p ON p.id_aukcji = a.id AND p.fid_typ_rest = 4 AND p.fid_wartosc = b.id_bloba::text
    WHERE b.zdjecie IS NOT NULL
      AND ((($1 IN ('Aukcja', '0')) AND art.id_artykulu = (SELECT x.id_artykulu FROM auk_all_aukcje x WHERE x.id = $2))
        OR ($1 NOT IN ('Aukcja', '0') AND art.id_artykulu = $2))
    ORDER BY coalesce(p.fid_numer, 1000), b.domyslne_aukcje DESC, b.id_bloba;
$$;

-- Warianty zestawów: składniki wariantu aukcji, wszystkie warianty towaru, domyślny wariant towaru.
CREATE OR REPLACE FUNCTION auk_all_funct_zestawytowarudlaaukcji(integer)
RETURNS TABLE(nazwa varchar, nazwa2 varchar, indeks_handlowy varchar, indeks_katalogowy varchar, kod_kreskowy varchar, ilosc numeric,
              cena_brutto numeric, jednostka varchar)
LANGUAGE sql STABLE AS $$
    SELECT art.nazwa::varchar, art.nazwa2::varchar, art.indeks_handlowy::varchar, art.indeks_katalogowy::varchar, art.kod_kreskowy::varchar,
           s.ilosc, s.cena_brutto, art.jednostka::varchar
    FROM auk_all_aukcje a JOIN zestaw_skladnik s ON s.id_wariantu = a.id_wariantu_zestawu JOIN artykul art ON art.id_artykulu = s.id_artykulu
    WHERE a.id = $1 ORDER BY art.nazwa;
$$;

CREATE OR REPLACE FUNCTION auk_all_funct_zestawytowaru(integer, integer)
RETURNS TABLE(id_wariantu integer, wariant varchar, towar varchar, ilosc numeric, jednostka varchar, cena numeric, wartosc_pozycji numeric,
              domyslny smallint)
LANGUAGE sql STABLE AS $$
    SELECT w.id_wariantu, w.nazwa::varchar, art.nazwa::varchar, s.ilosc, art.jednostka::varchar, s.cena_brutto, round(s.ilosc * s.cena_brutto, 2), w.domyslny
    FROM zestaw_wariant w JOIN zestaw_skladnik s ON s.id_wariantu = w.id_wariantu JOIN artykul art ON art.id_artykulu = s.id_artykulu
    WHERE w.id_artykulu = $2 ORDER BY w.id_wariantu, art.nazwa;
$$;

-- Zawsze jeden wiersz: rodzaj towaru oraz wariant domyślny (albo jedyny); ID_WARIANTU 0 = trzeba wybrać wariant.
CREATE OR REPLACE FUNCTION auk_all_funct_domyslnyzestawtowaru(integer, integer)
RETURNS TABLE(rodzaj varchar, id_wariantu integer, wariant varchar) LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT art.rodzaj FROM artykul art WHERE art.id_artykulu = $2), '')::varchar,
           coalesce(w.id_wariantu, 0), coalesce(w.nazwa, '')::varchar
    FROM (SELECT 1) x
    LEFT JOIN LATERAL (SELECT v.id_wariantu, v.nazwa FROM zestaw_wariant v WHERE v.id_artykulu = $2
                         AND (v.domyslny = 1 OR (SELECT count(*) FROM zestaw_wariant c WHERE c.id_artykulu = $2) = 1)
                       ORDER BY v.domyslny DESC, v.id_wariantu LIMIT 1) w ON true;
$$;

-- AUK_ALL_ZmienSkladnikiZestawu: inny wariant zestawu aukcji.
CREATE OR REPLACE FUNCTION auk_all_zmienskladnikizestawu(id_konta integer, id_aukcji integer, id_artykulu integer, id_wariantu_zestawu integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM zestaw_wariant w WHERE w.id_wariantu = $4 AND w.id_artykulu = $3) THEN
        RAISE EXCEPTION 'Wariant % nie należy do zestawu %', $4, $3;
    END IF;
    UPDATE auk_all_aukcje a SET id_wariantu_zestawu = $4 WHERE a.id = $2 AND a.id_konta = $1;
END $$;

-- AUK_ALL_PrzypiszArtykul: towar (w jednostce i z przelicznikiem, z wariantem zestawu) dla aukcji albo zaznaczonych
-- aukcji i ich pozycji transakcji.
CREATE OR REPLACE FUNCTION auk_all_przypiszartykul(id_artykulu integer, id_aukcji integer, id_uzytkownika integer DEFAULT NULL,
        skrot_jednostka varchar DEFAULT NULL, przelicznik numeric DEFAULT 1, id_wariantu_zestawu integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM artykul art WHERE art.id_artykulu = $1) THEN
        RAISE EXCEPTION 'Nie znaleziono towaru %', $1;
    END IF;
    UPDATE auk_all_aukcje a SET id_artykulu = $1, jednostka_mag = coalesce(nullif($4, ''), a.jednostka_mag),
           przelicznik_jednostka_mag = coalesce(nullif($5, 0), 1), id_wariantu_zestawu = nullif($6, 0)
    WHERE a.id IN (SELECT auk_all_aukcjezaznaczone($2, $3));
    UPDATE auk_all_transakcje_pozycja p SET id_artykulu = $1
    FROM auk_all_aukcje a WHERE a.id IN (SELECT auk_all_aukcjezaznaczone($2, $3))
      AND (p.id_aukcji = a.id OR (coalesce(a.numer_aukcji, '') <> '' AND p.numer_aukcji = a.numer_aukcji
                                  AND p.id_transakcji IN (SELECT t.id_transakcji FROM auk_all_transakcje t WHERE t.id_konta = a.id_konta)));
    PERFORM auk_all_zapiszaktywnosc(x, $3, 'Przypisanie towaru ' || $1) FROM auk_all_aukcjezaznaczone($2, $3) x;
END $$;

-- AUK_ALL_PrzypiszArtykulBSL: towar dla produktu BaseLinkera (pozycje zamówień konta z tym id produktu).
CREATE OR REPLACE FUNCTION auk_all_przypiszartykulbsl(id_artykulu integer, id_zew varchar, id_konta integer, id_uzytkownika integer DEFAULT NULL,
        skrot_jednostka varchar DEFAULT NULL, przelicznik numeric DEFAULT 1)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_transakcje_pozycja p SET id_artykulu = $1
    WHERE p.id_produktu_zew = $2 AND p.id_transakcji IN (SELECT t.id_transakcji FROM auk_all_transakcje t WHERE t.id_konta = $3);
$$;

-- AUK_ALL_AutoPrzypiszArtDoAukcji: towar, którego kod kreskowy (@nazwa_pola 'EAN') albo indeks katalogowy ('Nr Katalogowy')
-- równa się wartości parametru kategorii @fid_pola aukcji.
CREATE OR REPLACE FUNCTION auk_all_autoprzypiszartdoaukcji(id_aukcji numeric, nazwa_pola varchar DEFAULT '', fid_pola integer DEFAULT 0,
                                                          id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_wartosc text := (SELECT p.fid_wartosc FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $1 AND p.fid_numer = $3 AND p.fid_typ_rest IN (2, 3) LIMIT 1);
    v_art integer;
BEGIN
    IF coalesce(v_wartosc, '') = '' THEN
        RETURN;
    END IF;
    SELECT art.id_artykulu INTO v_art FROM artykul art
    WHERE (upper($2) LIKE '%KATALOG%' AND art.indeks_katalogowy = v_wartosc) OR (upper($2) NOT LIKE '%KATALOG%' AND art.kod_kreskowy = v_wartosc)
    ORDER BY art.id_artykulu LIMIT 1;
    IF v_art IS NOT NULL THEN
        PERFORM auk_all_przypiszartykul(v_art, $1::integer, $4, NULL, 1, 0);
    END IF;
END $$;

-- Pola formularza, których kategoria serwisu (albo jej kategoria nadrzędna) nie dopuszcza: LICYTACJA, WYSYLKAWCIAGU, PLATNEODBIOR.
CREATE TABLE IF NOT EXISTS auk_all_kategorie_wykluczenia (
    catid varchar(50) NOT NULL,
    nazwa_pola varchar(30) NOT NULL,
    PRIMARY KEY (catid, nazwa_pola)
);

-- dbo.AUK_ALL_Func_SprawdzWykluczeniaKategorii(@id_kategorii, @nazwa_pola): 1 gdy pole jest w kategorii wykluczone.
CREATE OR REPLACE FUNCTION auk_all_func_sprawdzwykluczeniakategorii(varchar, varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    WITH RECURSIVE sciezka(catid) AS (
        SELECT $1::varchar
        UNION
        SELECT k.catparent FROM auk_all_kategorie k JOIN sciezka s ON k.catid = s.catid WHERE k.catparent IS NOT NULL)
    SELECT CASE WHEN EXISTS (SELECT 1 FROM auk_all_kategorie_wykluczenia w JOIN sciezka s ON s.catid = w.catid WHERE w.nazwa_pola = $2) THEN 1 ELSE 0 END;
$$;

-- AUK_ALL_GetKategorieArtykulowMAG_Tree: drzewo kategorii towarów (ID, PARENTID) z węzłem "Wszystkie" (ID 0) na początku.
CREATE OR REPLACE FUNCTION auk_all_getkategorieartykulowmag_tree(id_firmy integer DEFAULT NULL, id_magazynu integer DEFAULT NULL)
RETURNS TABLE(id integer, parentid integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT 0, NULL::integer, 'Wszystkie'::varchar
    UNION ALL
    (SELECT k.id_kategorii, coalesce(k.id_nadrzednej, 0), k.nazwa::varchar FROM kategoria_artykulu k ORDER BY k.nazwa);
$$;
