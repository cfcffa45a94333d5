-- Procedury, których brak blokuje otwarcie zakładek okna głównego (szczegóły towaru pod listą).

-- AUK_PodajSzczegolyTowaruCeny(@id_artykulu): cena sprzedaży towaru (w bazie tylko brutto).
CREATE OR REPLACE FUNCTION auk_podajszczegolytowaruceny(id_artykulu integer)
RETURNS TABLE (nazwa varchar, cena_netto numeric, cena_brutto numeric, sym_wal varchar) LANGUAGE sql STABLE AS $$
    SELECT 'Cena sprzedaży'::varchar, NULL::numeric, a.cena_brutto, a.waluta FROM artykul a WHERE a.id_artykulu = $1;
$$;
