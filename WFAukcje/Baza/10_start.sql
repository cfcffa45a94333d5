-- Procedury i funkcje ścieżki startu (Program.Main): rejestracja zalogowania, widoki pól dodatkowych, wersja serwera, hasła.
CREATE FUNCTION auk_rejestrujuzytkownika(id_uzytkownika integer, nazwa_hosta varchar, operacja integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_uzytkownik (id_uzytkownika, nazwa_hosta, data_operacji)
    VALUES (auk_rejestrujuzytkownika.id_uzytkownika,
            CASE WHEN auk_rejestrujuzytkownika.operacja = 1 THEN auk_rejestrujuzytkownika.nazwa_hosta END, now())
    ON CONFLICT (id_uzytkownika) DO UPDATE SET nazwa_hosta = EXCLUDED.nazwa_hosta, data_operacji = EXCLUDED.data_operacji;
$$;

CREATE FUNCTION auk_generujwidokipd(klasyfikator varchar)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    kolumny text := '';
    n integer;
BEGIN
    IF klasyfikator NOT IN ('Artykul', 'Kontrahent') THEN
        RAISE EXCEPTION 'Nieznany klasyfikator pól dodatkowych: %', klasyfikator;
    END IF;
    FOR n IN 1..10 LOOP
        IF EXISTS (SELECT 1 FROM klasyfikator_pole k WHERE k.kod_klas_grupy = klasyfikator
                   AND upper(k.nazwa_pola_map) = 'POLE' || n AND k.czy_aktywne <> 0) THEN
            kolumny := kolumny || format(', max(CASE WHEN upper(p.nazwa_pola_map) = %L THEN p.wartosc END)::varchar(1000) AS pole%s', 'POLE' || n, n);
        ELSE
            kolumny := kolumny || format(', NULL::varchar(1000) AS pole%s', n);
        END IF;
    END LOOP;
    EXECUTE format('CREATE OR REPLACE VIEW %I AS SELECT p.id_obiektu%s FROM pole_dodatkowe p WHERE p.kod_klas_grupy = %L GROUP BY p.id_obiektu',
                   'auk_pd_' || lower(klasyfikator) || '_v', kolumny, klasyfikator);
END;
$$;

CREATE FUNCTION auk_all_func_podajwersjeserwerasql()
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT current_setting('server_version_num')::integer / 10000;
$$;

CREATE FUNCTION zd_sp_zakodujhaslo(haslo varchar)
RETURNS TABLE (haslozakodowane varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT encode(convert_to(coalesce(zd_sp_zakodujhaslo.haslo, ''), 'UTF8'), 'base64')::varchar;
$$;

CREATE FUNCTION zd_sp_odkodujhaslo(haslo varchar)
RETURNS TABLE (hasloodkodowane varchar) LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN
    RETURN QUERY SELECT convert_from(decode(coalesce(haslo, ''), 'base64'), 'UTF8')::varchar;
EXCEPTION WHEN others THEN
    RETURN QUERY SELECT coalesce(haslo, '')::varchar;
END;
$$;
