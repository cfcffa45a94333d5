-- Wnioski o zwrot prowizji, opłaty (koszty oferty, podgląd opłat) i propozycje produktów, przekazywane do serwisu
-- aukcyjnego i zapisywane w bazie (numer przesyłki zamówienia: AUK_ALL_doAddPackageInfoToPostBuyFormRequest w 40_).

-- Koszty oferty z rozliczeń serwisu (GET /billing/billing-entries?offer.id=...); kwota > 0 = obciążenie.
CREATE TABLE IF NOT EXISTS auk_all_koszty_aukcji (
    id_wpisu varchar(50) PRIMARY KEY,
    id_konta integer NOT NULL,
    numer_aukcji varchar(30) NOT NULL,
    data timestamp,
    typ varchar(30),
    nazwa varchar(255),
    kwota numeric(18,2) NOT NULL DEFAULT 0
);
CREATE INDEX IF NOT EXISTS auk_all_koszty_aukcji_numer ON auk_all_koszty_aukcji (numer_aukcji);

-- AUK_ALL_doMyBillingItem: koszty oferty z serwisu; suma trafia do AUK_ALL_AUKCJE.KOSZT_WYSTAWIENIA.
CREATE OR REPLACE FUNCTION auk_all_domybillingitem(id_konta integer, numer_aukcji varchar)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM auk_all_koszty_aukcji k WHERE k.id_konta = $1 AND k.numer_aukcji = $2;
    INSERT INTO auk_all_koszty_aukcji (id_wpisu, id_konta, numer_aukcji, data, typ, nazwa, kwota)
    SELECT b ->> 'id', $1, $2, ((b ->> 'occurredAt')::timestamptz)::timestamp, left(b -> 'type' ->> 'id', 30), left(b -> 'type' ->> 'name', 255),
           -(b -> 'value' ->> 'amount')::numeric
    FROM jsonb_array_elements(auk_all_api($1, 'GET', '/billing/billing-entries?offer.id=' || $2)::jsonb -> 'billingEntries') b
    ON CONFLICT (id_wpisu) DO UPDATE SET kwota = EXCLUDED.kwota, nazwa = EXCLUDED.nazwa, id_konta = EXCLUDED.id_konta;
    UPDATE auk_all_aukcje a SET koszt_wystawienia = (SELECT coalesce(sum(k.kwota), 0) FROM auk_all_koszty_aukcji k WHERE k.id_konta = $1 AND k.numer_aukcji = $2)
     WHERE a.id_konta = $1 AND a.numer_aukcji = $2;
END $$;

-- dbo.AUK_ALL_FuncT_PodajKosztyAukcji(@id_aukcji): koszty oferty aukcji pobrane przez AUK_ALL_doMyBillingItem.
CREATE OR REPLACE FUNCTION auk_all_funct_podajkosztyaukcji(varchar)
RETURNS TABLE (kategoria varchar, typ varchar, koszt numeric) LANGUAGE sql STABLE AS $$
    SELECT coalesce(k.nazwa, k.typ)::varchar, k.typ::varchar, k.kwota FROM auk_all_koszty_aukcji k
    JOIN auk_all_aukcje a ON a.id_konta = k.id_konta AND a.numer_aukcji = k.numer_aukcji WHERE a.id::text = $1;
$$;

-- AUK_ALL_PostPricingFeePreview: opłaty za wystawienie aukcji wg serwisu (POST /pricing/offer-fee-preview): nazwa, cena.
CREATE OR REPLACE FUNCTION auk_all_postpricingfeepreview(id_aukcji integer, id_konta integer, errormessage varchar DEFAULT '')
RETURNS TABLE (nazwa varchar, cena varchar) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_podglad jsonb := auk_all_api($2, 'POST', '/pricing/offer-fee-preview', jsonb_build_object('offer', auk_all_jsonoferty($1))::text)::jsonb;
BEGIN
    RETURN QUERY
    SELECT (o ->> 'name')::varchar, ((o -> 'fee' ->> 'amount') || ' ' || coalesce(o -> 'fee' ->> 'currency', ''))::varchar
    FROM (SELECT jsonb_array_elements(v_podglad -> 'commissions') o UNION ALL SELECT jsonb_array_elements(v_podglad -> 'quotes')) x;
END $$;

-- AUK_ALL_doSendRefundForm: wniosek o zwrot prowizji za pozycję zamówienia (POST /order/refund-claims) do AUK_ALL_ZWROT_WNIOSKI;
-- transakcja z tą pozycją dostaje znacznik WNIOSEK. Błąd serwisu w errormessage.
CREATE OR REPLACE FUNCTION auk_all_dosendrefundform(id_konta integer, id_uzytkownika integer, id_aktu_zakupowego varchar, ilosc integer,
                                                   INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_wniosek jsonb;
BEGIN
    BEGIN
        v_wniosek := auk_all_api($1, 'POST', '/order/refund-claims',
                                 jsonb_build_object('lineItem', jsonb_build_object('id', $3), 'quantity', $4)::text)::jsonb;
    EXCEPTION WHEN OTHERS THEN
        errormessage := SQLERRM;
        RETURN;
    END;
    INSERT INTO auk_all_zwrot_wnioski (id_aktu_zakupowego, id_konta, id_powodu_zwrotu, data_wniosku, id_uzytkownika, uwagi,
        ilosc_zwrot_prowizji, id_wniosku_allegro, kod_statusu, anulowany)
    VALUES ($3, $1, 0, ((v_wniosek ->> 'createdAt')::timestamptz)::timestamp, $2, '', $4, v_wniosek ->> 'id',
            CASE v_wniosek ->> 'status' WHEN 'IN_PROGRESS' THEN 101 WHEN 'WAITING_FOR_PAYMENT_REFUND' THEN 102 WHEN 'GRANTED' THEN 103
                 WHEN 'REJECTED' THEN 104 WHEN 'REJECTED_AFTER_APPEAL' THEN 105 WHEN 'CANCELLED' THEN 106 WHEN 'APPEALED' THEN 107 ELSE 101 END, 0);
    UPDATE auk_all_transakcje t SET wniosek = 1
     WHERE t.id_konta = $1 AND (t.id_aktu_zakupowego = $3
           OR EXISTS (SELECT 1 FROM auk_all_transakcje_pozycja p WHERE p.id_transakcji = t.id_transakcji AND p.id_aktu_zakupowego = $3));
    errormessage := '';
END $$;

-- Zdjęcie towaru (ARTYKUL_BLOB) do serwisu (POST /sale/images); zwraca adres zdjęcia w serwisie.
CREATE OR REPLACE FUNCTION auk_all_wyslijzdjecie(id_konta integer, id_bloba numeric)
RETURNS text LANGUAGE plpython3u AS $$
import json, urllib.request, urllib.error
r = plpy.execute(plpy.prepare("""SELECT s.url_api, k.rest_token, (SELECT b.zdjecie FROM artykul_blob b WHERE b.id_bloba = $2) AS zdjecie
    FROM auk_konfiguracja k JOIN auk_systemy s ON s.id_systemu = k.id_systemu WHERE k.id = $1""", ["integer", "numeric"]), [id_konta, id_bloba])
if not r or not r[0]["url_api"] or r[0]["zdjecie"] is None:
    plpy.error("Brak zdjęcia " + str(id_bloba) + " lub adresu API serwisu")
naglowki = {"Authorization": "Bearer " + (r[0]["rest_token"] or ""), "Accept": "application/vnd.allegro.public.v1+json", "Content-Type": "image/jpeg"}
try:
    with urllib.request.urlopen(urllib.request.Request(r[0]["url_api"].rstrip("/") + "/sale/images", bytes(r[0]["zdjecie"]), naglowki, method="POST"), timeout=60) as o:
        return json.loads(o.read().decode("utf-8"))["location"]
except Exception as e:
    plpy.error("Błąd wysyłania zdjęcia do serwisu: " + str(e))
$$;

-- Oferta do wysłania: zdjęcia z magazynu (id ARTYKUL_BLOB) najpierw trafiają do serwisu; adresy zdjęć zostają jak są.
CREATE OR REPLACE FUNCTION auk_all_jsonofertyzezdjeciami(id_konta integer, id_aukcji integer)
RETURNS jsonb LANGUAGE plpgsql AS $$
DECLARE
    v_oferta jsonb := auk_all_jsonoferty($2);
BEGIN
    RETURN jsonb_strip_nulls(v_oferta || jsonb_build_object('images',
        (SELECT jsonb_agg(CASE WHEN z ~ '^\d+$' THEN auk_all_wyslijzdjecie($1, z::numeric) ELSE z END ORDER BY n)
         FROM jsonb_array_elements_text(v_oferta -> 'images') WITH ORDINALITY x(z, n))));
END $$;

-- AUK_ALL_PostSaleProductProposals: propozycja produktu z towaru (JSON z okna eksportu, zdjęcia = id ARTYKUL_BLOB po przecinku)
-- do serwisu (POST /sale/product-proposals); identyfikator produktu trafia do historii towaru. Błąd w errormessage.
CREATE OR REPLACE FUNCTION auk_all_postsaleproductproposals(id_konta integer, id_produktu integer, json text, zdjecia varchar DEFAULT '',
                                                           id_uzytkownika integer DEFAULT NULL, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_zdjecia jsonb;
    v_produkt jsonb;
BEGIN
    BEGIN
        SELECT jsonb_agg(jsonb_build_object('url', auk_all_wyslijzdjecie($1, z::numeric)) ORDER BY n) INTO v_zdjecia
        FROM unnest(string_to_array(coalesce($4, ''), ',')) WITH ORDINALITY x(z, n) WHERE trim(z) ~ '^\d+$';
        v_produkt := auk_all_api($1, 'POST', '/sale/product-proposals',
                                 ($3::jsonb || CASE WHEN v_zdjecia IS NULL THEN '{}'::jsonb ELSE jsonb_build_object('images', v_zdjecia) END)::text)::jsonb;
    EXCEPTION WHEN OTHERS THEN
        errormessage := regexp_replace(SQLERRM, '^plpy\.Error: ', '');
        RETURN;
    END;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, $2, 'Towar', coalesce($5, 0), 'Propozycja produktu w serwisie', left(v_produkt ->> 'id', 255));
    errormessage := '';
END $$;
