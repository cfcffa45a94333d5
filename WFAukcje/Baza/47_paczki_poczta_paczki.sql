-- Paczki (zakładka "Paczki", menu "Paczki" transakcji): paczki z transakcji, nadanie, anulowanie, status, etykiety,
-- protokół odbioru, zamówienie kuriera, paczka zwrotna, punkty odbioru, parametry paczek firmy.
-- Serwisów operatorów (ShipX, aPaczka, Ruch) tu nie ma: każda operacja zapisuje swój stan w auk_paczka, numer paczki
-- nadaje baza, etykiety i protokoły to PDF-y składane z danych paczki, punkty odbioru pochodzą z transakcji kupujących.

-- Paczki z transakcji i starsze zapisy bez wymiarów muszą dać się otworzyć i zapisać w oknie paczki (liczby, nie NULL).
ALTER TABLE auk_paczka ALTER COLUMN wymiar1 SET DEFAULT 0, ALTER COLUMN wymiar2 SET DEFAULT 0, ALTER COLUMN wymiar3 SET DEFAULT 0,
    ALTER COLUMN waga SET DEFAULT 0, ALTER COLUMN id_kontrahenta SET DEFAULT 0, ALTER COLUMN typ_adresu SET DEFAULT 'P';

-- dbo.KS_PodajWartoscParamPaczek(@id_firmy, @kod_parametru): ustawienie paczek z zakładki "Paczki" konfiguracji
-- konta firmy (konto domyślne, potem najnowsze); bez ustawienia znaczniki (…ZbiorczeEtykiety) dają '0', reszta ''.
CREATE OR REPLACE FUNCTION ks_podajwartoscparampaczek(integer, varchar)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT coalesce(nullif(p.wartosc, ''), p.wartosc_domyslna)
                     FROM auk_konfiguracja_poz p JOIN auk_konfiguracja k ON k.id = p.id_konfiguracji
                     WHERE k.id_firmy = $1 AND p.kod = $2 AND coalesce(nullif(p.wartosc, ''), p.wartosc_domyslna) IS NOT NULL
                     ORDER BY k.domyslna DESC, k.id DESC LIMIT 1),
                    CASE WHEN $2 ILIKE '%ZbiorczeEtykiety' THEN '0' ELSE '' END)::varchar;
$$;

-- AUK_ALL_DodajPaczkeZTransakcji(@id_firmy, @id_uzytkownika, @id_transakcji_allegro, @kod_operatora, @id_kuriera):
-- paczka czekająca na nadanie z adresem dostawy, punktem odbioru i pozycjami transakcji; pobranie, gdy kupujący
-- płaci przy odbiorze. Kurier 0: pierwszy kurier operatora, punktowy gdy transakcja ma punkt odbioru.
CREATE OR REPLACE FUNCTION auk_all_dodajpaczkeztransakcji(id_firmy integer, id_uzytkownika integer, id_transakcji_allegro varchar,
    kod_operatora varchar, id_kuriera integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    t auk_all_transakcje%ROWTYPE;
    v_operator varchar;
    v_id integer;
BEGIN
    SELECT tr.* INTO t FROM auk_all_transakcje tr JOIN auk_konfiguracja k ON k.id = tr.id_konta
    WHERE tr.id_transakcji = $3 AND k.id_firmy = $1 ORDER BY tr.id LIMIT 1;
    IF t.id IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono transakcji %', $3;
    END IF;
    SELECT o.kod_operatora INTO v_operator FROM auk_paczka_operatorzy o WHERE o.kod_operatora = $4;
    IF v_operator IS NULL THEN
        RAISE EXCEPTION 'Nieznany operator paczek %', $4;
    END IF;
    INSERT INTO auk_paczka (id_konta, id_firmy, id_uzytkownika, kod_operatora, id_kuriera, odbiorca_imie, odbiorca_nazwisko, odbiorca_firma,
                            odbiorca_email, odbiorca_telefon, odbiorca_ulica, odbiorca_miejscowosc, odbiorca_kod_pocztowy, sym_kraju,
                            kod_punktu_odbioru, kwota_pobrania, id_kontrahenta, typ_adresu, id_transakcji_allegro)
    SELECT t.id_konta, $1, $2, v_operator,
           coalesce(nullif($5, 0), (SELECT k.id FROM auk_paczka_kurierzy k WHERE k.kod_operatora = v_operator
                                    ORDER BY (k.odbior_w_punkcie = 1) = (coalesce(t.kod_punktu, '') <> '') DESC, k.id LIMIT 1)),
           left(split_part(trim(coalesce(t.odbiorca_wys, '')), ' ', 1), 50),
           left(trim(substr(trim(coalesce(t.odbiorca_wys, '')), length(split_part(trim(coalesce(t.odbiorca_wys, '')), ' ', 1)) + 1)), 50),
           left(t.nazwa_firmy_wys, 200), left(t.email, 50), left(t.telefon_wys, 20), left(t.ulica_lokal_wys, 50), left(t.miejscowosc_wys, 50),
           t.kod_pocztowy_wys, left(coalesce(nullif(t.kraj_wys, ''), 'PL'), 3), nullif(t.kod_punktu, ''),
           CASE WHEN upper(coalesce(t.forma_platnosci, '')) IN ('CASH_ON_DELIVERY', 'COD') THEN t.wartosc_transakcja ELSE 0 END,
           coalesce(t.id_kontrahenta, 0), CASE WHEN coalesce(t.nazwa_firmy_wys, '') <> '' THEN 'F' ELSE 'P' END, t.id_transakcji
    RETURNING auk_paczka.id_paczki INTO v_id;
    INSERT INTO auk_paczka_pozycja (id_paczki, id_transakcji, id_aktu_zakupowego, ilosc, id_artykulu)
    SELECT v_id, t.id_transakcji, coalesce(p.id_aktu_zakupowego, t.id_aktu_zakupowego), p.ilosc, p.id_artykulu
    FROM auk_all_transakcje_pozycja p WHERE p.id_transakcji = t.id_transakcji ORDER BY p.id_pozycji;
END $$;

-- AUK_ALL_DodajPaczkeZTransakcjiGrupowo(@id_firmy, @id_uzytkownika, @kod_operatora, @id_kuriera): paczki dla transakcji
-- zaznaczonych przez użytkownika (użycie 110) z pominięciem tych, które mają już paczkę, i odbioru osobistego.
CREATE OR REPLACE FUNCTION auk_all_dodajpaczkeztransakcjigrupowo(id_firmy integer, id_uzytkownika integer, kod_operatora varchar,
    id_kuriera integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_id varchar;
BEGIN
    FOR v_id IN
        SELECT DISTINCT t.id_transakcji FROM auk_all_transakcje t JOIN auk_all_aukcjezaznaczenia z ON z.id = t.id
        WHERE z.id_sesji = $2 AND z.uzycie = 110 AND coalesce(t.id_transakcji, '') <> ''
          AND coalesce(t.metoda_dostawy, '') NOT ILIKE '%osobist%'
          AND NOT EXISTS (SELECT 1 FROM auk_paczka_pozycja pp WHERE pp.id_transakcji = t.id_transakcji)
    LOOP
        PERFORM auk_all_dodajpaczkeztransakcji($1, $2, v_id, $3, $4);
    END LOOP;
END $$;

-- AUK_NadajPaczke(@id_paczki, @id_firmy, @id_uzytkownika): sprawdza dane odbiorcy, nadaje numer paczki (operator i
-- ID), status 'confirmed' i datę nadania; numer trafia do transakcji paczki. Anulowaną paczkę można nadać ponownie.
CREATE OR REPLACE FUNCTION auk_nadajpaczke(id_paczki integer, id_firmy integer, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    p auk_paczka_v%ROWTYPE;
BEGIN
    SELECT * INTO p FROM auk_paczka_v v WHERE v.id_paczki = $1;
    IF p.id_paczki IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono paczki %', $1;
    END IF;
    IF coalesce(p.nr_paczki, '') <> '' AND coalesce(p.kod_statusu, '') <> 'cancelled' THEN
        RAISE EXCEPTION 'Paczka % została już nadana', p.nr_paczki;
    END IF;
    IF trim(coalesce(p.odbiorca, '') || coalesce(p.odbiorca_firma, '')) = '' THEN
        RAISE EXCEPTION 'Paczka %: brak odbiorcy', $1;
    END IF;
    IF (SELECT k.odbior_w_punkcie FROM auk_paczka_kurierzy k WHERE k.id = p.id_kuriera) = 1 THEN
        IF coalesce(p.kod_punktu_odbioru, '') = '' THEN
            RAISE EXCEPTION 'Paczka %: wybierz punkt odbioru', $1;
        END IF;
    ELSIF coalesce(p.odbiorca_ulica, '') = '' OR coalesce(p.odbiorca_kod_pocztowy, '') = '' OR coalesce(p.odbiorca_miejscowosc, '') = '' THEN
        RAISE EXCEPTION 'Paczka %: niepełny adres odbiorcy', $1;
    END IF;
    UPDATE auk_paczka a SET nr_paczki = upper(a.kod_operatora) || lpad(a.id_paczki::text, 10, '0'),
           id_paczki_zewn = a.id_paczki::text, kod_statusu = 'confirmed', data_nadania = coalesce(a.data_nadania, now()),
           kod_nadania_paczki = coalesce(a.kod_punktu_nadania, a.kod_nadania_paczki), id_uzytkownika = coalesce($3, a.id_uzytkownika)
    WHERE a.id_paczki = $1;
    UPDATE auk_all_transakcje t SET nr_przesylki = upper(p.kod_operatora) || lpad(p.id_paczki::text, 10, '0'), nazwa_operatora_paczki = p.nazwa_operatora
    WHERE t.id_konta = p.id_konta AND t.id_transakcji IN (SELECT pp.id_transakcji FROM auk_paczka_pozycja pp WHERE pp.id_paczki = $1);
END $$;

-- AUK_AnulujPaczke(@id_paczki, @id_firmy, @id_uzytkownika): nadana, niedoręczona paczka dostaje status 'cancelled';
-- transakcje tracą jej numer.
CREATE OR REPLACE FUNCTION auk_anulujpaczke(id_paczki integer, id_firmy integer, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    p auk_paczka%ROWTYPE;
BEGIN
    SELECT * INTO p FROM auk_paczka a WHERE a.id_paczki = $1;
    IF coalesce(p.nr_paczki, '') = '' THEN
        RAISE EXCEPTION 'Paczka % nie została nadana', $1;
    END IF;
    IF p.kod_statusu IN ('delivered', 'returned_to_sender') OR p.data_odbioru IS NOT NULL THEN
        RAISE EXCEPTION 'Paczki % nie można anulować: została doręczona', p.nr_paczki;
    END IF;
    UPDATE auk_paczka a SET kod_statusu = 'cancelled' WHERE a.id_paczki = $1;
    UPDATE auk_all_transakcje t SET nr_przesylki = NULL, nazwa_operatora_paczki = NULL
    WHERE t.id_konta = p.id_konta AND t.nr_przesylki = p.nr_paczki;
END $$;

-- AUK_SynchronizujStatusPaczki(@id_paczki, @id_firmy): status nadanej paczki z jej dat: zwrot, doręczenie, zamówiony
-- kurier, nadanie. Status anulowanej paczki zostaje.
CREATE OR REPLACE FUNCTION auk_synchronizujstatuspaczki(id_paczki integer, id_firmy integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM auk_paczka a WHERE a.id_paczki = $1 AND coalesce(a.nr_paczki, '') <> '') THEN
        RAISE EXCEPTION 'Paczka % nie została nadana', $1;
    END IF;
    UPDATE auk_paczka a SET kod_statusu = CASE
            WHEN a.data_zwrotu IS NOT NULL THEN 'returned_to_sender'
            WHEN a.data_odbioru IS NOT NULL THEN 'delivered'
            WHEN coalesce(a.id_zlecenia_odbioru, '') <> '' AND a.data_obioru_kuriera_od <= now() THEN 'collected_from_sender'
            ELSE 'confirmed' END
    WHERE a.id_paczki = $1 AND coalesce(a.kod_statusu, '') <> 'cancelled';
END $$;

-- PDF (A4, Helvetica) z tekstu: strony rozdziela \f, wiersze \n; polskie litery bez ogonków.
CREATE OR REPLACE FUNCTION auk_paczka_pdf(tekst text)
RETURNS bytea LANGUAGE plpython3u IMMUTABLE AS $$
zamiana = str.maketrans("ąćęłńóśźżĄĆĘŁŃÓŚŹŻ", "acelnoszzACELNOSZZ")
obiekty = [b"<< /Type /Catalog /Pages 2 0 R >>", None, b"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"]
strony = []
for strona in tekst.split("\f"):
    wiersze = []
    for i, w in enumerate(strona.split("\n")):
        w = w.translate(zamiana).replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)")
        wiersze.append(("/F1 %d Tf (%s) Tj T*" % (16 if i == 0 else 11, w)).encode("cp1252", "replace"))
    tresc = b"BT 16 TL 50 790 Td " + b" ".join(wiersze) + b" ET"
    obiekty.append(b"<< /Length %d >>\nstream\n" % len(tresc) + tresc + b"\nendstream")
    obiekty.append(b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents %d 0 R >>" % (len(obiekty)))
    strony.append(len(obiekty))
obiekty[1] = b"<< /Type /Pages /Kids [" + b" ".join(b"%d 0 R" % s for s in strony) + b"] /Count %d >>" % len(strony)
pdf = b"%PDF-1.4\n"
pozycje = []
for n, o in enumerate(obiekty, 1):
    pozycje.append(len(pdf))
    pdf += b"%d 0 obj\n" % n + o + b"\nendobj\n"
xref = len(pdf)
pdf += b"xref\n0 %d\n0000000000 65535 f \n" % (len(obiekty) + 1) + b"".join(b"%010d 00000 n \n" % p for p in pozycje)
pdf += b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(obiekty) + 1, xref)
return pdf
$$;

-- Treść etykiety nadawczej paczki.
CREATE OR REPLACE FUNCTION auk_paczka_etykieta(id_paczki integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT concat_ws(E'\n', 'Etykieta nadawcza ' || coalesce(v.nazwa_operatora, v.kod_operatora), 'Nr paczki: ' || v.nr_paczki,
               'Usluga: ' || coalesce(v.nazwa_kuriera, ''), '', 'Odbiorca: ' || v.odbiorca, nullif(v.odbiorca_firma, ''),
               trim(concat(v.odbiorca_ulica, ' ', v.odbiorca_nr_budynku, CASE WHEN coalesce(v.odbiorca_nr_lokalu, '') <> '' THEN '/' || v.odbiorca_nr_lokalu END)),
               trim(concat(v.odbiorca_kod_pocztowy, ' ', v.odbiorca_miejscowosc, ' ', v.sym_kraju)),
               'Telefon: ' || nullif(v.odbiorca_telefon, ''), 'E-mail: ' || nullif(v.odbiorca_email, ''),
               'Punkt odbioru: ' || nullif(v.kod_punktu_odbioru, ''), 'Punkt nadania: ' || nullif(v.kod_punktu_nadania, ''),
               'Rozmiar: ' || nullif(v.wielkosc_paczki, ''),
               CASE WHEN coalesce(v.waga, 0) > 0 THEN 'Wymiary: ' || v.wymiar1 || 'x' || v.wymiar2 || 'x' || v.wymiar3 || ' cm, waga ' || v.waga || ' kg' END,
               CASE WHEN v.kwota_pobrania > 0 THEN 'Pobranie: ' || v.kwota_pobrania || ' PLN' END,
               'Transakcja: ' || nullif(v.id_transakcji_allegro, ''), 'Nadano: ' || to_char(v.data_nadania, 'YYYY-MM-DD'))
    FROM auk_paczka_v v WHERE v.id_paczki = $1;
$$;

-- AUK_PobierzEtykiete(@id_paczki, @id_firmy, @id_uzytkownika, @paczka OUTPUT): PDF etykiety nadanej paczki; id 0 to
-- etykieta zbiorcza paczek zaznaczonych przez użytkownika (użycie 570), strona na paczkę.
CREATE OR REPLACE FUNCTION auk_pobierzetykiete(id_paczki integer, id_firmy integer, id_uzytkownika integer, INOUT paczka bytea DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_tekst text;
BEGIN
    SELECT string_agg(auk_paczka_etykieta(a.id_paczki), E'\f' ORDER BY a.id_paczki) INTO v_tekst
    FROM auk_paczka a
    WHERE coalesce(a.nr_paczki, '') <> '' AND coalesce(a.kod_statusu, '') <> 'cancelled'
      AND (a.id_paczki = $1 OR ($1 = 0 AND a.id_paczki IN (SELECT z.id FROM zaznaczone z WHERE z.id_sesji = $3 AND z.uzycie = 570)));
    IF v_tekst IS NULL THEN
        RAISE EXCEPTION 'Brak nadanych paczek do wydruku etykiety';
    END IF;
    paczka := auk_paczka_pdf(v_tekst);
END $$;

-- AUK_PobierzProtokolOdbioru(@kod_operatora, @id_obiektu, @id_firmy, @id_uzytkownika, @kod_uzycia, @protokol OUTPUT):
-- protokół przekazania kurierowi nadanych paczek operatora: jednej (id_obiektu) albo zaznaczonych pod kod_uzycia.
CREATE OR REPLACE FUNCTION auk_pobierzprotokolodbioru(kod_operatora varchar, id_obiektu integer, id_firmy integer, id_uzytkownika integer,
    kod_uzycia integer, INOUT protokol bytea DEFAULT NULL)
LANGUAGE plpgsql AS $$
DECLARE
    v_wiersze text;
    v_ile integer;
BEGIN
    SELECT string_agg(row_number || '. ' || concat_ws('  ', nr_paczki, odbiorca, odbiorca_miejscowosc), E'\n' ORDER BY row_number), count(*)
    INTO v_wiersze, v_ile
    FROM (SELECT row_number() OVER (ORDER BY v.id_paczki), v.nr_paczki, v.odbiorca, v.odbiorca_miejscowosc
          FROM auk_paczka_v v
          WHERE v.kod_operatora = $1 AND coalesce(v.nr_paczki, '') <> '' AND coalesce(v.kod_statusu, '') <> 'cancelled'
            AND (v.id_paczki = $2 OR ($2 = 0 AND v.id_paczki IN (SELECT z.id FROM zaznaczone z WHERE z.id_sesji = $4 AND z.uzycie = $5)))) x;
    IF v_ile = 0 THEN
        RAISE EXCEPTION 'Brak nadanych paczek operatora % do protokołu', $1;
    END IF;
    protokol := auk_paczka_pdf(concat_ws(E'\n', 'Protokol odbioru przesylek - ' || coalesce((SELECT o.nazwa FROM auk_paczka_operatorzy o WHERE o.kod_operatora = $1), $1),
        'Data: ' || to_char(now(), 'YYYY-MM-DD HH24:MI'), 'Nadawca: ' || (SELECT coalesce(f.nazwa_pelna, f.nazwa) FROM firma f WHERE f.id_firmy = $3), '',
        v_wiersze, '', 'Razem paczek: ' || v_ile, '', 'Podpis nadawcy: ....................     Podpis kuriera: ....................'));
END $$;

-- AUK_ZamowKuriera(@id_paczki, @id_firmy, @id_uzytkownika): zlecenie odbioru nadanej paczki przez kuriera w oknie
-- czasowym paczki (domyślnie od za godzinę przez 3 godziny).
CREATE OR REPLACE FUNCTION auk_zamowkuriera(id_paczki integer, id_firmy integer, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM auk_paczka a WHERE a.id_paczki = $1 AND coalesce(a.nr_paczki, '') <> '' AND coalesce(a.kod_statusu, '') <> 'cancelled') THEN
        RAISE EXCEPTION 'Paczka % nie została nadana', $1;
    END IF;
    UPDATE auk_paczka a SET odbior_kurier = 1, id_zlecenia_odbioru = coalesce(nullif(a.id_zlecenia_odbioru, ''), 'Z' || a.nr_paczki),
           data_obioru_kuriera_od = coalesce(a.data_obioru_kuriera_od, date_trunc('minute', now()) + interval '1 hour'),
           data_obioru_kuriera_do = coalesce(a.data_obioru_kuriera_do, coalesce(a.data_obioru_kuriera_od, date_trunc('minute', now()) + interval '1 hour') + interval '3 hours')
    WHERE a.id_paczki = $1;
END $$;

-- AUK_DodajPaczkeZwrotna(@id_paczki, @id_firmy, @id_uzytkownika): nowa paczka tego samego operatora i z tymi
-- samymi pozycjami na adres zwrotu konta u operatora (Konfiguracja, adres_zwrotny 1).
CREATE OR REPLACE FUNCTION auk_dodajpaczkezwrotna(id_paczki integer, id_firmy integer, id_uzytkownika integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    p auk_paczka%ROWTYPE;
    a auk_paczka_adresy_odbioru%ROWTYPE;
    v_id integer;
BEGIN
    SELECT * INTO p FROM auk_paczka x WHERE x.id_paczki = $1;
    IF p.id_paczki IS NULL THEN
        RAISE EXCEPTION 'Nie znaleziono paczki %', $1;
    END IF;
    SELECT * INTO a FROM auk_paczka_adresy_odbioru x WHERE x.id_konta = p.id_konta AND upper(x.kod_operatora) = upper(p.kod_operatora) AND x.adres_zwrotny = 1
    ORDER BY x.id LIMIT 1;
    IF a.id IS NULL THEN
        RAISE EXCEPTION 'Brak adresu zwrotu operatora % w konfiguracji konta', p.kod_operatora;
    END IF;
    INSERT INTO auk_paczka (id_konta, id_firmy, id_uzytkownika, kod_operatora, id_kuriera, odbiorca_imie, odbiorca_nazwisko, odbiorca_firma,
                            odbiorca_email, odbiorca_telefon, odbiorca_ulica, odbiorca_nr_budynku, odbiorca_nr_lokalu, odbiorca_miejscowosc,
                            odbiorca_kod_pocztowy, sym_kraju, id_kontrahenta, info_dodatkowe, wielkosc_paczki, wymiar1, wymiar2, wymiar3, waga,
                            typ_adresu, id_transakcji_allegro)
    VALUES (p.id_konta, $2, $3, p.kod_operatora, p.id_kuriera, left(split_part(a.imie_nazwisko, ' ', 1), 50),
            left(trim(substr(a.imie_nazwisko, length(split_part(a.imie_nazwisko, ' ', 1)) + 1)), 50), a.nazwa_firmy, a.email, a.telefon,
            a.ulica, a.nr_budynku, a.nr_lokalu, a.miejscowosc, a.kod_pocztowy, a.sym_kraju, p.id_kontrahenta,
            left('Zwrot paczki ' || coalesce(p.nr_paczki, p.id_paczki::text), 200), p.wielkosc_paczki, p.wymiar1, p.wymiar2, p.wymiar3, p.waga,
            CASE WHEN coalesce(a.nazwa_firmy, '') <> '' THEN 'F' ELSE 'P' END, p.id_transakcji_allegro)
    RETURNING auk_paczka.id_paczki INTO v_id;
    INSERT INTO auk_paczka_pozycja (id_paczki, id_transakcji, id_aktu_zakupowego, ilosc, id_artykulu)
    SELECT v_id, pp.id_transakcji, pp.id_aktu_zakupowego, pp.ilosc, pp.id_artykulu FROM auk_paczka_pozycja pp WHERE pp.id_paczki = $1 ORDER BY pp.id;
END $$;

-- AUK_SynchronizujListePaczkomatow(@id_konta, @kod_operatora): punkty odbioru operatora, które wybrali kupujący
-- w transakcjach konta (InPost: SHIPX/PACZKOMATY, Ruch: RUCH), z adresem punktu z zamówienia, dopisane do auk_paczkomaty;
-- zwraca listę operatora.
CREATE OR REPLACE FUNCTION auk_synchronizujlistepaczkomatow(id_konta integer, kod_operatora varchar)
RETURNS TABLE(kod_punktu varchar, kod_pocztowy varchar, miejscowosc varchar, ulica varchar, nr_budynku varchar, opis_lokalizacji varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO auk_paczkomaty AS m (kod_operatora, kod_punktu, kod_pocztowy, miejscowosc, ulica, nr_budynku, opis_lokalizacji)
    SELECT DISTINCT ON (t.kod_punktu) upper($2), t.kod_punktu, t.kod_pocztowy_punktu, t.miejscowosc_punktu,
           coalesce(nullif(regexp_replace(coalesce(t.ulica_punktu, ''), '\s+\S*\d\S*$', ''), ''), t.ulica_punktu),
           substring(t.ulica_punktu FROM '\s(\S*\d\S*)$'), coalesce(t.opis_punktu, t.metoda_dostawy)
    FROM auk_all_transakcje t
    WHERE t.id_konta = $1 AND coalesce(t.kod_punktu, '') <> ''
      AND CASE WHEN upper($2) = 'RUCH' THEN t.metoda_dostawy ILIKE ANY (ARRAY['%ruch%', '%orlen%'])
               ELSE t.metoda_dostawy ILIKE ANY (ARRAY['%paczkomat%', '%inpost%']) END
    ORDER BY t.kod_punktu, t.data_transakcji DESC
    ON CONFLICT ON CONSTRAINT auk_paczkomaty_pkey DO UPDATE SET kod_pocztowy = EXCLUDED.kod_pocztowy, miejscowosc = EXCLUDED.miejscowosc,
        ulica = EXCLUDED.ulica, nr_budynku = EXCLUDED.nr_budynku, opis_lokalizacji = EXCLUDED.opis_lokalizacji;
    RETURN QUERY SELECT m.kod_punktu, m.kod_pocztowy, m.miejscowosc, m.ulica, m.nr_budynku, m.opis_lokalizacji
                 FROM auk_paczkomaty m WHERE m.kod_operatora = $2 ORDER BY m.miejscowosc, m.kod_punktu;
END $$;
