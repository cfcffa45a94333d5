-- Widoki: lista kont, pola dodatkowe (PD, przebudowywane przez auk_generujwidokipd) i widoki przeglądania czytane przez klasy Xpo (ID_SESJI = użytkownik).
CREATE VIEW auk_lista_kont_v AS
SELECT k.id AS id_konta,
       coalesce(nullif(n.wartosc, ''), nullif(l.wartosc, ''), 'Konto ' || k.id)::varchar(255) AS konto,
       k.id_firmy, k.id_systemu, k.domyslna
FROM auk_konfiguracja k
LEFT JOIN auk_konfiguracja_poz l ON l.id_konfiguracji = k.id AND l.kod = 'login'
LEFT JOIN auk_konfiguracja_poz n ON n.id_konfiguracji = k.id AND n.kod = 'nazwa';

CREATE VIEW auk_pd_artykul_v AS
SELECT p.id_obiektu, NULL::varchar(1000) AS pole1, NULL::varchar(1000) AS pole2, NULL::varchar(1000) AS pole3,
       NULL::varchar(1000) AS pole4, NULL::varchar(1000) AS pole5, NULL::varchar(1000) AS pole6, NULL::varchar(1000) AS pole7,
       NULL::varchar(1000) AS pole8, NULL::varchar(1000) AS pole9, NULL::varchar(1000) AS pole10
FROM pole_dodatkowe p WHERE p.kod_klas_grupy = 'Artykul' GROUP BY p.id_obiektu;

CREATE VIEW auk_pd_kontrahent_v AS
SELECT p.id_obiektu, NULL::varchar(1000) AS pole1, NULL::varchar(1000) AS pole2, NULL::varchar(1000) AS pole3,
       NULL::varchar(1000) AS pole4, NULL::varchar(1000) AS pole5, NULL::varchar(1000) AS pole6, NULL::varchar(1000) AS pole7,
       NULL::varchar(1000) AS pole8, NULL::varchar(1000) AS pole9, NULL::varchar(1000) AS pole10
FROM pole_dodatkowe p WHERE p.kod_klas_grupy = 'Kontrahent' GROUP BY p.id_obiektu;

CREATE VIEW auk_all_aukcje_v_brw AS
SELECT a.id::integer AS id, a.id_firmy, a.id_artykulu, a.id_konta, art.nazwa AS nazwa1, a.importowana, a.synchronizuj_stan,
       a.profil, a.status_poczatku_aukcji, a.ilosc_dni_do_rozpoczecia_aukcji, a.ilosc_wystawiona, a.ilosc_dostepna,
       a.cena_kt, a.cena_min, a.cena_wyw, a.cena_max, a.waluta, a.ilosc_ofert, a.kod_statusu, a.id_etykiety,
       a.data_utworzenia, a.numer_aukcji, a.data_wystawienia, a.czas_trwania, a.wystawiona, a.zakonczona, a.archiwum,
       a.zaplanowana_przez, a.ilosc_wejsc, a.ilosc_obserwowanych, a.maksymalna_oferta, a.data_zakonczenia, a.typ, a.tytul,
       EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 100 AND z.id = a.id) AS zaznaczone,
       a.aktywny_kt, kat.nazwa AS kategoria_mag, a.kategoria_allegro, a.status, art.stan,
       art.stan - art.zarezerwowano AS iloscdostepna, a.koszt_wystawienia,
       to_char(a.data_wystawienia, 'YYYYMMDD')::varchar(8) AS data_wystawienia_date,
       to_char(a.data_utworzenia, 'YYYYMMDD')::varchar(8) AS data_utworzenia_date,
       to_char(a.data_zakonczenia, 'YYYYMMDD')::varchar(8) AS data_zakonczenia_date,
       a.miniatura, a.wyroznienie, a.pogrubienie, a.podswietlenie, a.promowanie_str_dzialu, a.znak_wodny, a.oferta_sklepowa,
       a.standard_allegro, a.dostepne_payu, a.warianty, a.kategoria_opis_pelny, a.jednostka_mag,
       a.przelicznik_jednostka_mag::varchar(30) AS przelicznik_jednostka_mag, art.indeks_handlowy AS nrhandlowy,
       art.indeks_katalogowy AS nrkatalogowy, a.uwagi,
       (CASE a.koncz_aukcje WHEN 1 THEN 'Jeśli Stan = 0' WHEN 2 THEN 'Jeśli Ilość dostępna  = 0' ELSE 'Nie kończ' END)::varchar(50) AS koncz_aukcje_opis,
       u.id_uzytkownika AS id_sesji, art.producent, art.kod_kreskowy AS kodkreskowy, a.id_wariantu_zestawu,
       art.cena_brutto AS cena_brutto_bazowa,
       (CASE a.wznow_aukcje WHEN 1 THEN 'Jeśli Stan > 0' WHEN 2 THEN 'Jeśli Ilość dostępna  > 0' ELSE 'Nie wznawiaj' END)::varchar(50) AS wznow_aukcje_opis,
       a.synchronizuj_cene
FROM auk_all_aukcje a
CROSS JOIN uzytkownik u
LEFT JOIN artykul art ON art.id_artykulu = a.id_artykulu
LEFT JOIN kategoria_artykulu kat ON kat.id_kategorii = art.id_kategorii;

CREATE VIEW auk_all_artykul_v_brw AS
SELECT art.id_artykulu, art.id_magazynu, kat.nazwa AS kategoria, art.nazwa, art.nazwa2,
       (art.nazwa || coalesce(art.nazwa2, ''))::varchar(200) AS nazwa_pelna,
       coalesce(art.indeks_katalogowy, '')::varchar(20) AS nrkatalogowy, coalesce(art.indeks_handlowy, '')::varchar(20) AS nrhandlowy, art.stan,
       art.stan - art.zarezerwowano AS iloscdostepna, art.zamowiono, art.zarezerwowano,
       art.jednostka AS jednostka_podstawowa, art.cena_brutto, art.waluta AS waluta_dom_ceny_sprzedazy, m.nazwa AS magazyn,
       (CASE WHEN EXISTS (SELECT 1 FROM auk_all_aukcje a WHERE a.id_artykulu = art.id_artykulu AND a.kod_statusu = 'T') THEN 1 ELSE 0 END) AS wystawiony,
       EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 120 AND z.id = art.id_artykulu) AS zaznaczone,
       art.promocja, coalesce(art.id_kategorii, 0)::numeric AS idkategorii, coalesce(art.id_kategorii, 0)::numeric AS idkategoriitree,
       m.id_firmy::numeric AS id_firmy,
       (SELECT count(*)::integer FROM artykul_blob b WHERE b.indeks_katalogowy = art.indeks_katalogowy) AS zdjecie,
       u.id_uzytkownika AS id_sesji, art.producent,
       pd.pole1, pd.pole2, pd.pole3, pd.pole4, pd.pole5, pd.pole6, pd.pole7, pd.pole8, pd.pole9, pd.pole10,
       art.kod_kreskowy AS kodkreskowy, art.rodzaj
FROM artykul art
JOIN magazyn m ON m.id_magazynu = art.id_magazynu
CROSS JOIN uzytkownik u
LEFT JOIN kategoria_artykulu kat ON kat.id_kategorii = art.id_kategorii
LEFT JOIN auk_pd_artykul_v pd ON pd.id_obiektu = art.id_artykulu
WHERE art.dostepny_w_aukcjach = 1;

CREATE VIEW auk_kontrahent_v_brw AS
SELECT k.id_kontrahenta, k.id_allegro, 
       EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 140 AND z.id = k.id_kontrahenta) AS zaznaczone,
       k.czarna_lista, k.login_allegro, k.nazwa, k.kraj, k.wojewodztwo, k.kod_pocztowy, k.miejscowosc, k.ulica_lokal,
       k.adres_email, k.telefon1, k.id_firmy, u.id_uzytkownika AS id_sesji, k.junior, k.sklep, k.firma,
       pd.pole1, pd.pole2, pd.pole3, pd.pole4, pd.pole5, pd.pole6, pd.pole7, pd.pole8, pd.pole9, pd.pole10
FROM kontrahent k
CROSS JOIN uzytkownik u
LEFT JOIN auk_pd_kontrahent_v pd ON pd.id_obiektu = k.id_kontrahenta;

CREATE VIEW auk_all_transakcje_v_brw AS
SELECT t.id, t.id_konta, u.id_uzytkownika AS id_sesji, s.nazwa AS id_systemu, t.zrodlo, t.id_transakcji, t.id_platnosci,
       t.guid_grupy, t.data_transakcji, to_char(t.data_transakcji, 'YYYYMMDD')::varchar(8) AS data_transakcji_date,
       t.ilosc_transakcja, t.wartosc_transakcja, t.koszt_dostawy, t.faktura, t.kod_statusu_transakcji, t.blad_przetwarzania,
       t.wiadomosc, t.login_allegro, t.id_loginu_allegro, t.nazwa_kontrahenta, t.nazwa_kontrahenta_pelna, t.email,
       t.wplata_payu, t.wplata_reczna, t.anulowana, t.nieudana, t.zgrupowana,
       EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 110 AND z.id = t.id) AS zaznaczone,
       t.smart, t.status_platnosci, t.data_rozpoczecia_platnosci, t.data_zakonczenia_platnosci, t.forma_platnosci,
       t.operator_platnosci, t.nazwa_firmy_wys, t.odbiorca_wys, t.nazwa_pelna_wys, t.ulica_lokal_wys, t.kod_pocztowy_wys,
       t.miejscowosc_wys, t.kraj_wys, t.telefon_wys, coalesce(t.metoda_dostawy, '')::varchar(100) AS metoda_dostawy, t.nazwa_operatora, t.nr_przesylki,
       coalesce(t.nazwa_operatora_paczki, '')::varchar(100) AS nazwa_operatora_paczki, coalesce(t.kod_punktu, '')::varchar(50) AS kod_punktu, t.id_zamowienia, t.numer_zam_mag, t.status_zam, t.stan_realiz
FROM auk_all_transakcje t
CROSS JOIN uzytkownik u
JOIN auk_systemy s ON s.id_systemu = t.id_systemu;

CREATE VIEW auk_all_transakcje_z_pozycjami_v_brw AS
SELECT p.id_pozycji, t.id, t.id_konta, t.id_aktu_zakupowego, kv.konto, t.id_transakcji,
       (art.nazwa || coalesce(art.nazwa2, ''))::varchar(200) AS artykul, p.tytul, p.numer_aukcji, p.ilosc, t.wartosc_transakcja,
       p.cena, p.cena_r, t.faktura, t.wiadomosc, t.data_transakcji AS data,
       to_char(t.data_transakcji, 'YYYYMMDD')::varchar(8) AS data_transakcji_date, t.login_allegro, t.id_loginu_allegro, t.email,
       t.anulowana, t.wplata_payu, t.nieudana, t.numer_zam_mag, t.wplata_reczna, t.wniosek,
       EXISTS (SELECT 1 FROM auk_all_aukcjezaznaczenia z WHERE z.id_sesji = u.id_uzytkownika AND z.uzycie = 110 AND z.id = t.id) AS zaznaczone,
       u.id_uzytkownika AS id_sesji, p.id_produktu_zew
FROM auk_all_transakcje_pozycja p
JOIN auk_all_transakcje t ON t.id_transakcji = p.id_transakcji
JOIN auk_lista_kont_v kv ON kv.id_konta = t.id_konta
CROSS JOIN uzytkownik u
LEFT JOIN artykul art ON art.id_artykulu = p.id_artykulu;

CREATE VIEW auk_all_transakcje_bez_fod_v AS
SELECT deal_event_id, deal_id, id_konta, deal_event_time AS deal_event_time2, deal_transaction_id, deal_item_id, deal_buyer_id,
       deal_quantity, data_transakcji, cena, tytul, login_allegro, adres_email
FROM auk_all_transakcje_bez_fod;

CREATE VIEW auk_all_komentarze_v AS
SELECT c.id, c.id_komentarza, kv.konto, c.wystawil, c.odebral, c.data_komentarza, c.typ, c.tresc, c.numer_aukcji,
       c.data_odpowiedzi, c.odpowiedz, c.strona_transakcji, c.login, c.pkt_uzytkownika, false AS zaznaczone, c.id_konta,
       NULL::integer AS id_sesji
FROM auk_all_komentarze c
JOIN auk_lista_kont_v kv ON kv.id_konta = c.id_konta;

CREATE VIEW auk_all_komentarze_oczekujace_v_brw AS
SELECT c.id, c.id_konta, kv.id_firmy, c.numer_aukcji, c.tytul, c.id_loginu_allegro, c.login_allegro, c.komu,
       c.typ_komentarza AS typkomentarza, c.mozliwosc_wystawienia AS mozliwoscwystawienia, false AS zaznaczone, c.email,
       NULL::integer AS id_sesji
FROM auk_all_komentarze_oczekujace c
JOIN auk_lista_kont_v kv ON kv.id_konta = c.id_konta;

CREATE VIEW auk_motywy_v_brw AS
SELECT m.id, m.id_konta, m.nazwa, m.opis, m.motyw_html, m.id_systemu, m.ile_kolumn, m.motyw_domyslny, false AS zaznaczone,
       m.systemowy, NULL::integer AS id_sesji
FROM auk_motywy m;

CREATE VIEW auk_aktywnosc_uzytkownika_v AS
SELECT a.id_aktywnosc, kv.konto, a.id_konta, a.id_zapisu, a.typ_zapisu, a.id_uzytkownika,
       coalesce(uz.nazwa, uz.identyfikator) AS uzytkownik, a.operacja, a.dataiczas,
       to_char(a.dataiczas, 'YYYY-MM-DD')::varchar(10) AS data, a.identyfikator_opisowy
FROM auk_aktywnosc_uzytkownika a
LEFT JOIN auk_lista_kont_v kv ON kv.id_konta = a.id_konta
LEFT JOIN uzytkownik uz ON uz.id_uzytkownika = a.id_uzytkownika;
