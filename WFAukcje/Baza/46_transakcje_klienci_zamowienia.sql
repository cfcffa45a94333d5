-- Zakładki Transakcje i Klienci: widoki szczegółów transakcji, wpłata ręczna, usuwanie, grupowanie, przeniesienie
-- transakcji na zamówienie systemu magazynowego (ZAMOWIENIE), zakupy bez formularza, wnioski o zwrot prowizji,
-- śledzenie przesyłek; kontrahenci: blokada edycji (semafor), usuwanie, przeniesienie do systemu magazynowego.
-- Transakcje zaznaczone przez użytkownika to wiersze AUK_ALL_AUKCJEZAZNACZENIA z użyciem 110.

-- Zamówienia odbiorców systemu magazynowego i słownik ich statusów.
CREATE TABLE IF NOT EXISTS mag_slownik_statusow_dokumentow (
    id_statusu integer PRIMARY KEY,
    typ_dokumentu varchar(1) NOT NULL,
    kod_statusu varchar(3) NOT NULL,
    opis_statusu varchar(100),
    aktywny smallint NOT NULL DEFAULT 1
);
INSERT INTO mag_slownik_statusow_dokumentow (id_statusu, typ_dokumentu, kod_statusu, opis_statusu) VALUES
    (1, 'Z', 'N', 'Nowe'), (2, 'Z', 'R', 'W realizacji'), (3, 'Z', 'W', 'Wysłane'), (4, 'Z', 'A', 'Anulowane')
ON CONFLICT DO NOTHING;

CREATE TABLE IF NOT EXISTS zamowienie (
    id_zamowienia serial PRIMARY KEY,
    id_firmy integer NOT NULL,
    id_magazynu integer,
    numer varchar(30),
    id_kontrahenta integer,
    id_uzytkownika integer,
    data timestamp NOT NULL DEFAULT now(),
    kod_statusu varchar(3) NOT NULL DEFAULT 'N',
    stan_realiz varchar(1) NOT NULL DEFAULT 'N',
    koszt_dostawy numeric(18,2) NOT NULL DEFAULT 0,
    odbiorca varchar(255),
    ulica_lokal varchar(100),
    kod_pocztowy varchar(10),
    miejscowosc varchar(100),
    kraj varchar(50),
    telefon varchar(30),
    uwagi varchar(1000)
);

CREATE TABLE IF NOT EXISTS zamowienie_pozycja (
    id serial PRIMARY KEY,
    id_zamowienia integer NOT NULL REFERENCES zamowienie ON DELETE CASCADE,
    id_artykulu integer NOT NULL,
    ilosc numeric(18,4) NOT NULL,
    cena_brutto numeric(18,2) NOT NULL DEFAULT 0
);

-- Kolumny pozycji czytane wprost (szczegóły klienta): konto, kontrahent i data transakcji, wartość i znacznik rabatu;
-- uzupełnia je wyzwalacz z nagłówka transakcji.
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS id_konta integer REFERENCES auk_konfiguracja ON DELETE CASCADE;
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS id_kontrahenta integer;
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS data timestamp;
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS wartosc_brutto numeric(18,2);
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS czy_rabat smallint;
ALTER TABLE auk_all_transakcje_pozycja ADD COLUMN IF NOT EXISTS id_aktu_zakupowego varchar(50);

CREATE OR REPLACE FUNCTION auk_all_transakcje_pozycja_uzupelnij() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    SELECT t.id_konta, t.id_kontrahenta, t.data_transakcji INTO NEW.id_konta, NEW.id_kontrahenta, NEW.data
    FROM auk_all_transakcje t WHERE t.id_transakcji = NEW.id_transakcji;
    NEW.wartosc_brutto := NEW.ilosc * NEW.cena;
    NEW.czy_rabat := CASE WHEN NEW.cena < NEW.cena_r THEN 1 ELSE 0 END;
    RETURN NEW;
END $$;
CREATE OR REPLACE TRIGGER auk_all_transakcje_pozycja_uzupelnij BEFORE INSERT OR UPDATE ON auk_all_transakcje_pozycja
    FOR EACH ROW EXECUTE FUNCTION auk_all_transakcje_pozycja_uzupelnij();

CREATE OR REPLACE FUNCTION auk_all_transakcje_kontrahent_pozycji() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    UPDATE auk_all_transakcje_pozycja p SET id_kontrahenta = NEW.id_kontrahenta WHERE p.id_transakcji = NEW.id_transakcji;
    RETURN NEW;
END $$;
CREATE OR REPLACE TRIGGER auk_all_transakcje_kontrahent_pozycji AFTER UPDATE OF id_kontrahenta, data_transakcji ON auk_all_transakcje
    FOR EACH ROW EXECUTE FUNCTION auk_all_transakcje_kontrahent_pozycji();

-- Transakcje i ich pozycje do zapytań okien (znaczniki jako liczby, jak w T-SQL: ISNULL(FAKTURA,0), ANULOWANA = 0).
CREATE OR REPLACE VIEW auk_all_transakcje_v AS
SELECT t.id, t.id_konta, t.id_systemu, t.id_transakcji, t.id_aktu_zakupowego, t.id_kontrahenta, t.login_allegro, t.id_loginu_allegro,
       t.email, t.nazwa_kontrahenta, t.data_transakcji, t.ilosc_transakcja, t.wartosc_transakcja, t.koszt_dostawy,
       t.faktura::integer AS faktura, t.wiadomosc, t.wplata_payu, t.wplata_reczna, t.anulowana::integer AS anulowana,
       t.nieudana::integer AS nieudana, t.id_platnosci, t.guid_grupy, t.status_platnosci, t.data_zakonczenia_platnosci,
       t.nazwa_firmy_wys, t.odbiorca_wys, t.kraj_wys, t.kod_pocztowy_wys, t.miejscowosc_wys, t.ulica_lokal_wys, t.telefon_wys,
       t.numer_zam_mag, t.id_zamowienia, t.stan_realiz, t.status_zam, t.nr_przesylki, t.nazwa_operatora
FROM auk_all_transakcje t;

CREATE OR REPLACE VIEW auk_all_transakcje_z_pozycjami_v AS
SELECT p.id_pozycji, t.id, t.id_konta, t.id_transakcji, (art.nazwa || coalesce(' ' || art.nazwa2, ''))::varchar(200) AS artykul,
       p.tytul, p.numer_aukcji, t.data_transakcji AS data, p.ilosc, p.cena, p.cena_r, p.ilosc * p.cena AS wartosc_pozycji,
       p.id_artykulu, p.id_aukcji, art.kod_kreskowy, art.indeks_handlowy, art.indeks_katalogowy, p.id_produktu_zew,
       p.id_aktu_zakupowego
FROM auk_all_transakcje_pozycja p
JOIN auk_all_transakcje t ON t.id_transakcji = p.id_transakcji
LEFT JOIN artykul art ON art.id_artykulu = p.id_artykulu;

CREATE OR REPLACE VIEW auk_kontrahent_v AS
SELECT k.id_kontrahenta, k.id_firmy, k.nazwa, k.adres_email, k.login_allegro, k.id_allegro, k.kraj, k.kod_pocztowy, k.miejscowosc,
       k.ulica_lokal, k.telefon1, k.czarna_lista
FROM kontrahent k;

-- AUK_ALL_ZarejestrujWplateTransakcji(@id_konta, @id_obiektu, @id_uzytkownika): wpłata ręczna równa wartości
-- transakcji; id_obiektu 0 to transakcje zaznaczone.
CREATE OR REPLACE FUNCTION auk_all_zarejestrujwplatetransakcji(id_konta integer, id_obiektu integer, id_uzytkownika numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE auk_all_transakcje t SET wplata_reczna = t.wartosc_transakcja
    WHERE t.id_konta = $1 AND (t.id = $2 OR ($2 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $3 AND z.uzycie = 110)));
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT t.id_konta, t.id, 'Transakcja', coalesce($3, 0), 'Rejestracja wpłaty', left(t.id_transakcji || ': wpłata ' || t.wplata_reczna, 255)
    FROM auk_all_transakcje t
    WHERE t.id_konta = $1 AND (t.id = $2 OR ($2 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $3 AND z.uzycie = 110)));
END $$;

-- AUK_ALL_UsunTransakcje(@id, @id_uzytkownika): id 0 usuwa transakcje zaznaczone (razem z pozycjami).
CREATE OR REPLACE FUNCTION auk_all_usuntransakcje(id integer, id_uzytkownika integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_transakcje_pozycja p USING auk_all_transakcje t WHERE p.id_transakcji = t.id_transakcji
      AND (t.id = $1 OR ($1 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $2 AND z.uzycie = 110)));
    DELETE FROM auk_all_transakcje t
    WHERE t.id = $1 OR ($1 = 0 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $2 AND z.uzycie = 110));
$$;

-- AUK_ALL_GrupujTransakcje(@id_konta, @id_uzytkownika): zaznaczone transakcje jednego kupującego dostają wspólny
-- GUID_GRUPY (jedno zbiorcze zamówienie).
CREATE OR REPLACE FUNCTION auk_all_grupujtransakcje(id_konta integer, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_ile integer;
    v_kupujacych integer;
    v_guid varchar := gen_random_uuid()::varchar;
BEGIN
    SELECT count(*), count(DISTINCT coalesce(t.login_allegro, t.email)) INTO v_ile, v_kupujacych
    FROM auk_all_transakcje t
    WHERE t.id_konta = $1 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $2 AND z.uzycie = 110);
    IF v_ile < 2 THEN
        RAISE EXCEPTION 'Do zgrupowania potrzebne są co najmniej dwie transakcje';
    END IF;
    IF v_kupujacych > 1 THEN
        RAISE EXCEPTION 'Grupować można tylko transakcje jednego kupującego';
    END IF;
    UPDATE auk_all_transakcje t SET guid_grupy = v_guid, zgrupowana = true
    WHERE t.id_konta = $1 AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $2 AND z.uzycie = 110);
END $$;

-- AUK_ALL_RozgrupujTransakcje(@id_konta, @id_uzytkownika, @id_transakcji): cała grupa transakcji o ID id_transakcji.
CREATE OR REPLACE FUNCTION auk_all_rozgrupujtransakcje(id_konta integer, id_uzytkownika integer, id_transakcji numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_guid varchar := (SELECT t.guid_grupy FROM auk_all_transakcje t WHERE t.id_konta = $1 AND t.id = $3);
BEGIN
    IF v_guid IS NULL THEN
        RAISE EXCEPTION 'Wybrana transakcja nie należy do grupy';
    END IF;
    UPDATE auk_all_transakcje t SET guid_grupy = NULL, zgrupowana = false WHERE t.id_konta = $1 AND t.guid_grupy = v_guid;
END $$;

-- dbo.AUK_Func_SprawdzIleAdresowDostawyGrupyTransakcji(@id_transakcji, @id_uzytkownika): ile różnych adresów dostawy
-- mają transakcje grupy, do której należy transakcja (bez grupy: 1).
CREATE OR REPLACE FUNCTION auk_func_sprawdzileadresowdostawygrupytransakcji(varchar, integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT count(DISTINCT (coalesce(x.odbiorca_wys, ''), coalesce(x.ulica_lokal_wys, ''), coalesce(x.kod_pocztowy_wys, ''),
                           coalesce(x.miejscowosc_wys, ''), coalesce(x.kraj_wys, '')))::integer
    FROM auk_all_transakcje t
    JOIN auk_all_transakcje x ON x.id_konta = t.id_konta AND (x.id = t.id OR x.guid_grupy = t.guid_grupy)
    WHERE t.id_transakcji = $1;
$$;

-- dbo.AUK_ALL_FuncT_ListaTransakcjiDoRealizacji(@id_uzytkownika): zaznaczone transakcje do przeniesienia na
-- zamówienia, z grupy tylko jedna (zamówienie obejmuje całą grupę).
CREATE OR REPLACE FUNCTION auk_all_funct_listatransakcjidorealizacji(integer)
RETURNS TABLE(id_transakcji varchar) LANGUAGE sql STABLE AS $$
    SELECT max(t.id_transakcji)::varchar FROM auk_all_transakcje t
    WHERE t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $1 AND z.uzycie = 110)
    GROUP BY coalesce(t.guid_grupy, t.id::varchar)
    ORDER BY 1;
$$;

-- AUK_ALL_PrzeniesTransakcjeNaZamowienie(..., @errorMessage OUTPUT): zamówienie odbiorcy w magazynie konta
-- (parametr id_magazyn) z transakcji albo z całej jej grupy; adres dostawy z ostatniej transakcji grupy.
-- Transakcje dostają numer i stan zamówienia. Brak kontrahenta lub pozycja bez towaru to błąd w errormessage.
CREATE OR REPLACE FUNCTION auk_all_przeniestransakcjenazamowienie(id_konta integer, id_uzytkownika integer, id_transakcji varchar,
    INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    t auk_all_transakcje;
    v_id_zamowienia integer;
    v_numer varchar;
    v_pozycja varchar;
BEGIN
    SELECT * INTO t FROM auk_all_transakcje x WHERE x.id_konta = $1 AND x.id_transakcji = $3;
    IF t.id IS NULL THEN
        errormessage := 'Nie znaleziono transakcji ' || coalesce($3, '');
        RETURN;
    END IF;
    IF t.guid_grupy IS NOT NULL THEN
        SELECT * INTO t FROM auk_all_transakcje x WHERE x.id_konta = $1 AND x.guid_grupy = t.guid_grupy
        ORDER BY x.data_transakcji DESC, x.id DESC LIMIT 1;
    END IF;
    CREATE TEMP TABLE IF NOT EXISTS tmp_transakcje_zamowienia (id integer) ON COMMIT DROP;
    DELETE FROM tmp_transakcje_zamowienia;
    INSERT INTO tmp_transakcje_zamowienia
    SELECT x.id FROM auk_all_transakcje x WHERE x.id_konta = $1 AND (x.id = t.id OR x.guid_grupy = t.guid_grupy);

    IF t.id_kontrahenta IS NULL THEN
        errormessage := 'Transakcja ' || $3 || ' nie ma kontrahenta w kartotece';
        RETURN;
    END IF;
    SELECT p.tytul INTO v_pozycja FROM auk_all_transakcje_pozycja p
    WHERE p.id_transakcji IN (SELECT x.id_transakcji FROM auk_all_transakcje x JOIN tmp_transakcje_zamowienia z ON z.id = x.id) AND p.id_artykulu IS NULL LIMIT 1;
    IF FOUND THEN
        errormessage := 'Pozycja "' || coalesce(v_pozycja, '') || '" nie jest powiązana z towarem';
        RETURN;
    END IF;

    INSERT INTO zamowienie (id_firmy, id_magazynu, id_kontrahenta, id_uzytkownika, koszt_dostawy, odbiorca, ulica_lokal, kod_pocztowy,
                            miejscowosc, kraj, telefon, uwagi)
    SELECT k.id_firmy,
           coalesce(nullif(auk_func_podajparametrkonf($1, 'id_magazyn'), '')::integer,
                    (SELECT min(m.id_magazynu) FROM magazyn m WHERE m.id_firmy = k.id_firmy)),
           t.id_kontrahenta, $2,
           (SELECT sum(x.koszt_dostawy) FROM auk_all_transakcje x WHERE x.id IN (SELECT z.id FROM tmp_transakcje_zamowienia z)),
           coalesce(nullif(t.nazwa_pelna_wys, ''), t.odbiorca_wys), t.ulica_lokal_wys, t.kod_pocztowy_wys, t.miejscowosc_wys, t.kraj_wys,
           t.telefon_wys, left(t.wiadomosc, 1000)
    FROM auk_konfiguracja k WHERE k.id = $1
    RETURNING zamowienie.id_zamowienia INTO v_id_zamowienia;
    v_numer := 'ZA/' || v_id_zamowienia || '/' || to_char(now(), 'YYYY');
    UPDATE zamowienie z SET numer = v_numer WHERE z.id_zamowienia = v_id_zamowienia;

    INSERT INTO zamowienie_pozycja (id_zamowienia, id_artykulu, ilosc, cena_brutto)
    SELECT v_id_zamowienia, p.id_artykulu, p.ilosc * coalesce(a.przelicznik_jednostka_mag, 1), p.cena / coalesce(nullif(a.przelicznik_jednostka_mag, 0), 1)
    FROM auk_all_transakcje_pozycja p LEFT JOIN auk_all_aukcje a ON a.id = p.id_aukcji
    WHERE p.id_transakcji IN (SELECT x.id_transakcji FROM auk_all_transakcje x JOIN tmp_transakcje_zamowienia z ON z.id = x.id) ORDER BY p.id_pozycji;

    UPDATE auk_all_transakcje x SET id_zamowienia = v_id_zamowienia, numer_zam_mag = v_numer, status_zam = 'N', stan_realiz = 'N'
    WHERE x.id IN (SELECT z.id FROM tmp_transakcje_zamowienia z);
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    SELECT $1, z.id, 'Transakcja', coalesce($2, 0), 'Przeniesienie na zamówienie', v_numer FROM tmp_transakcje_zamowienia z;
    errormessage := '';
END $$;

-- AUK_ALL_DodajTransakcjeBFOD(@id_konta, @id_loginu_allegro, @id_uzytkownika): jedna transakcja ze wszystkich zakupów
-- kupującego bez formularza pozakupowego; zakupy zostają na liście z numerem tej transakcji.
ALTER TABLE auk_all_transakcje_bez_fod ADD COLUMN IF NOT EXISTS numer_transakcji_reczny varchar(50);

CREATE OR REPLACE FUNCTION auk_all_dodajtransakcjebfod(id_konta integer, id_loginu_allegro varchar, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id integer;
    v_numer varchar;
    v_id_firmy integer := (SELECT k.id_firmy FROM auk_konfiguracja k WHERE k.id = $1);
BEGIN
    IF NOT EXISTS (SELECT 1 FROM auk_all_transakcje_bez_fod b WHERE b.id_konta = $1 AND b.deal_buyer_id = $2) THEN
        RAISE EXCEPTION 'Brak zakupów bez formularza dla kupującego %', $2;
    END IF;
    INSERT INTO auk_all_transakcje (id_konta, id_systemu, id_loginu_allegro, zrodlo, id_kontrahenta, login_allegro, email, nazwa_kontrahenta)
    SELECT $1, 1, $2, 'Zakup bez FOD', kh.id_kontrahenta, kh.login_allegro, kh.adres_email, kh.nazwa
    FROM (SELECT 1) x
    LEFT JOIN LATERAL (SELECT * FROM kontrahent k WHERE k.id_firmy = v_id_firmy AND k.id_allegro::varchar = $2 ORDER BY k.id_kontrahenta LIMIT 1) kh ON true
    RETURNING auk_all_transakcje.id INTO v_id;
    v_numer := 'BFOD/' || v_id;
    INSERT INTO auk_all_transakcje_pozycja (id_transakcji, id_aukcji, numer_aukcji, tytul, id_artykulu, ilosc, cena, cena_r)
    SELECT v_numer, a.id, b.deal_item_id, b.tytul, a.id_artykulu, b.deal_quantity, b.cena, b.cena
    FROM auk_all_transakcje_bez_fod b
    LEFT JOIN LATERAL (SELECT x.id, x.id_artykulu FROM auk_all_aukcje x WHERE x.id_konta = $1 AND x.numer_aukcji = b.deal_item_id ORDER BY x.id LIMIT 1) a ON true
    WHERE b.id_konta = $1 AND b.deal_buyer_id = $2 ORDER BY b.deal_event_id;
    UPDATE auk_all_transakcje t SET id_transakcji = v_numer, ilosc_transakcja = s.ilosc, wartosc_transakcja = s.wartosc,
           data_transakcji = s.data
    FROM (SELECT sum(b.deal_quantity)::integer ilosc, sum(b.deal_quantity * b.cena) wartosc, min(b.data_transakcji) data
          FROM auk_all_transakcje_bez_fod b WHERE b.id_konta = $1 AND b.deal_buyer_id = $2) s
    WHERE t.id = v_id;
    UPDATE auk_all_transakcje_bez_fod b SET numer_transakcji_reczny = v_numer WHERE b.id_konta = $1 AND b.deal_buyer_id = $2;
    INSERT INTO auk_aktywnosc_uzytkownika (id_konta, id_zapisu, typ_zapisu, id_uzytkownika, operacja, identyfikator_opisowy)
    VALUES ($1, v_id, 'Transakcja', coalesce($3, 0), 'Transakcja z zakupu bez FOD', v_numer);
END $$;

-- AUK_ALL_GrupowyZwrotProwizjiTable(@id_uzytkownika, @id_konta): pozycje zaznaczonych transakcji nieudanych lub
-- anulowanych, do których nie złożono jeszcze wniosku o zwrot prowizji; ILOSC2 to ilość proponowana do zwrotu.
CREATE OR REPLACE FUNCTION auk_all_grupowyzwrotprowizjitable(id_uzytkownika integer, id_konta integer)
RETURNS TABLE(id_aktu_zakupowego varchar, id_transakcji varchar, tytul varchar, login_allegro varchar, email varchar, ilosc integer,
              cena_r numeric, data timestamp, ilosc2 integer)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT p.id_aktu_zakupowego, t.id_transakcji, p.tytul, t.login_allegro, t.email, p.ilosc, p.cena_r, t.data_transakcji, p.ilosc
    FROM auk_all_transakcje t
    JOIN auk_all_transakcje_pozycja p ON p.id_transakcji = t.id_transakcji
    WHERE t.id_konta = $2 AND (t.nieudana OR t.anulowana) AND coalesce(p.id_aktu_zakupowego, '') <> ''
      AND t.id IN (SELECT z.id FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $1 AND z.uzycie = 110)
      AND NOT EXISTS (SELECT 1 FROM auk_all_zwrot_wnioski w WHERE w.id_konta = $2 AND w.id_aktu_zakupowego = p.id_aktu_zakupowego
                      AND coalesce(w.anulowany, 0) = 0)
    ORDER BY t.data_transakcji, p.id_pozycji;
END $$;

-- dbo.AUK_Func_PodajURLSledzenie(@id_transakcji, @id_paczki): strona śledzenia przesyłki przewoźnika dla numeru
-- przesyłki transakcji albo paczki (id_paczki > 0); bez numeru pusty.
ALTER TABLE auk_all_operatorzy_przesylek ADD COLUMN IF NOT EXISTS url_sledzenia varchar(200);
UPDATE auk_all_operatorzy_przesylek o SET url_sledzenia = v.url
FROM (VALUES ('POCZTA_POLSKA', 'https://emonitoring.poczta-polska.pl/?numer='), ('INPOST', 'https://inpost.pl/sledzenie-przesylek?number='),
             ('DPD', 'https://tracktrace.dpd.com.pl/parcelDetails?typ=1&p1='), ('DHL', 'https://www.dhl.com/pl-pl/home/sledzenie.html?tracking-id='),
             ('GLS', 'https://gls-group.com/PL/pl/sledzenie-paczek?match='), ('UPS', 'https://www.ups.com/track?tracknum='),
             ('FEDEX', 'https://www.fedex.com/fedextrack/?trknbr=')) v(kod, url)
WHERE o.id_systemu = 1 AND o.kod_operatora = v.kod;

CREATE OR REPLACE FUNCTION auk_func_podajurlsledzenie(varchar, integer)
RETURNS varchar LANGUAGE plpgsql STABLE AS $$
DECLARE
    v_nr varchar;
    v_operator varchar;
BEGIN
    IF coalesce($2, 0) > 0 THEN
        SELECT p.nr_paczki, CASE p.kod_operatora WHEN 'shipx' THEN 'INPOST' ELSE upper(p.kod_operatora) END INTO v_nr, v_operator
        FROM auk_paczka p WHERE p.id_paczki = $2;
    ELSE
        SELECT t.nr_przesylki, t.nazwa_operatora INTO v_nr, v_operator FROM auk_all_transakcje t WHERE t.id_transakcji = $1 ORDER BY t.id LIMIT 1;
    END IF;
    IF coalesce(v_nr, '') = '' THEN
        RETURN '';
    END IF;
    RETURN coalesce((SELECT o.url_sledzenia FROM auk_all_operatorzy_przesylek o
                     WHERE o.url_sledzenia IS NOT NULL AND (o.kod_operatora = v_operator OR o.nazwa = v_operator) LIMIT 1), '') || v_nr;
END $$;

-- Blokady edycji obiektów (Aukcja, Kontrahent): operacja 1 zakłada blokadę użytkownika, 2 tylko sprawdza, czy obiektu
-- nie edytuje inny użytkownik. Blokadę zdejmuje AUK_ALL_ZdejmijSemafor.
CREATE TABLE IF NOT EXISTS auk_all_semafor (
    typ varchar(30) NOT NULL,
    id_obiektu integer NOT NULL,
    id_uzytkownika integer NOT NULL,
    data timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (typ, id_obiektu)
);

CREATE OR REPLACE FUNCTION auk_all_ustawsemafor(typ varchar, id_obiektu integer, operacja smallint, id_uzytkownika numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_kto varchar;
BEGIN
    SELECT coalesce(u.nazwa, u.identyfikator, s.id_uzytkownika::varchar) INTO v_kto
    FROM auk_all_semafor s LEFT JOIN uzytkownik u ON u.id_uzytkownika = s.id_uzytkownika
    WHERE s.typ = $1 AND s.id_obiektu = $2 AND s.id_uzytkownika <> $4;
    IF FOUND THEN
        RAISE EXCEPTION 'Obiekt (%) jest edytowany przez użytkownika %', $1, v_kto;
    END IF;
    IF $3 = 1 THEN
        INSERT INTO auk_all_semafor (typ, id_obiektu, id_uzytkownika) VALUES ($1, $2, $4)
        ON CONFLICT ON CONSTRAINT auk_all_semafor_pkey DO UPDATE SET data = now();
    END IF;
END $$;

CREATE OR REPLACE FUNCTION auk_all_zdejmijsemafor(typ varchar, id_obiektu integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_semafor s WHERE s.typ = $1 AND s.id_obiektu = $2;
$$;

-- Kontrahent przeniesiony do kartoteki systemu magazynowego (widoczny tam poza modułem aukcji).
ALTER TABLE kontrahent ADD COLUMN IF NOT EXISTS przeniesiony_do_mag smallint NOT NULL DEFAULT 0;

-- AUK_ALL_PrzeniesKontrahentaDoMag(@id_konta, @id_kontrahenta)
CREATE OR REPLACE FUNCTION auk_all_przenieskontrahentadomag(id_konta integer, id_kontrahenta numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE kontrahent kh SET przeniesiony_do_mag = 1
    WHERE kh.id_kontrahenta = $2 AND kh.id_firmy = (SELECT k.id_firmy FROM auk_konfiguracja k WHERE k.id = $1);
    IF NOT FOUND THEN
        RAISE EXCEPTION 'Nie znaleziono kontrahenta % w firmie konta', $2;
    END IF;
END $$;

-- AUK_ALL_UsunKontrahenta(@id_konta, @id_kontrahenta): kontrahenta z transakcjami albo zamówieniami nie usuwa się.
CREATE OR REPLACE FUNCTION auk_all_usunkontrahenta(id_konta integer, id_kontrahenta numeric)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM auk_all_transakcje t WHERE t.id_kontrahenta = $2)
       OR EXISTS (SELECT 1 FROM zamowienie z WHERE z.id_kontrahenta = $2) THEN
        RAISE EXCEPTION 'Kontrahent ma transakcje lub zamówienia - nie można go usunąć';
    END IF;
    DELETE FROM kontrahent kh WHERE kh.id_kontrahenta = $2 AND kh.id_firmy = (SELECT k.id_firmy FROM auk_konfiguracja k WHERE k.id = $1);
END $$;

-- Zaznaczanie wierszy gridów (transakcje: użycie 110, klienci: 140) w AUK_ALL_AUKCJEZAZNACZENIA.
CREATE OR REPLACE FUNCTION auk_all_dodaj_aukcje_zaznaczenie(id_uzytkownika integer, uzycie integer, id integer, id2 integer DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $1 AND z.uzycie = $2 AND z.id = $3;
    INSERT INTO auk_all_aukcjezaznaczenia (id_sesji, uzycie, id, id2) VALUES ($1, $2, $3, $4);
$$;

CREATE OR REPLACE FUNCTION auk_all_usun_aukcje_zaznaczenie(idsesji integer, id integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = $1 AND z.id = $2;
$$;
