-- Procedury okna głównego: zapis i odczyt ustawień kontrolek (rozmiar, położenie, zakładki, kolumny), czyszczenie zaznaczeń użytkownika.
CREATE FUNCTION auk_all_pobierzustawieniakontrolek(idsystemu integer DEFAULT NULL, iduzytkownika integer DEFAULT NULL,
                                                   kontrolka varchar DEFAULT NULL, id_systemu integer DEFAULT NULL,
                                                   id_uzytkownika integer DEFAULT NULL)
RETURNS TABLE (ustawienia text, szerokosc integer, wysokosc integer, aktywna_zakladka varchar) LANGUAGE sql STABLE AS $$
    SELECT u.ustawienia, u.szerokosc, u.wysokosc, u.aktywna_zakladka FROM auk_all_ustawienia_kontrolek u
    WHERE u.id_systemu = coalesce($1, $4) AND u.id_uzytkownika = coalesce($2, $5) AND u.kontrolka = $3;
$$;

CREATE FUNCTION auk_all_zapiszustawieniakontrolek(idsystemu integer, iduzytkownika integer, kontrolka varchar,
                                                  ustawieniaxml text DEFAULT NULL, szerokosc integer DEFAULT NULL,
                                                  wysokosc integer DEFAULT NULL, aktywnazakladka varchar DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO auk_all_ustawienia_kontrolek (id_systemu, id_uzytkownika, kontrolka, ustawienia, szerokosc, wysokosc, aktywna_zakladka)
    VALUES ($1, $2, $3, $4, $5, $6, $7)
    ON CONFLICT ON CONSTRAINT auk_all_ustawienia_kontrolek_pkey DO UPDATE SET
        ustawienia = coalesce(EXCLUDED.ustawienia, auk_all_ustawienia_kontrolek.ustawienia),
        szerokosc = coalesce(EXCLUDED.szerokosc, auk_all_ustawienia_kontrolek.szerokosc),
        wysokosc = coalesce(EXCLUDED.wysokosc, auk_all_ustawienia_kontrolek.wysokosc),
        aktywna_zakladka = EXCLUDED.aktywna_zakladka;
$$;

CREATE FUNCTION auk_all_usun_wszystkie_zaznaczenia(idUzytkownika integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcjezaznaczenia WHERE id_sesji = $1;
$$;
