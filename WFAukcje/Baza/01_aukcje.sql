-- Tabele modułu aukcji: systemy, konta (konfiguracje) i ich parametry, zalogowani użytkownicy, ustawienia kontrolek, zaznaczenia, log API.
CREATE TABLE auk_systemy (
    id_systemu integer PRIMARY KEY,
    nazwa varchar(50) NOT NULL,
    debug boolean NOT NULL DEFAULT false,
    tryb varchar(1) NOT NULL DEFAULT 'P'
);

CREATE TABLE auk_uzytkownik (
    id_uzytkownika integer PRIMARY KEY,
    nazwa_hosta varchar(50),
    data_operacji timestamp
);

CREATE SEQUENCE auk_konfiguracja_id_seq;
CREATE TABLE auk_konfiguracja (
    id integer PRIMARY KEY DEFAULT nextval('auk_konfiguracja_id_seq'),
    id_systemu integer NOT NULL REFERENCES auk_systemy,
    id_firmy integer NOT NULL REFERENCES firma,
    id_kraju integer,
    id_uzytkownika integer,
    domyslna smallint NOT NULL DEFAULT 0,
    init_synchro smallint NOT NULL DEFAULT 0,
    init_rest_synchro smallint NOT NULL DEFAULT 0,
    ost_deal_event_id varchar(50),
    ost_deal_event_id_bsl varchar(50),
    rest_token text,
    rest_token_wazny_do timestamp
);

CREATE TABLE auk_konfiguracja_poz (
    id_konfiguracji integer NOT NULL REFERENCES auk_konfiguracja ON DELETE CASCADE,
    kod varchar(50) COLLATE ci NOT NULL,
    wartosc_domyslna varchar(4000),
    wartosc varchar(4000),
    PRIMARY KEY (id_konfiguracji, kod)
);

CREATE TABLE auk_konfiguracja_poz_uzytkownik (
    id_uzytkownika integer NOT NULL,
    kod varchar(50) NOT NULL,
    wartosc_domyslna varchar(4000),
    wartosc varchar(4000),
    PRIMARY KEY (id_uzytkownika, kod)
);

CREATE TABLE auk_all_ustawienia_kontrolek (
    id_systemu integer NOT NULL,
    id_uzytkownika integer NOT NULL,
    kontrolka varchar(100) NOT NULL,
    ustawienia text,
    szerokosc integer,
    wysokosc integer,
    aktywna_zakladka varchar(100),
    PRIMARY KEY (id_systemu, id_uzytkownika, kontrolka)
);

CREATE TABLE auk_all_aukcjezaznaczenia (
    id_sesji integer NOT NULL,
    uzycie integer NOT NULL,
    id integer NOT NULL,
    id2 integer
);
CREATE INDEX auk_all_aukcjezaznaczenia_ix ON auk_all_aukcjezaznaczenia (id_sesji, uzycie, id);

CREATE TABLE zaznaczone (
    id_sesji integer NOT NULL,
    uzycie integer NOT NULL,
    id integer NOT NULL,
    id2 integer,
    ilosc numeric(18,4)
);
CREATE INDEX zaznaczone_ix ON zaznaczone (id_sesji, uzycie, id);

CREATE TABLE auk_all_log (
    id serial PRIMARY KEY,
    request text,
    request_data timestamp,
    response text,
    response_data timestamp,
    error_msg text
);
COMMENT ON COLUMN auk_all_aukcjezaznaczenia.id_sesji IS 'Id_Sesji';
COMMENT ON COLUMN auk_all_aukcjezaznaczenia.uzycie IS 'Uzycie';
COMMENT ON COLUMN auk_all_aukcjezaznaczenia.id IS 'Id';
COMMENT ON COLUMN auk_all_aukcjezaznaczenia.id2 IS 'Id2';
