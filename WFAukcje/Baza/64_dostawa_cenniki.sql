-- Metody dostawy i cenniki wysyłki konta pobierane z serwisu aukcyjnego (kreator konta REST, edytor cennika).

-- Pozycje cennika wysyłki (id_cennikwysylki = identyfikator cennika w serwisie, AUK_ALL_CENNIKWYSYLKI.GUID).
CREATE TABLE IF NOT EXISTS auk_all_cennikwysylki_pozycja (
    id serial PRIMARY KEY,
    id_cennikwysylki varchar(50) NOT NULL,
    shipmentid varchar(50) NOT NULL,
    shipmentname varchar(255),
    shipmenttype integer,
    pierwszasztuka numeric(18,2),
    kolejnasztuka numeric(18,2),
    liczbawpaczce integer
);

-- AUK_ALL_GetDeliveryMethods: metody dostawy serwisu (GET /sale/delivery-methods) do AUK_ALL_DANE_DOSTAWY systemu konta
-- (ustawienie NALICZAJ_VAT zostaje); zwraca zapisane metody.
CREATE OR REPLACE FUNCTION auk_all_getdeliverymethods(id_konta integer, errormessage varchar DEFAULT '')
RETURNS TABLE (shipmentid varchar, shipmentname varchar) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_id_systemu integer := (SELECT k.id_systemu FROM auk_konfiguracja k WHERE k.id = $1);
BEGIN
    RETURN QUERY
    INSERT INTO auk_all_dane_dostawy (id_systemu, shipmentid, shipmentname)
    SELECT v_id_systemu, m ->> 'id', left(m ->> 'name', 255)
    FROM jsonb_array_elements(auk_all_api($1, 'GET', '/sale/delivery-methods')::jsonb -> 'deliveryMethods') m
    ON CONFLICT ON CONSTRAINT auk_all_dane_dostawy_pkey DO UPDATE SET shipmentname = EXCLUDED.shipmentname
    RETURNING auk_all_dane_dostawy.shipmentid, auk_all_dane_dostawy.shipmentname;
END $$;

-- AUK_ALL_GetShippingRates: cenniki wysyłki konta z serwisu (GET /sale/shipping-rates i /sale/shipping-rates/{id}) do
-- AUK_ALL_CENNIKWYSYLKI (po GUID = id w serwisie) z pozycjami; cenniki usunięte w serwisie znikają, cenniki jeszcze
-- niezapisane w serwisie (bez GUID) zostają. Zwraca zapisane cenniki.
CREATE OR REPLACE FUNCTION auk_all_getshippingrates(id_konta integer, errormessage varchar DEFAULT '')
RETURNS TABLE (id integer, nazwa varchar, guid varchar) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_lista jsonb := auk_all_api($1, 'GET', '/sale/shipping-rates')::jsonb -> 'shippingRates';
    c jsonb;
    v_cennik jsonb;
BEGIN
    DELETE FROM auk_all_cennikwysylki_pozycja p USING auk_all_cennikwysylki c
     WHERE c.id_konta = $1 AND c.guid IS NOT NULL AND p.id_cennikwysylki = c.guid;
    DELETE FROM auk_all_cennikwysylki c
     WHERE c.id_konta = $1 AND c.guid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM jsonb_array_elements(v_lista) s WHERE s ->> 'id' = c.guid);
    FOR c IN SELECT jsonb_array_elements(v_lista) LOOP
        v_cennik := auk_all_api($1, 'GET', '/sale/shipping-rates/' || (c ->> 'id'))::jsonb;
        UPDATE auk_all_cennikwysylki x SET nazwa = left(v_cennik ->> 'name', 100) WHERE x.id_konta = $1 AND x.guid = c ->> 'id';
        IF NOT FOUND THEN
            INSERT INTO auk_all_cennikwysylki (id_konta, nazwa, domyslny, guid) VALUES ($1, left(v_cennik ->> 'name', 100), 0, c ->> 'id');
        END IF;
        INSERT INTO auk_all_cennikwysylki_pozycja (id_cennikwysylki, shipmentid, shipmentname, pierwszasztuka, kolejnasztuka, liczbawpaczce)
        SELECT c ->> 'id', s -> 'deliveryMethod' ->> 'id',
               coalesce((SELECT d.shipmentname FROM auk_all_dane_dostawy d WHERE d.shipmentid = s -> 'deliveryMethod' ->> 'id' ORDER BY d.id_systemu LIMIT 1),
                        s -> 'deliveryMethod' ->> 'id'),
               (s -> 'firstItemRate' ->> 'amount')::numeric, (s -> 'nextItemRate' ->> 'amount')::numeric, (s ->> 'maxQuantityPerPackage')::integer
        FROM jsonb_array_elements(v_cennik -> 'rates') s;
    END LOOP;
    RETURN QUERY SELECT c.id, c.nazwa::varchar, c.guid::varchar FROM auk_all_cennikwysylki c WHERE c.id_konta = $1 ORDER BY c.nazwa;
END $$;
