-- Wywołania REST API serwisu aukcyjnego z bazy (PL/Python, adres z auk_systemy.url_api, bearer konta z
-- auk_konfiguracja.rest_token) i pierwsze pobieranie danych nowego konta: wymiana kodu autoryzacji na token,
-- dane konta, pola formularza sprzedaży (parametry kategorii) i aktualnie wystawione oferty.
CREATE EXTENSION IF NOT EXISTS plpython3u;

ALTER TABLE auk_konfiguracja ADD COLUMN IF NOT EXISTS rest_refresh_token text;

-- Pola formularza sprzedaży: parametry kategorii-liści serwisu (sellformdesc: nazwy wartości słownika
-- rozdzielone '|', sellformoptsvalues: ich identyfikatory w tej samej kolejności).
CREATE TABLE IF NOT EXISTS auk_all_pola_formularza (
    sellformid integer NOT NULL,
    sellformcat varchar(50) NOT NULL,
    sellformtitle varchar(250),
    sellformtype varchar(30),
    sellformreq boolean NOT NULL DEFAULT false,
    sellformunit varchar(30),
    sellformdesc text,
    sellformoptsvalues text,
    PRIMARY KEY (sellformid, sellformcat)
);

-- Jedno wywołanie API serwisu w imieniu konta: {komunikat błędu albo NULL, treść odpowiedzi}. Przy auk_systemy.debug
-- żądanie i odpowiedź trafiają do auk_all_log.
CREATE OR REPLACE FUNCTION auk_all_api_zadanie(id_konta integer, metoda varchar, sciezka text, tresc text)
RETURNS text[] LANGUAGE plpython3u AS $$
import json, urllib.request, urllib.error
r = plpy.execute(plpy.prepare("SELECT s.url_api, s.debug, k.rest_token FROM auk_konfiguracja k JOIN auk_systemy s ON s.id_systemu = k.id_systemu WHERE k.id = $1", ["integer"]), [id_konta])
if not r:
    return ["Nie znaleziono konta " + str(id_konta), None]
if not r[0]["url_api"]:
    return ["Brak adresu API serwisu dla konta " + str(id_konta), None]
if not r[0]["rest_token"]:
    return ["Konto użytkownika nie zostało zautoryzowane w serwisie.", None]
adres = r[0]["url_api"].rstrip("/") + sciezka
naglowki = {"Authorization": "Bearer " + r[0]["rest_token"], "Accept": "application/vnd.allegro.public.v1+json",
            "Content-Type": "application/vnd.allegro.public.v1+json", "Accept-Language": "pl-PL"}
blad = None
try:
    with urllib.request.urlopen(urllib.request.Request(adres, None if tresc is None else tresc.encode("utf-8"), naglowki, method=metoda), timeout=60) as o:
        odpowiedz = o.read().decode("utf-8")
except urllib.error.HTTPError as e:
    odpowiedz = e.read().decode("utf-8", "replace")
    blad = "Błąd serwisu (HTTP " + str(e.code) + ")"
    try:
        j = json.loads(odpowiedz)
        if j.get("errors"):
            blad = j["errors"][0].get("userMessage") or j["errors"][0].get("message") or blad
        elif j.get("error"):
            blad = j["error"] + (": " + j["error_description"] if j.get("error_description") else "")
    except Exception:
        pass
except Exception as e:
    odpowiedz = None
    blad = "Błąd komunikacji z serwisem: " + str(e)
if r[0]["debug"]:
    plpy.execute(plpy.prepare("INSERT INTO auk_all_log (request, request_data, response, response_data, error_msg) VALUES ($1, now(), $2, now(), $3)", ["text", "text", "text"]),
                 ["Metoda: " + metoda + " " + adres + "\r\nbody: " + (tresc or ""), odpowiedz, blad])
return [blad, odpowiedz]
$$;

-- To samo wywołanie; zwraca treść odpowiedzi (JSON) albo zgłasza błąd z komunikatem serwisu.
CREATE OR REPLACE FUNCTION auk_all_api(id_konta integer, metoda varchar, sciezka text, tresc text DEFAULT NULL)
RETURNS text LANGUAGE plpgsql AS $$
DECLARE
    w text[] := auk_all_api_zadanie($1, $2, $3, $4);
BEGIN
    IF w[1] IS NOT NULL THEN
        RAISE EXCEPTION '%', w[1];
    END IF;
    RETURN w[2];
END $$;

-- AUK_ALL_PobierzToken: kod autoryzacji z okna logowania serwisu -> token dostępu i odświeżania konta
-- (klient aplikacji z parametrów allegro_client_id / allegro_client_secret). Błąd w errormessage.
CREATE OR REPLACE FUNCTION auk_all_pobierztoken(id_konta integer, kodautoryzacji varchar, INOUT errormessage varchar DEFAULT NULL)
LANGUAGE plpython3u AS $$
import base64, json, urllib.parse, urllib.request, urllib.error
r = plpy.execute(plpy.prepare("""SELECT s.url_tokena,
        (SELECT p.wartosc FROM auk_konfiguracja_poz p WHERE p.id_konfiguracji = k.id AND p.kod = 'allegro_client_id') AS klient,
        (SELECT p.wartosc FROM auk_konfiguracja_poz p WHERE p.id_konfiguracji = k.id AND p.kod = 'allegro_client_secret') AS haslo
    FROM auk_konfiguracja k JOIN auk_systemy s ON s.id_systemu = k.id_systemu WHERE k.id = $1""", ["integer"]), [id_konta])
if not r or not r[0]["url_tokena"]:
    return "Brak adresu autoryzacji serwisu dla konta " + str(id_konta)
naglowki = {"Content-Type": "application/x-www-form-urlencoded", "Accept": "application/json"}
if r[0]["klient"]:
    naglowki["Authorization"] = "Basic " + base64.b64encode((r[0]["klient"] + ":" + (r[0]["haslo"] or "")).encode("utf-8")).decode("ascii")
tresc = urllib.parse.urlencode({"grant_type": "authorization_code", "code": kodautoryzacji or ""}).encode("ascii")
try:
    with urllib.request.urlopen(urllib.request.Request(r[0]["url_tokena"], tresc, naglowki, method="POST"), timeout=60) as o:
        t = json.loads(o.read().decode("utf-8"))
except urllib.error.HTTPError as e:
    try:
        j = json.loads(e.read().decode("utf-8", "replace"))
        return j.get("error_description") or j.get("error") or "Błąd autoryzacji (HTTP " + str(e.code) + ")"
    except Exception:
        return "Błąd autoryzacji (HTTP " + str(e.code) + ")"
except Exception as e:
    return "Błąd komunikacji z serwisem: " + str(e)
plpy.execute(plpy.prepare("""UPDATE auk_konfiguracja SET rest_token = $2, rest_refresh_token = $3,
        rest_token_wazny_do = now() + make_interval(secs => $4) WHERE id = $1""", ["integer", "text", "text", "integer"]),
    [id_konta, t["access_token"], t.get("refresh_token"), int(t.get("expires_in") or 43200)])
return ""
$$;

-- AUK_ALL_doGetMyData: dane konta w serwisie (GET /me) do parametrów konta: login, email, id_allegro,
-- konto_firmowe (1 gdy konto ma dane firmy).
CREATE OR REPLACE FUNCTION auk_all_dogetmydata(id_konta integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    ja jsonb := auk_all_api($1, 'GET', '/me')::jsonb;
BEGIN
    PERFORM auk_all_modyfikujkonfiguracje($1, 'login', ja ->> 'login');
    PERFORM auk_all_modyfikujkonfiguracje($1, 'email', ja ->> 'email');
    PERFORM auk_all_modyfikujkonfiguracje($1, 'id_allegro', ja ->> 'id');
    PERFORM auk_all_modyfikujkonfiguracje($1, 'konto_firmowe', CASE WHEN coalesce(ja -> 'company' ->> 'name', '') <> '' THEN '1' ELSE '0' END);
    PERFORM auk_zapisz_synchro_log($1, 'Pobieranie informacji o koncie', 'Konto ' || coalesce(ja ->> 'login', ''));
END $$;

-- AUK_ALL_doGetSellFormFieldsExt: przechodzi drzewo kategorii serwisu (GET /sale/categories?parent.id=...)
-- i dla każdej kategorii-liścia zapisuje jej parametry (GET /sale/categories/{id}/parameters).
CREATE OR REPLACE FUNCTION auk_all_dogetsellformfieldsext(id_konta integer)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    kolejka varchar[] := ARRAY[NULL::varchar];
    i integer := 1;
    k jsonb;
    p jsonb;
    liczba integer := 0;
BEGIN
    DELETE FROM auk_all_pola_formularza;
    WHILE i <= cardinality(kolejka) LOOP
        FOR k IN SELECT jsonb_array_elements(auk_all_api($1, 'GET', '/sale/categories'
                     || CASE WHEN kolejka[i] IS NULL THEN '' ELSE '?parent.id=' || kolejka[i] END)::jsonb -> 'categories') LOOP
            IF NOT coalesce((k ->> 'leaf')::boolean, false) THEN
                kolejka := kolejka || (k ->> 'id')::varchar;
                CONTINUE;
            END IF;
            FOR p IN SELECT jsonb_array_elements(auk_all_api($1, 'GET', '/sale/categories/' || (k ->> 'id') || '/parameters')::jsonb -> 'parameters') LOOP
                CONTINUE WHEN (p ->> 'id') !~ '^\d+$';
                INSERT INTO auk_all_pola_formularza (sellformid, sellformcat, sellformtitle, sellformtype, sellformreq, sellformunit, sellformdesc, sellformoptsvalues)
                VALUES ((p ->> 'id')::integer, k ->> 'id', left(p ->> 'name', 250), left(p ->> 'type', 30), coalesce((p ->> 'required')::boolean, false),
                        left(p ->> 'unit', 30),
                        (SELECT string_agg(d ->> 'value', '|' ORDER BY n) FROM jsonb_array_elements(p -> 'dictionary') WITH ORDINALITY x(d, n)),
                        (SELECT string_agg(d ->> 'id', '|' ORDER BY n) FROM jsonb_array_elements(p -> 'dictionary') WITH ORDINALITY x(d, n)))
                ON CONFLICT (sellformid, sellformcat) DO NOTHING;
                liczba := liczba + 1;
            END LOOP;
        END LOOP;
        i := i + 1;
    END LOOP;
    PERFORM auk_zapisz_synchro_log($1, 'Pobieranie pól formularza sprzedaży', 'Pobrano pól: ' || liczba);
END $$;

-- Oferty pobrane z serwisu pod GUID sesji (AUK_ALL_OFERTY_POBRANE_TMP) do AUK_ALL_AUKCJE konta: istniejące (po numerze)
-- są aktualizowane, nowe dodawane jako zaimportowane (z towarem o indeksie katalogowym = external.id), gdy
-- tylko_istniejace = false. Zmiany trafiają do dziennika aukcji. Zwraca liczbę przetworzonych ofert.
CREATE OR REPLACE FUNCTION auk_all_zapiszpobraneoferty(p_id_konta integer, p_guid varchar, p_tylko_istniejace boolean)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    o record;
    a record;
    v_kod varchar(1);
    liczba integer := 0;
BEGIN
    FOR o IN SELECT * FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = p_guid ORDER BY t.id LOOP
        v_kod := CASE WHEN o.status_publikacji IN ('ACTIVE', 'ACTIVATING') THEN 'T' WHEN o.status_publikacji = 'ENDED' THEN 'Z' ELSE 'D' END;
        SELECT * INTO a FROM auk_all_aukcje x WHERE x.id_konta = p_id_konta AND x.numer_aukcji = o.numer_aukcji ORDER BY x.id LIMIT 1;
        IF a.id IS NULL THEN
            CONTINUE WHEN p_tylko_istniejace;
            INSERT INTO auk_all_aukcje (id_firmy, id_konta, id_artykulu, tytul, numer_aukcji, kod_statusu, wystawiona, zakonczona, importowana,
                ilosc_wystawiona, ilosc_dostepna, cena_kt, waluta, data_wystawienia, data_zakonczenia, typ, id_kategorii, url_miniatura)
            SELECT k.id_firmy, p_id_konta,
                   (SELECT min(art.id_artykulu) FROM artykul art JOIN magazyn m ON m.id_magazynu = art.id_magazynu
                     WHERE m.id_firmy = k.id_firmy AND art.indeks_katalogowy = o.sygnatura),
                   left(o.tytul, 75), o.numer_aukcji, v_kod, CASE WHEN v_kod = 'D' THEN 0 ELSE 1 END, CASE WHEN v_kod = 'Z' THEN 1 ELSE 0 END, true,
                   coalesce(o.ilosc_dostepna, 0) + coalesce(o.ilosc_sprzedana, 0), o.ilosc_dostepna, o.cena, coalesce(o.waluta, 'PLN'),
                   o.data_rozpoczecia, o.data_zakonczenia, o.format_sprzedazy, o.id_kategorii, o.url_miniatura
            FROM auk_konfiguracja k WHERE k.id = p_id_konta;
            INSERT INTO auk_all_dziennik_aukcje (id_konta, item_id, change_type, change_date2, current_price)
            SELECT p_id_konta, o.numer_aukcji::numeric, CASE WHEN v_kod = 'Z' THEN 'end' ELSE 'start' END,
                   CASE WHEN v_kod = 'Z' THEN coalesce(o.data_zakonczenia, now()) ELSE coalesce(o.data_rozpoczecia, now()) END, o.cena
             WHERE o.numer_aukcji ~ '^\d+$';
        ELSE
            UPDATE auk_all_aukcje x SET tytul = coalesce(left(o.tytul, 75), x.tytul), kod_statusu = v_kod,
                   wystawiona = CASE WHEN v_kod = 'D' THEN x.wystawiona ELSE 1 END, zakonczona = CASE WHEN v_kod = 'Z' THEN 1 ELSE 0 END,
                   ilosc_wystawiona = coalesce(o.ilosc_dostepna, 0) + coalesce(o.ilosc_sprzedana, 0), ilosc_dostepna = o.ilosc_dostepna,
                   cena_kt = coalesce(o.cena, x.cena_kt), data_wystawienia = coalesce(o.data_rozpoczecia, x.data_wystawienia),
                   data_zakonczenia = CASE WHEN v_kod = 'Z' THEN coalesce(o.data_zakonczenia, x.data_zakonczenia, now()) ELSE o.data_zakonczenia END,
                   typ = coalesce(o.format_sprzedazy, x.typ), id_kategorii = coalesce(o.id_kategorii, x.id_kategorii),
                   url_miniatura = coalesce(o.url_miniatura, x.url_miniatura)
             WHERE x.id = a.id;
            INSERT INTO auk_all_dziennik_aukcje (id_konta, item_id, change_type, change_date2, current_price)
            SELECT p_id_konta, o.numer_aukcji::numeric,
                   CASE WHEN v_kod = 'Z' AND a.kod_statusu <> 'Z' THEN 'end' WHEN v_kod = 'T' AND a.kod_statusu <> 'T' THEN 'start' ELSE 'change' END,
                   CASE WHEN v_kod = 'Z' THEN coalesce(o.data_zakonczenia, now()) ELSE now() END, o.cena
             WHERE o.numer_aukcji ~ '^\d+$'
               AND (v_kod IS DISTINCT FROM a.kod_statusu OR o.cena IS DISTINCT FROM a.cena_kt OR o.ilosc_dostepna IS DISTINCT FROM a.ilosc_dostepna);
        END IF;
        liczba := liczba + 1;
    END LOOP;
    RETURN liczba;
END $$;

-- AUK_ALL_PobierzAktualnieWystawione: pełna lista ofert trwających (sesja pobranych nagłówków) do AUK_ALL_AUKCJE;
-- trwające lokalnie oferty konta, których w serwisie już nie ma wśród trwających, są oznaczane jako zakończone.
-- Sesja jest potem usuwana; pusty GUID (nic nie pobrano) nic nie zmienia.
CREATE OR REPLACE FUNCTION auk_all_pobierzaktualniewystawione(id_firmy integer, id_konta integer, tryb_synchro integer DEFAULT 0,
                                                             id_uzytkownika integer DEFAULT NULL, guid_sesji_pobranych_aukcji varchar DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    liczba integer;
    zakonczone integer;
BEGIN
    IF coalesce($5, '') = '' THEN
        RETURN;
    END IF;
    liczba := auk_all_zapiszpobraneoferty($2, $5, false);
    WITH z AS (
        UPDATE auk_all_aukcje a SET kod_statusu = 'Z', zakonczona = 1, data_zakonczenia = coalesce(a.data_zakonczenia, now())
         WHERE a.id_konta = $2 AND a.kod_statusu = 'T' AND coalesce(a.numer_aukcji, '') <> ''
           AND NOT EXISTS (SELECT 1 FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $5 AND t.numer_aukcji = a.numer_aukcji
                           AND t.status_publikacji IN ('ACTIVE', 'ACTIVATING'))
        RETURNING a.numer_aukcji)
    SELECT count(*) INTO zakonczone FROM z;
    DELETE FROM auk_all_oferty_pobrane_tmp t WHERE t.guid_sesji = $5;
    INSERT INTO auk_all_log_synchronizacji (id_konta, operacja, opis, id_uzytkownika)
    VALUES ($2, 'Pobieranie aktualnie wystawionych aukcji', 'Pobrano ofert: ' || liczba || ', zakończonych w serwisie: ' || zakonczone, $4);
END $$;
