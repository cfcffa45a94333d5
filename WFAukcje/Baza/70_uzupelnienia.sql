-- Uzupełnienia: obiekty, których program używa, a których brakowało w pozostałych plikach (adres firmy do odbioru
-- przez kuriera, wyrejestrowanie sesji konta).

-- Data jako liczba dni (data clarionowa, 1 = 28.12.1800), jak system magazynowy zapisuje daty obowiązywania.
CREATE OR REPLACE FUNCTION rm_func_datetimetoint(data timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$ SELECT ($1::date - DATE '1800-12-28')::integer $$;

-- Adresy firmy systemu magazynowego; adres obowiązuje od dnia data_od (data clarionowa) do następnego.
CREATE TABLE IF NOT EXISTS firma_adres (
    id serial PRIMARY KEY,
    id_firmy integer NOT NULL REFERENCES firma,
    data_od integer NOT NULL,
    ulica varchar(100),
    nr_domu varchar(20),
    nr_lokalu varchar(20),
    kod_pocztowy varchar(20),
    miejscowosc varchar(100),
    telefon varchar(30),
    sym_kraju varchar(5) NOT NULL DEFAULT 'PL'
);

-- AP_Func_AdresFirmy(id_firmy, data): adres firmy obowiązujący w danym dniu (brak adresu - brak wiersza).
CREATE OR REPLACE FUNCTION ap_func_adresfirmy(id_firmy integer, data integer)
RETURNS TABLE(ulica varchar, nr_domu varchar, nr_lokalu varchar, kod_pocztowy varchar, miejscowosc varchar, telefon varchar, sym_kraju varchar)
LANGUAGE sql STABLE AS $$
    SELECT a.ulica, a.nr_domu, a.nr_lokalu, a.kod_pocztowy, a.miejscowosc, a.telefon, a.sym_kraju
    FROM firma_adres a WHERE a.id_firmy = $1 AND a.data_od <= $2
    ORDER BY a.data_od DESC, a.id DESC LIMIT 1;
$$;

-- AUK_ALL_WYREJESTRUJ_SESJE(@ID_KONTA, @ID_SYSTEMU): sesja (token) konta przestaje obowiązywać, więc następne
-- wywołanie wymaga nowej (AUK_Func_CheckAuthBearer zwraca 0).
CREATE OR REPLACE FUNCTION auk_all_wyrejestruj_sesje(id_konta integer, id_systemu integer) RETURNS void
LANGUAGE sql AS $$
    UPDATE auk_konfiguracja k SET rest_token_wazny_do = now() WHERE k.id = $1 AND k.id_systemu = $2 AND k.rest_token IS NOT NULL;
$$;
