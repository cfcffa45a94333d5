-- Obiekty, których używają wspólne akcje paneli (WFAukcje.Klasy.Wspolne przez ProcedurySkladowane): czarna lista
-- konta, adres strony kupującego w serwisie i parametry startowe e-Poczty zapisywane pod identyfikatorem sesji.
-- Funkcje w plpgsql, bo tabela czarnej listy (50_) i adresy systemów (60_) powstają w późniejszych plikach.

CREATE TABLE IF NOT EXISTS zd_parametry (
    id_sesji varchar(50) NOT NULL,
    kod varchar(50) NOT NULL,
    wartosc text,
    PRIMARY KEY (id_sesji, kod)
);

-- ZD_sp_Dodaj_Parametr(@IdSesji, @Kod, @Wartosc): ponowny zapis tego samego kodu w sesji nadpisuje wartość.
CREATE OR REPLACE FUNCTION zd_sp_dodaj_parametr(idsesji varchar, kod varchar, wartosc varchar)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO zd_parametry (id_sesji, kod, wartosc) VALUES ($1, $2, $3)
    ON CONFLICT ON CONSTRAINT zd_parametry_pkey DO UPDATE SET wartosc = EXCLUDED.wartosc;
END $$;

-- AUK_ALL_doAddToBlackList(@id_konta, @LOGIN_ALLEGRO, @POWOD): login trafia na czarną listę konta w serwisie i w bazie (raz) i kontrahent
-- z tym loginem w firmie konta dostaje znacznik CZARNA_LISTA.
CREATE OR REPLACE FUNCTION auk_all_doaddtoblacklist(id_konta integer, login_allegro varchar, powod varchar DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id_firmy integer;
BEGIN
    SELECT k.id_firmy INTO v_id_firmy FROM auk_konfiguracja k WHERE k.id = $1;
    IF v_id_firmy IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono konta %', $1;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM auk_all_czarna_lista c WHERE c.id_konta = $1 AND c.login_allegro = $2) THEN
        PERFORM auk_all_api($1, 'POST', '/sale/blacklisted-users', jsonb_build_object('user', jsonb_build_object('login', $2), 'note', $3)::text);
        INSERT INTO auk_all_czarna_lista (id_konta, id_firmy, id_allegro, login_allegro, powod, data_dodania)
        SELECT $1, v_id_firmy, (SELECT max(kh.id_allegro)::varchar FROM kontrahent kh WHERE kh.id_firmy = v_id_firmy AND kh.login_allegro = $2),
               $2, $3, now();
    END IF;
    UPDATE kontrahent kh SET czarna_lista = 1 WHERE kh.id_firmy = v_id_firmy AND kh.login_allegro = $2;
END $$;

-- AUK_ALL_doRemoveFromBlackList(@id_konta, @LOGIN_ALLEGRO): odwrotność powyższej.
CREATE OR REPLACE FUNCTION auk_all_doremovefromblacklist(id_konta integer, login_allegro varchar)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id_firmy integer;
BEGIN
    SELECT k.id_firmy INTO v_id_firmy FROM auk_konfiguracja k WHERE k.id = $1;
    IF EXISTS (SELECT 1 FROM auk_all_czarna_lista c WHERE c.id_konta = $1 AND c.login_allegro = $2) THEN
        PERFORM auk_all_api($1, 'DELETE', '/sale/blacklisted-users/' || $2);
    END IF;
    DELETE FROM auk_all_czarna_lista c WHERE c.id_konta = $1 AND c.login_allegro = $2;
    UPDATE kontrahent kh SET czarna_lista = 0 WHERE kh.id_firmy = v_id_firmy AND kh.login_allegro = $2;
END $$;

-- dbo.AUK_Func_PodajURLWyszukiwanieUzytkownika(@login_allegro): strona użytkownika w serwisie (adres bazowy systemu 1).
CREATE OR REPLACE FUNCTION auk_func_podajurlwyszukiwanieuzytkownika(login_allegro varchar)
RETURNS varchar LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN coalesce((SELECT s.url_api FROM auk_systemy s WHERE s.id_systemu = 1), '') || '/uzytkownik/' || $1;
END $$;
