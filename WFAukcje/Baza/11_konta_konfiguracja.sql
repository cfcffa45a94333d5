-- Procedury i funkcje startu okna głównego: konto domyślne, lista kont, parametry konta i użytkownika, magazyny, poczta, uprawnienia, status synchronizacji, parametry i token dla bibliotek.
CREATE FUNCTION auk_func_dostepfirmawfmag(id_konta integer, id_uzytkownika integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM auk_konfiguracja k JOIN uzytkownik_firma uf ON uf.id_firmy = k.id_firmy
                             WHERE k.id = $1 AND uf.id_uzytkownika = $2) THEN 1 ELSE 0 END;
$$;

CREATE FUNCTION auk_func_dostepfunkcjamag(id_konta integer, id_uzytkownika integer, uprawnienie varchar)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce(max(uu.dostep), 0) FROM auk_konfiguracja k
    JOIN uzytkownik_uprawnienie uu ON uu.id_firmy = k.id_firmy
    WHERE k.id = $1 AND uu.id_uzytkownika = $2 AND uu.kod = $3;
$$;

CREATE FUNCTION auk_pobierzlisteuprawnien(id_konta integer, id_uzytkownika integer)
RETURNS TABLE (kod varchar, dostep integer) LANGUAGE sql STABLE AS $$
    SELECT u.kod, coalesce((SELECT max(uu.dostep) FROM auk_konfiguracja k JOIN uzytkownik_uprawnienie uu ON uu.id_firmy = k.id_firmy
                            WHERE k.id = $1 AND uu.id_uzytkownika = $2 AND uu.kod = u.kod), 0)
    FROM uprawnienie u ORDER BY u.kod;
$$;

CREATE FUNCTION ap_func_pobierzparamkonf(typ varchar, idobiektu integer, kodparametru varchar, idfirmy integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT p.wartosc FROM parametr_konf p
    WHERE p.typ = $1 AND p.id_obiektu = $2 AND p.kod_parametru = $3 AND ($4 IS NULL OR p.id_firmy = $4)
    ORDER BY p.id_firmy LIMIT 1;
$$;

CREATE FUNCTION auk_all_pobierzkonfiguracjedomyslna(id_systemu integer, id_uzytkownika integer)
RETURNS TABLE (id integer) LANGUAGE sql STABLE AS $$
    SELECT k.id FROM auk_konfiguracja k
    WHERE k.id_systemu = $1
      AND ($2 = 3000001 OR EXISTS (SELECT 1 FROM uzytkownik_firma uf WHERE uf.id_firmy = k.id_firmy AND uf.id_uzytkownika = $2))
    ORDER BY k.domyslna DESC, k.id LIMIT 1;
$$;

CREATE FUNCTION auk_all_pobierzlistekonfiguracji(id_uzytkownika integer)
RETURNS TABLE (nazwa_konta varchar, id_firmy integer, id_konfiguracji integer) LANGUAGE sql STABLE AS $$
    SELECT v.konto, v.id_firmy, v.id_konta FROM auk_lista_kont_v v
    WHERE $1 = 3000001 OR EXISTS (SELECT 1 FROM uzytkownik_firma uf WHERE uf.id_firmy = v.id_firmy AND uf.id_uzytkownika = $1)
    ORDER BY v.id_konta;
$$;

CREATE FUNCTION auk_all_pobierzkonfiguracje(id_konfiguracji integer)
RETURNS TABLE (kod varchar, wartosc varchar, wartosc_domyslna varchar) LANGUAGE sql STABLE AS $$
    SELECT (p.kod COLLATE "default")::varchar, p.wartosc, p.wartosc_domyslna FROM auk_konfiguracja_poz p WHERE p.id_konfiguracji = $1
    UNION ALL
    SELECT 'id_firma'::varchar, k.id_firmy::varchar, NULL::varchar FROM auk_konfiguracja k
    WHERE k.id = $1 AND NOT EXISTS (SELECT 1 FROM auk_konfiguracja_poz p WHERE p.id_konfiguracji = k.id AND p.kod = 'id_firma');
$$;

CREATE FUNCTION auk_all_pobierzkonfiguracjeuzytkownika(id_uzytkownika integer)
RETURNS TABLE (kod varchar, wartosc varchar, wartosc_domyslna varchar) LANGUAGE sql STABLE AS $$
    SELECT p.kod, p.wartosc, p.wartosc_domyslna FROM auk_konfiguracja_poz_uzytkownik p WHERE p.id_uzytkownika = $1;
$$;

CREATE FUNCTION auk_all_dodajkonfiguracjepozuzytkownik(id_uzytkownika integer, kod varchar, wartosc_domyslna varchar, wartosc varchar)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_konfiguracja_poz_uzytkownik (id_uzytkownika, kod, wartosc_domyslna, wartosc) VALUES ($1, $2, $3, $4)
    ON CONFLICT ON CONSTRAINT auk_konfiguracja_poz_uzytkownik_pkey
    DO UPDATE SET wartosc_domyslna = EXCLUDED.wartosc_domyslna, wartosc = EXCLUDED.wartosc;
$$;

CREATE FUNCTION auk_all_pobierzmagazyny(id_firmy integer)
RETURNS TABLE (id_magazynu integer, nazwa varchar) LANGUAGE sql STABLE AS $$
    SELECT m.id_magazynu, m.nazwa FROM magazyn m WHERE m.id_firmy = $1 ORDER BY m.id_magazynu;
$$;

CREATE FUNCTION auk_all_pobierzidkonfiguracjipoczty(idfirmy integer, idprogramu integer, iduzytkownika integer, konto_i integer)
RETURNS TABLE (id integer) LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT z.id FROM zd_konfiguracja_poczty z
    WHERE z.id_firmy = idfirmy AND z.id_programu = idprogramu
      AND (CASE WHEN konto_i <> 0 THEN z.typ_konta = 'U' AND z.id_uzytkownika = iduzytkownika ELSE z.typ_konta = 'F' END)
    ORDER BY z.id LIMIT 1;
END;
$$;

CREATE FUNCTION auk_all_func_initpodajstatus(id_konta integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT k.init_synchro::integer FROM auk_konfiguracja k WHERE k.id = $1), 1);
$$;

CREATE FUNCTION auk_all_func_initrestpodajstatus(id_konta integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT k.init_rest_synchro::integer FROM auk_konfiguracja k WHERE k.id = $1), 1);
$$;

CREATE FUNCTION auk_func_podajparametrkonf(id_konta integer, kod_parametru varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT p.wartosc FROM auk_konfiguracja_poz p WHERE p.id_konfiguracji = $1 AND p.kod = $2;
$$;

CREATE FUNCTION auk_func_podajtrybsystemu(id_systemu integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT s.tryb FROM auk_systemy s WHERE s.id_systemu = $1;
$$;

CREATE FUNCTION auk_func_podajrestapiheaderauthbearer(id_konta integer)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT ('Authorization: Bearer ' || k.rest_token)::varchar FROM auk_konfiguracja k WHERE k.id = $1 AND k.rest_token IS NOT NULL;
$$;

CREATE FUNCTION auk_func_checkauthbearer(id_konta integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM auk_konfiguracja k WHERE k.id = $1 AND k.rest_token IS NOT NULL
                             AND (k.rest_token_wazny_do IS NULL OR k.rest_token_wazny_do > now())) THEN 1 ELSE 0 END;
$$;
