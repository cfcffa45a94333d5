-- Zmiany ofert wystawionych w serwisie aukcyjnym: cena, ilość, pola oferty, pełna edycja, ponowna aktywacja,
-- kończenie ofert bez stanu, ponowne wystawienie i kopia oferty do innego konta.

-- Kopia aukcji (nagłówek i pola) jako nowy szkic bez numeru serwisu; zwraca id nowej aukcji.
CREATE OR REPLACE FUNCTION auk_all_kopiujaukcje(p_id_aukcji integer, p_id_konta integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_nowa integer := nextval('auk_all_aukcje_id_seq');
BEGIN
    INSERT INTO auk_all_aukcje
    SELECT (jsonb_populate_record(a, jsonb_build_object('id', v_nowa, 'id_konta', coalesce(p_id_konta, a.id_konta), 'numer_aukcji', NULL,
            'kod_statusu', 'D', 'wystawiona', 0, 'zakonczona', 0, 'archiwum', 0, 'importowana', false, 'data_utworzenia', now(),
            'data_wystawienia', NULL, 'data_zakonczenia', NULL, 'ilosc_ofert', 0, 'ilosc_wejsc', NULL, 'ilosc_obserwowanych', NULL,
            'koszt_wystawienia', NULL))).*
    FROM auk_all_aukcje a WHERE a.id = p_id_aukcji;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'Nie znaleziono aukcji %', p_id_aukcji;
    END IF;
    INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc)
    SELECT v_nowa, p.fid_numer, p.fid_typ_rest, p.fid_rodzaj_rest, p.fid_wartosc FROM auk_all_aukcje_pola p WHERE p.id_aukcji = p_id_aukcji;
    RETURN v_nowa;
END $$;

-- Polecenie na ofertach (publikacja / zmiana ilości): PUT polecenia, potem jego zadania; zwraca komunikaty nieudanych zadań albo NULL.
CREATE OR REPLACE FUNCTION auk_all_polecenieofert(p_id_konta integer, p_rodzaj varchar, p_tresc jsonb, p_numery text[])
RETURNS text LANGUAGE plpgsql AS $$
DECLARE
    v_sciezka text := '/sale/' || p_rodzaj || '/' || gen_random_uuid();
    v_bledy text;
BEGIN
    PERFORM auk_all_api(p_id_konta, 'PUT', v_sciezka, (p_tresc || jsonb_build_object('offerCriteria', jsonb_build_array(jsonb_build_object(
        'type', 'CONTAINS_OFFERS', 'offers', (SELECT jsonb_agg(jsonb_build_object('id', n)) FROM unnest(p_numery) n)))))::text);
    SELECT string_agg((t -> 'offer' ->> 'id') || ': ' || coalesce(t ->> 'message', ''), E'\n') INTO v_bledy
    FROM jsonb_array_elements(auk_all_api(p_id_konta, 'GET', v_sciezka || '/tasks')::jsonb -> 'tasks') t WHERE t ->> 'status' <> 'SUCCESS';
    RETURN v_bledy;
END $$;

-- AUK_ALL_doChangePriceCommand: nowa cena Kup Teraz oferty (PUT /offers/{numer}/change-price-commands/{id}).
CREATE OR REPLACE FUNCTION auk_all_dochangepricecommand(id_konta integer, id_aukcji integer, numer_aukcji varchar, cenakupteraz numeric,
                                                       id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_polecenie varchar := gen_random_uuid()::varchar;
    v_wynik jsonb;
BEGIN
    v_wynik := auk_all_api($1, 'PUT', '/offers/' || $3 || '/change-price-commands/' || v_polecenie, jsonb_build_object('id', v_polecenie,
        'input', jsonb_build_object('buyNowPrice', jsonb_build_object('amount', to_char($4, 'FM9999999990.00'),
            'currency', coalesce((SELECT a.waluta FROM auk_all_aukcje a WHERE a.id = $2), 'PLN'))))::text)::jsonb;
    IF v_wynik -> 'output' ->> 'status' <> 'SUCCESS' THEN
        RAISE EXCEPTION 'Serwis nie zmienił ceny oferty %: %', $3, coalesce(v_wynik -> 'output' -> 'errors' -> 0 ->> 'userMessage', v_wynik -> 'output' ->> 'status');
    END IF;
    UPDATE auk_all_aukcje a SET cena_kt = $4 WHERE a.id = $2;
    INSERT INTO auk_all_dziennik_aukcje (id_konta, item_id, change_type, change_date2, current_price)
    SELECT $1, $3::numeric, 'now', now(), $4 WHERE $3 ~ '^\d+$';
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, $2, 'Aukcja', coalesce($5, 0), 'Zmiana ceny', $3 || ': ' || $4);
END $$;

-- AUK_ALL_PutSaleOfferQuantityChangeCommands: nowa liczba dostępnych sztuk oferty (polecenie zmiany ilości, FIXED).
CREATE OR REPLACE FUNCTION auk_all_putsaleofferquantitychangecommands(id_konta integer, id_aukcji integer, numer_aukcji varchar, ilosc integer,
                                                                     id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_bledy text;
BEGIN
    v_bledy := auk_all_polecenieofert($1, 'offer-quantity-change-commands',
                                      jsonb_build_object('modification', jsonb_build_object('changeType', 'FIXED', 'value', $4)), ARRAY[$3::text]);
    IF v_bledy IS NOT NULL THEN
        RAISE EXCEPTION '%', v_bledy;
    END IF;
    UPDATE auk_all_aukcje a SET ilosc_wystawiona = coalesce(a.ilosc_wystawiona, 0) - coalesce(a.ilosc_dostepna, 0) + $4, ilosc_dostepna = $4 WHERE a.id = $2;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, $2, 'Aukcja', coalesce($5, 0), 'Zmiana ilości', $3 || ': ' || $4);
END $$;

-- AUK_ALL_PutSaleOffes: zmienione pola oferty (JSON oferty z @data) do serwisu (PATCH /sale/product-offers/{numer}).
CREATE OR REPLACE FUNCTION auk_all_putsaleoffes(id_konta integer, id_aukcji integer, numer_aukcji varchar, id_uzytkownika integer DEFAULT NULL,
                                               data text DEFAULT NULL, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_oferta jsonb;
BEGIN
    v_oferta := auk_all_api($1, 'PATCH', '/sale/product-offers/' || $3, $5)::jsonb;
    PERFORM auk_all_zapiszofertezserwisu($2, v_oferta);
    UPDATE auk_all_aukcje a SET tytul = coalesce(left(v_oferta ->> 'name', 75), a.tytul) WHERE a.id = $2;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, $2, 'Aukcja', coalesce($4, 0), 'Zmiana pól aukcji', $3);
    errormessage := '';
EXCEPTION WHEN OTHERS THEN
    errormessage := SQLERRM;
END $$;

-- AUK_ALL_PutSaleOffesFull: cała edytowana aukcja (nagłówek i pola) do serwisu; ilość i cena nagłówka z pól 5 i 8 edytora.
CREATE OR REPLACE FUNCTION auk_all_putsaleoffesfull(id_konta integer, id_aukcji integer, id_uzytkownika integer DEFAULT NULL,
                                                   INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_numer varchar := (SELECT a.numer_aukcji FROM auk_all_aukcje a WHERE a.id = $2 AND a.id_konta = $1);
BEGIN
    IF coalesce(v_numer, '') = '' THEN
        errormessage := 'Aukcja nie jest wystawiona w serwisie.';
        RETURN;
    END IF;
    UPDATE auk_all_aukcje a SET ilosc_wystawiona = coalesce(floor(nullif(f.w ->> '5', '')::numeric)::integer, a.ilosc_wystawiona),
           cena_kt = coalesce(nullif(f.w ->> '8', '')::numeric, a.cena_kt)
      FROM (SELECT jsonb_object_agg(p.fid_numer::text, p.fid_wartosc) w FROM auk_all_aukcje_pola p WHERE p.id_aukcji = $2 AND p.fid_typ_rest = 1) f
     WHERE a.id = $2;
    SELECT e.errormessage INTO errormessage FROM auk_all_putsaleoffes($1, $2, v_numer, $3, auk_all_jsonofertyzezdjeciami($1, $2)::text) e;
END $$;

-- AUK_ALL_ReaktywujAukcje: ponowna aktywacja zakończonej oferty w serwisie (ta sama oferta, polecenie ACTIVATE).
CREATE OR REPLACE FUNCTION auk_all_reaktywujaukcje(id_konta integer, id_aukcji integer, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce((SELECT a.numer_aukcji FROM auk_all_aukcje a WHERE a.id = $2 AND a.id_konta = $1), '') = '' THEN
        errormessage := 'Aukcja nie ma numeru w serwisie.';
        RETURN;
    END IF;
    SELECT w.errormessage INTO errormessage FROM auk_all_wystawaukcje($1, $2, NULL) w;
END $$;

-- AUK_ALL_ZakonczBezStanu: kończy w serwisie trwające oferty konta, których towar nie ma stanu.
CREATE OR REPLACE FUNCTION auk_all_zakonczbezstanu(id_konta integer, id_uzytkownika integer DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_numery text[];
    v_bledy text;
BEGIN
    SELECT array_agg(a.numer_aukcji::text) INTO v_numery FROM auk_all_aukcje a JOIN artykul art ON art.id_artykulu = a.id_artykulu
     WHERE a.id_konta = $1 AND a.kod_statusu = 'T' AND coalesce(a.numer_aukcji, '') <> '' AND art.stan <= 0;
    IF v_numery IS NULL THEN
        RETURN;
    END IF;
    v_bledy := coalesce(auk_all_wyslijzakonczenieofert($1, v_numery), '');
    PERFORM auk_all_oznaczzakonczoneaukcje($1, ARRAY(SELECT n FROM unnest(v_numery) n
        WHERE n <> ALL (ARRAY(SELECT split_part(l, ':', 1) FROM regexp_split_to_table(v_bledy, E'\n') l WHERE l <> ''))), $2, 'Brak stanu');
    IF v_bledy <> '' THEN
        RAISE EXCEPTION '%', v_bledy;
    END IF;
END $$;

-- AUK_ALL_WystawPonownieAukcje: kopia zakończonej aukcji (albo zaznaczonych) wystawiona jako nowa oferta; id ostatniej
-- kopii w id_aukcji_new (zostaje jako szkic, gdy serwis odmówi).
CREATE OR REPLACE FUNCTION auk_all_wystawponownieaukcje(id_aukcji integer, id_uzytkownika integer DEFAULT NULL,
                                                       INOUT id_aukcji_new integer DEFAULT NULL, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    a record;
BEGIN
    FOR a IN SELECT x.id::integer, x.id_konta FROM auk_all_aukcje x WHERE x.id IN (SELECT auk_all_aukcjezaznaczone($1, $2)) ORDER BY x.id LOOP
        id_aukcji_new := auk_all_kopiujaukcje(a.id, a.id_konta);
        errormessage := concat_ws(E'\n', nullif(errormessage, ''), nullif((SELECT w.errormessage FROM auk_all_wystawaukcje(a.id_konta, id_aukcji_new, $2) w), ''));
    END LOOP;
    IF id_aukcji_new IS NULL THEN
        errormessage := 'Nie znaleziono aukcji ' || $1;
    END IF;
END $$;

-- AUK_ALL_KopiujAukcjeDoKonta: kopia aukcji jako szkic w innym koncie, z cennikiem wysyłki i warunkami posprzedażowymi tego konta.
CREATE OR REPLACE FUNCTION auk_all_kopiujaukcjedokonta(id_konta integer, id_aukcji integer, id_uzytkownika integer DEFAULT NULL,
                                                      cennik varchar DEFAULT NULL, reklamacje varchar DEFAULT NULL,
                                                      zwrtoty varchar DEFAULT NULL, gwarancje varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_nowa integer := auk_all_kopiujaukcje($2, $1);
    w record;
BEGIN
    UPDATE auk_all_aukcje a SET id_firmy = k.id_firmy FROM auk_konfiguracja k WHERE k.id = $1 AND a.id = v_nowa;
    FOR w IN SELECT * FROM (VALUES (22, $4), (41, $5), (42, $6), (43, $7)) v(fid, wartosc) LOOP
        DELETE FROM auk_all_aukcje_pola p WHERE p.id_aukcji = v_nowa AND p.fid_typ_rest = 1 AND p.fid_numer = w.fid;
        INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc)
        SELECT v_nowa, w.fid, 1, 0, w.wartosc WHERE coalesce(w.wartosc, '') <> '';
    END LOOP;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, v_nowa, 'Aukcja', coalesce($3, 0), 'Kopia aukcji z innego konta', $2::text);
END $$;

-- AUK_ALL_WystawZProfilu: nowa aukcja z profilu dla towaru (tytuł, ilość, cena, zdjęcia i koniec wg wyborów okna; kategoria
-- z profilu, opis @opis_new) wystawiona w serwisie. "pomiń" nie wystawia towaru, który ma już trwającą aukcję na koncie.
CREATE OR REPLACE FUNCTION auk_all_wystawzprofilu(id_aukcji integer, id_artykulu integer, id_uzytkownika integer DEFAULT NULL,
                                                 tytul varchar DEFAULT NULL, ilosc varchar DEFAULT NULL, cena varchar DEFAULT NULL,
                                                 zdjecia varchar DEFAULT NULL, wystawianie varchar DEFAULT NULL, koncz_aukcje smallint DEFAULT 0,
                                                 kategoria varchar DEFAULT NULL, opis_new text DEFAULT NULL, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    p record;
    art record;
    v_nowa integer;
    v_tytul varchar;
BEGIN
    SELECT * INTO p FROM auk_all_aukcje a WHERE a.id = $1;
    SELECT * INTO art FROM artykul x WHERE x.id_artykulu = $2;
    IF p.id IS NULL OR art.id_artykulu IS NULL THEN
        errormessage := 'Nie znaleziono profilu ' || $1 || ' lub towaru ' || $2;
        RETURN;
    END IF;
    IF $8 = 'pomiń' AND EXISTS (SELECT 1 FROM auk_all_aukcje a WHERE a.id_konta = p.id_konta AND a.id_artykulu = $2 AND a.kod_statusu = 'T') THEN
        errormessage := '';
        RETURN;
    END IF;
    v_tytul := left(CASE $4 WHEN 'nazwa towaru + nazwa c.d.' THEN concat_ws(' ', art.nazwa, art.nazwa2)
                            WHEN 'nazwa towaru + producent' THEN concat_ws(' ', art.nazwa, art.producent)
                            WHEN 'indeks katalogowy + nazwa' THEN concat_ws(' ', art.indeks_katalogowy, art.nazwa)
                            WHEN 'indeks handlowy + nazwa' THEN concat_ws(' ', art.indeks_handlowy, art.nazwa)
                            ELSE art.nazwa END, 75);
    v_nowa := auk_all_kopiujaukcje($1, p.id_konta);
    UPDATE auk_all_aukcje a SET id_artykulu = $2, profil = 0, tytul = v_tytul, koncz_aukcje = coalesce($9, 0),
           ilosc_wystawiona = CASE $5 WHEN 'stan bieżący' THEN floor(art.stan)::integer WHEN 'ilość dostępna' THEN floor(art.stan - art.zarezerwowano)::integer
                                      WHEN 'ustaw na 1' THEN 1 ELSE a.ilosc_wystawiona END,
           cena_kt = CASE WHEN $6 = 'domyślna sprzedaży' THEN coalesce(art.cena_brutto, a.cena_kt) ELSE a.cena_kt END
     WHERE a.id = v_nowa;
    UPDATE auk_all_aukcje_pola f SET fid_wartosc = v_tytul WHERE f.id_aukcji = v_nowa AND f.fid_typ_rest = 1 AND f.fid_numer = 1;
    DELETE FROM auk_all_aukcje_pola f WHERE f.id_aukcji = v_nowa AND f.fid_typ_rest = 1 AND f.fid_numer = 341;
    INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc)
    SELECT v_nowa, 341, 1, 0, $11 WHERE coalesce($11, '') <> '';
    BEGIN
        DELETE FROM auk_all_aukcje_pola f WHERE f.id_aukcji = v_nowa AND f.fid_typ_rest = 4;
        INSERT INTO auk_all_aukcje_pola (id_aukcji, fid_numer, fid_typ_rest, fid_rodzaj_rest, fid_wartosc)
        SELECT v_nowa, 200 + row_number() OVER (ORDER BY b.domyslne_aukcje DESC, b.id_bloba), 4,
               CASE WHEN row_number() OVER (ORDER BY b.domyslne_aukcje DESC, b.id_bloba) = 1 THEN 1 ELSE 0 END, auk_all_wyslijzdjecie(p.id_konta, b.id_bloba)
        FROM artykul_blob b
        WHERE b.indeks_katalogowy = art.indeks_katalogowy AND ($7 = 'wszystkie' OR ($7 = 'tylko domyślne' AND b.domyslne_aukcje = 1));
    EXCEPTION WHEN OTHERS THEN
        errormessage := regexp_replace(SQLERRM, '^plpy\.Error: ', '');
        RETURN;
    END;
    SELECT w.errormessage INTO errormessage FROM auk_all_wystawaukcje(p.id_konta, v_nowa, $3) w;
END $$;
