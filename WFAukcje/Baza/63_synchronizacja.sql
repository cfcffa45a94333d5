-- Synchronizacja z serwisem aukcyjnym: przetworzenie pobranych ofert i zamówień (AUK_Synchronizacja), pobranie
-- pojedynczej oferty, odświeżenie stanu publikacji, wystawienie oferty i status realizacji zamówienia.

-- Identyfikator pozycji zamówienia serwisu (lineItem.id) dla każdej pozycji transakcji.
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS id_aktu_zakupowego varchar(50);

-- Nagłówki ofert konta z GET /sale/offers?<zapytanie> do AUK_ALL_OFERTY_POBRANE_TMP pod nowym GUID (jak RequesyRest.PobierzAukcje).
CREATE OR REPLACE FUNCTION auk_all_pobierzoferty(p_id_konta integer, p_zapytanie text)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE
    v_guid varchar(50) := gen_random_uuid()::varchar;
    v_strona jsonb;
    v_offset integer := 0;
BEGIN
    LOOP
        v_strona := auk_all_api(p_id_konta, 'GET', '/sale/offers?' || p_zapytanie || '&limit=1000&offset=' || v_offset)::jsonb;
        INSERT INTO auk_all_oferty_pobrane_tmp (guid_sesji, id_konta, numer_aukcji, tytul, id_kategorii, status_publikacji, format_sprzedazy, cena, waluta,
            ilosc_dostepna, ilosc_sprzedana, data_rozpoczecia, data_zakonczenia, sygnatura, url_miniatura)
        SELECT v_guid, p_id_konta, o ->> 'id', left(o ->> 'name', 250), o -> 'category' ->> 'id', o -> 'publication' ->> 'status',
               o -> 'sellingMode' ->> 'format', (o -> 'sellingMode' -> 'price' ->> 'amount')::numeric, o -> 'sellingMode' -> 'price' ->> 'currency',
               (o -> 'stock' ->> 'available')::integer, (o -> 'stock' ->> 'sold')::integer,
               (coalesce(o -> 'publication' ->> 'startedAt', o -> 'publication' ->> 'startingAt')::timestamptz)::timestamp,
               (coalesce(o -> 'publication' ->> 'endedAt', o -> 'publication' ->> 'endingAt')::timestamptz)::timestamp,
               o -> 'external' ->> 'id', o -> 'primaryImage' ->> 'url'
        FROM jsonb_array_elements(v_strona -> 'offers') o;
        v_offset := v_offset + 1000;
        EXIT WHEN jsonb_array_length(v_strona -> 'offers') = 0 OR v_offset >= coalesce((v_strona ->> 'totalCount')::integer, 0);
    END LOOP;
    RETURN v_guid;
END $$;

-- AUK_Synchronizacja: @tryb 0 oferty trwające (nowe są importowane), 1 oferty zakończone (aktualizuje tylko znane), 2 bez ofert.
-- Zamówienia: zdarzenia sesji do dziennika transakcji, formularze zamówień konta z tabel pośrednich (serwis i BaseLinker)
-- do AUK_ALL_TRANSAKCJE i pozycji (z kontrahentem), zakupy bez formularza do AUK_ALL_TRANSAKCJE_BEZ_FOD,
-- anulowania kupującego; przetworzone wiersze pośrednie są usuwane, OST_DEAL_EVENT_ID konta przesuwa się naprzód.
CREATE OR REPLACE FUNCTION auk_synchronizacja(tryb integer, id_konta integer, id_uzytkownika integer DEFAULT NULL,
                                              guid_sesji_pobranych_aukcji varchar DEFAULT '', guid_sesji_transakcji varchar DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id_firmy integer;
    v_oferty integer := 0;
    v_transakcje integer := 0;
    z record;
    v_kontrahent integer;
    v_id integer;
BEGIN
    SELECT k.id_firmy INTO v_id_firmy FROM auk_konfiguracja k WHERE k.id = $2;
    IF v_id_firmy IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono konta %', $2;
    END IF;

    IF coalesce($4, '') <> '' AND $1 IN (0, 1) THEN
        v_oferty := auk_all_zapiszpobraneoferty($2, $4, $1 = 1);
        DELETE FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $4;
    END IF;

    IF coalesce($5, '') <> '' THEN
        INSERT INTO auk_all_dziennik_transakcje (id_konta, deal_event_id, deal_event_type, deal_event_time2, deal_id, deal_transaction_id,
            deal_item_id, deal_buyer_id, deal_quantity)
        SELECT d.id_konta, d.deal_event_id, d.deal_event_type, d.deal_event_time, d.deal_id, left(d.deal_transaction_id, 30),
               d.deal_item_id, d.deal_buyer_id, d.deal_quantity
        FROM auk_all_dziennik_transakcje_tmp d WHERE d.id_konta = $2 AND d.guid_sesji = $5 ORDER BY d.deal_event_id, d.id;
    END IF;

    FOR z IN SELECT * FROM auk_all_zamowienia_tmp t WHERE t.id_konta = $2 ORDER BY t.id LOOP
        SELECT min(kh.id_kontrahenta) INTO v_kontrahent FROM kontrahent kh
         WHERE kh.id_firmy = v_id_firmy AND (kh.login_allegro = z.kupujacy_login OR (z.kupujacy_login IS NULL AND kh.adres_email = z.kupujacy_email));
        IF v_kontrahent IS NULL AND coalesce(z.kupujacy_login, z.kupujacy_email) IS NOT NULL THEN
            INSERT INTO kontrahent (id_firmy, nazwa, adres_email, id_allegro, login_allegro, kraj, kod_pocztowy, miejscowosc, ulica_lokal, telefon1, firma,
                                    nazwa_firmy, nip)
            VALUES (v_id_firmy, left(coalesce(nullif(z.kupujacy_firma, ''), nullif(trim(concat(z.kupujacy_imie, ' ', z.kupujacy_nazwisko)), ''),
                                      z.kupujacy_login, z.kupujacy_email), 255),
                    left(z.kupujacy_email, 100), CASE WHEN z.kupujacy_id ~ '^\d{1,18}$' THEN z.kupujacy_id::bigint END, left(z.kupujacy_login, 100),
                    left(z.kupujacy_kraj, 50), left(z.kupujacy_kod_poczt, 10), left(z.kupujacy_miasto, 100), left(z.kupujacy_ulica, 100),
                    left(z.kupujacy_tel, 30), CASE WHEN coalesce(z.kupujacy_firma, '') <> '' THEN 1 ELSE 0 END,
                    left(coalesce(z.kupujacy_firma, z.faktura_firma), 255), left(z.faktura_nip, 20))
            RETURNING id_kontrahenta INTO v_kontrahent;
        END IF;

        SELECT t.id INTO v_id FROM auk_all_transakcje t WHERE t.id_konta = $2 AND t.id_transakcji = z.id_zamowienia;
        IF v_id IS NULL THEN
            INSERT INTO auk_all_transakcje (id_konta, id_systemu, id_transakcji, zrodlo) VALUES ($2, coalesce(z.id_systemu, 1), z.id_zamowienia, z.zrodlo)
            RETURNING id INTO v_id;
            v_transakcje := v_transakcje + 1;
        END IF;
        UPDATE auk_all_transakcje t SET
            id_kontrahenta = coalesce(v_kontrahent, t.id_kontrahenta),
            login_allegro = left(z.kupujacy_login, 100), id_loginu_allegro = left(z.kupujacy_id, 50), email = left(z.kupujacy_email, 100),
            nazwa_kontrahenta = left(coalesce(nullif(z.kupujacy_firma, ''), nullif(trim(concat(z.kupujacy_imie, ' ', z.kupujacy_nazwisko)), ''), z.kupujacy_login), 255),
            nazwa_kontrahenta_pelna = left(coalesce(nullif(z.faktura_firma, ''), nullif(z.faktura_imie_nazwisko, ''),
                                                    nullif(trim(concat(z.faktura_imie, ' ', z.faktura_nazwisko)), ''), nullif(z.kupujacy_firma, ''),
                                                    nullif(trim(concat(z.kupujacy_imie, ' ', z.kupujacy_nazwisko)), ''), z.kupujacy_login), 255),
            koszt_dostawy = coalesce(nullif(z.dostawa_koszt, '')::numeric, 0),
            faktura = coalesce(z.faktura, 0) = 1,
            kod_statusu_transakcji = left(z.platnosc_status, 30),
            wiadomosc = left(z.wiadomosc, 1000),
            wplata_payu = CASE WHEN z.platnosc_data IS NOT NULL THEN coalesce(nullif(z.platnosc_suma, '')::numeric, 0) ELSE t.wplata_payu END,
            id_platnosci = left(z.platnosc_id, 50),
            status_platnosci = CASE WHEN z.platnosc_data IS NOT NULL THEN 'Zakończona' ELSE 'Rozpoczęta' END,
            data_rozpoczecia_platnosci = coalesce(t.data_rozpoczecia_platnosci, z.data_zamowienia),
            data_zakonczenia_platnosci = z.platnosc_data,
            forma_platnosci = left(z.platnosc_typ, 50), operator_platnosci = left(z.platnosc_dostawca, 50),
            nazwa_firmy_wys = left(z.dostawa_firma, 255),
            odbiorca_wys = left(coalesce(nullif(z.dostawa_imie_nazwisko, ''), nullif(trim(concat(z.dostawa_imie, ' ', z.dostawa_nazwisko)), '')), 255),
            nazwa_pelna_wys = left(concat_ws(' ', nullif(z.dostawa_firma, ''), coalesce(nullif(z.dostawa_imie_nazwisko, ''),
                                                 nullif(trim(concat(z.dostawa_imie, ' ', z.dostawa_nazwisko)), ''))), 255),
            kraj_wys = left(z.dostawa_kraj, 50),
            kod_pocztowy_wys = left(coalesce(z.dostawa_kod_poczt, z.po_kod_poczt), 10),
            miejscowosc_wys = left(coalesce(z.dostawa_misato, z.po_misato), 100),
            ulica_lokal_wys = left(coalesce(z.dostawa_ulica, z.po_ulica), 100),
            telefon_wys = left(coalesce(z.dostawa_tel, z.kupujacy_tel), 30),
            metoda_dostawy = left(coalesce((SELECT d.shipmentname FROM auk_all_dane_dostawy d WHERE d.shipmentid = z.dostawa_metoda ORDER BY d.id_systemu LIMIT 1),
                                           z.dostawa_metoda), 100),
            kod_punktu = left(z.po_id, 50),
            ulica_punktu = left(z.po_ulica, 100), kod_pocztowy_punktu = left(z.po_kod_poczt, 20), miejscowosc_punktu = left(z.po_misato, 100),
            opis_punktu = left(z.po_opis, 500),
            smart = coalesce(z.smart, 0) = 1,
            zrodlo = coalesce(z.zrodlo, t.zrodlo)
        WHERE t.id = v_id;

        DELETE FROM auk_all_transakcje_pozycja p WHERE p.id_transakcji = z.id_zamowienia;
        INSERT INTO auk_all_transakcje_pozycja (id_transakcji, id_aukcji, numer_aukcji, tytul, id_artykulu, ilosc, cena, cena_r, id_produktu_zew, id_aktu_zakupowego)
        SELECT z.id_zamowienia, a.id, left(p.numer_aukcji, 30), p.tytul, a.id_artykulu, coalesce(p.ilosc, 1), coalesce(nullif(p.cena, '')::numeric, 0),
               coalesce(nullif(p.cena_orginalna, '')::numeric, nullif(p.cena, '')::numeric, 0), p.id_zew, p.id_transakcji
        FROM auk_all_transakcje_pozycja_tmp p
        LEFT JOIN LATERAL (SELECT x.id, x.id_artykulu FROM auk_all_aukcje x WHERE x.id_konta = $2 AND x.numer_aukcji = p.numer_aukcji ORDER BY x.id LIMIT 1) a ON true
        WHERE p.guid_sesji = z.guid_sesji AND p.id_zamowienia = z.id_zamowienia ORDER BY p.id;

        UPDATE auk_all_transakcje t SET
            ilosc_transakcja = s.ilosc, wartosc_transakcja = coalesce(nullif(z.cena_suma, '')::numeric, s.wartosc),
            id_aktu_zakupowego = CASE WHEN s.pozycji = 1 THEN s.akt END,
            data_transakcji = coalesce(s.data, z.data_zamowienia, t.data_transakcji)
        FROM (SELECT coalesce(sum(p.ilosc), 0)::integer ilosc, coalesce(sum(p.ilosc * p.cena), 0) wartosc, count(*) pozycji, min(p.id_aktu_zakupowego) akt,
                     (SELECT min(q.data_transakcji) FROM auk_all_transakcje_pozycja_tmp q WHERE q.guid_sesji = z.guid_sesji AND q.id_zamowienia = z.id_zamowienia) data
              FROM auk_all_transakcje_pozycja p WHERE p.id_transakcji = z.id_zamowienia) s
        WHERE t.id = v_id;

        DELETE FROM auk_all_transakcje_pozycja_tmp p WHERE p.guid_sesji = z.guid_sesji AND p.id_zamowienia = z.id_zamowienia;
        DELETE FROM auk_all_zamowienia_tmp t WHERE t.id = z.id;
    END LOOP;

    IF coalesce($5, '') <> '' THEN
        -- Zakupy, do których kupujący nie wypełnił jeszcze formularza.
        INSERT INTO auk_all_transakcje_bez_fod (deal_event_id, deal_id, id_konta, deal_event_time, deal_transaction_id, deal_item_id, deal_buyer_id,
            deal_quantity, data_transakcji, cena, tytul)
        SELECT d.deal_event_id, d.deal_id, $2, coalesce(d.deal_event_time, now()), d.deal_transaction_id, d.deal_item_id, d.deal_buyer_id,
               coalesce(d.deal_quantity, 0), coalesce(d.data_transakcji, now()), coalesce(nullif(d.cena, '')::numeric, 0),
               (SELECT a.tytul FROM auk_all_aukcje a WHERE a.id_konta = $2 AND a.numer_aukcji = d.deal_item_id ORDER BY a.id LIMIT 1)
        FROM auk_all_dziennik_transakcje_tmp d
        WHERE d.id_konta = $2 AND d.guid_sesji = $5 AND d.deal_event_type = 1
          AND NOT EXISTS (SELECT 1 FROM auk_all_transakcje t WHERE t.id_konta = $2 AND t.id_transakcji = d.deal_transaction_id)
        ON CONFLICT (deal_event_id) DO NOTHING;

        DELETE FROM auk_all_transakcje_bez_fod b
         WHERE b.id_konta = $2 AND EXISTS (SELECT 1 FROM auk_all_dziennik_transakcje_tmp d WHERE d.id_konta = $2 AND d.guid_sesji = $5
                                             AND d.deal_event_type = 6 AND d.deal_transaction_id = b.deal_transaction_id);
        UPDATE auk_all_transakcje t SET anulowana = true
         WHERE t.id_konta = $2 AND EXISTS (SELECT 1 FROM auk_all_dziennik_transakcje_tmp d WHERE d.id_konta = $2 AND d.guid_sesji = $5
                                             AND d.deal_event_type = 6 AND d.deal_transaction_id = t.id_transakcji);

        UPDATE auk_konfiguracja k SET ost_deal_event_id = m.ostatnie::varchar
          FROM (SELECT max(d.deal_event_id) ostatnie FROM auk_all_dziennik_transakcje_tmp d WHERE d.id_konta = $2 AND d.guid_sesji = $5) m
         WHERE k.id = $2 AND m.ostatnie > coalesce(nullif(k.ost_deal_event_id, '')::bigint, 0);

        DELETE FROM auk_all_dziennik_transakcje_tmp d WHERE d.id_konta = $2 AND d.guid_sesji = $5;
    END IF;

    DELETE FROM auk_all_transakcje_bez_fod b
     WHERE b.id_konta = $2 AND EXISTS (SELECT 1 FROM auk_all_transakcje t WHERE t.id_konta = $2 AND t.id_transakcji = b.deal_transaction_id);

    INSERT INTO auk_all_log_synchronizacji (id_konta, operacja, opis, id_uzytkownika)
    VALUES ($2, 'Synchronizacja', 'Oferty: ' || v_oferty || ', nowe transakcje: ' || v_transakcje, $3);
END $$;

-- AUK_ALL_PobierzAukcje: oferta o numerze z sesji pobranych nagłówków do AUK_ALL_AUKCJE (nowa jest importowana);
-- zwraca jej id albo 0 z komunikatem, gdy serwis jej nie zwrócił.
CREATE OR REPLACE FUNCTION auk_all_pobierzaukcje(numer_aukcji varchar, id_firmy integer, id_konta integer, id_uzytkownika integer DEFAULT NULL,
                                                guid_sesji_pobranych_aukcji varchar DEFAULT '', INOUT id_aukcji integer DEFAULT NULL,
                                                INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $5 AND t.numer_aukcji = $1) THEN
        errormessage := 'Nie znaleziono w serwisie oferty o numerze ' || coalesce($1, '') || ' na tym koncie.';
        id_aukcji := 0;
        RETURN;
    END IF;
    PERFORM auk_all_zapiszpobraneoferty($3, $5, false);
    DELETE FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $5;
    SELECT a.id::integer INTO id_aukcji FROM auk_all_aukcje a WHERE a.id_konta = $3 AND a.numer_aukcji = $1 ORDER BY a.id LIMIT 1;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($3, id_aukcji, 'Aukcja', coalesce($4, 0), 'Pobranie aukcji z serwisu', $1);
    errormessage := '';
END $$;

-- AUK_ALL_PobierzNaglowekAukcji: odświeża znaną ofertę z sesji pobranych nagłówków (sesja jest potem usuwana).
CREATE OR REPLACE FUNCTION auk_all_pobierznaglowekaukcji(id_konta integer, numer_aukcji varchar, id_uzytkownika integer DEFAULT NULL,
                                                        guid_sesji_pobranych_aukcji varchar DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    PERFORM auk_all_zapiszpobraneoferty($1, $4, true);
    DELETE FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $4;
END $$;

-- AUK_ALL_SprawdzStatusPublikacjiAukcji: stan publikacji wystawionych, niezakończonych ofert konta z serwisu (po 100 numerów).
CREATE OR REPLACE FUNCTION auk_all_sprawdzstatuspublikacjiaukcji(id_konta integer, errormessage varchar DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_numery text;
    v_guid varchar;
BEGIN
    FOR v_numery IN SELECT string_agg('offer.id=' || n.numer_aukcji, '&')
                    FROM (SELECT a.numer_aukcji, (row_number() OVER (ORDER BY a.id) - 1) / 100 paczka FROM auk_all_aukcje a
                          WHERE a.id_konta = $1 AND coalesce(a.numer_aukcji, '') <> '' AND a.kod_statusu <> 'Z' AND a.archiwum = 0) n
                    GROUP BY n.paczka LOOP
        v_guid := auk_all_pobierzoferty($1, v_numery);
        PERFORM auk_all_zapiszpobraneoferty($1, v_guid, true);
        DELETE FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = v_guid;
    END LOOP;
END $$;

-- Oferta w formacie API serwisu z nagłówka aukcji i jej pól (AUK_ALL_AUKCJE_POLA: typ 1 pola oferty, 2 parametry,
-- 3 produkt, 4 zdjęcia, 9 wartość własna parametru słownikowego); odwrotność zapisu pól przez RequesyRest.PobierzSzczegolyAukcji.
CREATE OR REPLACE FUNCTION auk_all_jsonoferty(p_id_aukcji integer)
RETURNS jsonb LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT * FROM auk_all_aukcje_pola x WHERE x.id_aukcji = p_id_aukcji),
         pole AS (SELECT p.fid_numer, p.fid_wartosc FROM p WHERE p.fid_typ_rest = 1)
    SELECT jsonb_strip_nulls(jsonb_build_object(
        'name', coalesce((SELECT fid_wartosc FROM pole WHERE fid_numer = 1), a.tytul),
        'category', CASE WHEN a.id_kategorii IS NOT NULL THEN jsonb_build_object('id', a.id_kategorii) END,
        'productSet', (SELECT jsonb_build_array(jsonb_build_object('product', jsonb_build_object('id', p.fid_wartosc))) FROM p WHERE (p.fid_typ_rest = 3 AND p.fid_numer = 1) OR (p.fid_typ_rest = 1 AND p.fid_numer = 343) LIMIT 1),
        'parameters', (SELECT jsonb_agg(CASE WHEN p.fid_wartosc ~ '^\d+_\d+(,\d+_\d+)*$'
                                             THEN jsonb_build_object('id', p.fid_numer::text, 'valuesIds', to_jsonb(string_to_array(p.fid_wartosc, ',')),
                                                                    'values', (SELECT jsonb_build_array(w.fid_wartosc) FROM p w WHERE w.fid_typ_rest = 9 AND w.fid_numer = p.fid_numer AND w.fid_wartosc <> ''))
                                             ELSE jsonb_build_object('id', p.fid_numer::text, 'values', to_jsonb(string_to_array(p.fid_wartosc, ','))) END ORDER BY p.fid_numer)
                       FROM p WHERE p.fid_typ_rest = 2 OR (p.fid_typ_rest = 3 AND p.fid_numer <> 1)),
        'sellingMode', jsonb_build_object('format', coalesce(a.typ, 'BUY_NOW'),
                                          'price', jsonb_build_object('amount', to_char(coalesce(a.cena_kt, 0), 'FM9999999990.00'), 'currency', coalesce(a.waluta, 'PLN'))),
        'stock', jsonb_build_object('available', coalesce(a.ilosc_wystawiona, a.ilosc_dostepna, 1),
                                    'unit', (ARRAY['UNIT', 'PAIR', 'SET'])[coalesce((SELECT fid_wartosc FROM pole WHERE fid_numer = 28)::integer, 0) + 1]),
        'delivery', jsonb_build_object('shippingRates', (SELECT jsonb_build_object('id', fid_wartosc) FROM pole WHERE fid_numer = 22),
                                       'handlingTime', (SELECT fid_wartosc FROM pole WHERE fid_numer = 340)),
        'description', (SELECT nullif(fid_wartosc, '')::jsonb FROM pole WHERE fid_numer = 341),
        'payments', jsonb_build_object('invoice', (SELECT fid_wartosc FROM pole WHERE fid_numer = 40)),
        'afterSalesServices', jsonb_build_object('impliedWarranty', (SELECT jsonb_build_object('id', fid_wartosc) FROM pole WHERE fid_numer = 41),
                                                 'returnPolicy', (SELECT jsonb_build_object('id', fid_wartosc) FROM pole WHERE fid_numer = 42),
                                                 'warranty', (SELECT jsonb_build_object('id', fid_wartosc) FROM pole WHERE fid_numer = 43)),
        'images', (SELECT jsonb_agg(p.fid_wartosc ORDER BY p.fid_numer) FROM p WHERE p.fid_typ_rest = 4),
        'external', (SELECT jsonb_build_object('id', art.indeks_katalogowy) FROM artykul art WHERE art.id_artykulu = a.id_artykulu)))
    FROM auk_all_aukcje a WHERE a.id = p_id_aukcji;
$$;

-- Nagłówek aukcji po odpowiedzi serwisu z ofertą (numer, stan publikacji, ilość, cena).
CREATE OR REPLACE FUNCTION auk_all_zapiszofertezserwisu(p_id_aukcji integer, p_oferta jsonb)
RETURNS void LANGUAGE sql AS $$
    UPDATE auk_all_aukcje a SET numer_aukcji = p_oferta ->> 'id',
        kod_statusu = CASE WHEN p_oferta -> 'publication' ->> 'status' IN ('ACTIVE', 'ACTIVATING') THEN 'T'
                           WHEN p_oferta -> 'publication' ->> 'status' = 'ENDED' THEN 'Z' ELSE a.kod_statusu END,
        wystawiona = CASE WHEN p_oferta -> 'publication' ->> 'status' IN ('ACTIVE', 'ACTIVATING', 'ENDED') THEN 1 ELSE a.wystawiona END,
        zakonczona = CASE WHEN p_oferta -> 'publication' ->> 'status' = 'ENDED' THEN 1 ELSE 0 END,
        data_wystawienia = CASE WHEN p_oferta -> 'publication' ->> 'status' IN ('ACTIVE', 'ACTIVATING') THEN now() ELSE a.data_wystawienia END,
        data_zakonczenia = CASE WHEN p_oferta -> 'publication' ->> 'status' = 'ENDED' THEN a.data_zakonczenia END,
        ilosc_dostepna = coalesce((p_oferta -> 'stock' ->> 'available')::integer, a.ilosc_dostepna),
        cena_kt = coalesce((p_oferta -> 'sellingMode' -> 'price' ->> 'amount')::numeric, a.cena_kt),
        url_miniatura = coalesce(p_oferta -> 'images' ->> 0, a.url_miniatura)
    WHERE a.id = p_id_aukcji;
$$;

-- AUK_ALL_WystawAukcje: szkic aukcji -> nowa oferta w serwisie (POST /sale/product-offers, publikacja od razu), albo
-- ponowna publikacja oferty, która ma już numer (polecenie ACTIVATE). Błąd serwisu w errormessage.
CREATE OR REPLACE FUNCTION auk_all_wystawaukcje(id_konta integer, id_aukcji integer, id_uzytkownika integer DEFAULT NULL, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_numer varchar;
    v_oferta jsonb;
    v_zadania jsonb;
    v_polecenie varchar := gen_random_uuid()::varchar;
BEGIN
    SELECT a.numer_aukcji INTO v_numer FROM auk_all_aukcje a WHERE a.id = $2 AND a.id_konta = $1;
    IF NOT FOUND THEN
        errormessage := 'Nie znaleziono aukcji ' || $2 || ' na koncie ' || $1;
        RETURN;
    END IF;
    BEGIN
        IF coalesce(v_numer, '') = '' THEN
            v_oferta := auk_all_api($1, 'POST', '/sale/product-offers',
                                    (auk_all_jsonofertyzezdjeciami($1, $2) || '{"publication": {"status": "ACTIVE"}}'::jsonb)::text)::jsonb;
        ELSE
            PERFORM auk_all_api($1, 'PUT', '/sale/offer-publication-commands/' || v_polecenie, jsonb_build_object('publication', jsonb_build_object('action', 'ACTIVATE'),
                    'offerCriteria', jsonb_build_array(jsonb_build_object('type', 'CONTAINS_OFFERS', 'offers', jsonb_build_array(jsonb_build_object('id', v_numer)))))::text);
            v_zadania := auk_all_api($1, 'GET', '/sale/offer-publication-commands/' || v_polecenie || '/tasks')::jsonb;
            SELECT string_agg(t ->> 'message', '; ') INTO errormessage FROM jsonb_array_elements(v_zadania -> 'tasks') t WHERE t ->> 'status' <> 'SUCCESS';
            IF errormessage IS NOT NULL THEN
                RETURN;
            END IF;
            v_oferta := auk_all_api($1, 'GET', '/sale/product-offers/' || v_numer)::jsonb;
        END IF;
    EXCEPTION WHEN OTHERS THEN
        errormessage := SQLERRM;
        RETURN;
    END;
    PERFORM auk_all_zapiszofertezserwisu($2, v_oferta);
    IF v_oferta -> 'publication' ->> 'status' NOT IN ('ACTIVE', 'ACTIVATING') THEN
        errormessage := 'Oferta ' || (v_oferta ->> 'id') || ' została zapisana w serwisie, ale nie jest aktywna.';
        RETURN;
    END IF;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, $2, 'Aukcja', coalesce($3, 0), 'Wystawienie aukcji', v_oferta ->> 'id');
    errormessage := '';
END $$;

-- AUK_ALL_PutSellerOrderStatus: status realizacji zamówienia w serwisie (PUT /order/checkout-forms/{id}/fulfillment);
-- 1 = w realizacji (PROCESSING), 2 = gotowe do wysyłki, 3 = wysłane, 4 = anulowane.
CREATE OR REPLACE FUNCTION auk_all_putsellerorderstatus(id_konta integer, id_transakcji varchar, status integer, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_status varchar := (ARRAY['PROCESSING', 'READY_FOR_SHIPMENT', 'SENT', 'CANCELLED'])[$3];
BEGIN
    IF v_status IS NULL THEN
        errormessage := 'Nieznany status realizacji zamówienia: ' || coalesce($3::text, '');
        RETURN;
    END IF;
    PERFORM auk_all_api($1, 'PUT', '/order/checkout-forms/' || $2 || '/fulfillment', jsonb_build_object('status', v_status)::text);
    PERFORM auk_zapisz_synchro_log($1, 'Status realizacji zamówienia', $2 || ': ' || v_status);
    errormessage := '';
EXCEPTION WHEN OTHERS THEN
    errormessage := SQLERRM;
END $$;
