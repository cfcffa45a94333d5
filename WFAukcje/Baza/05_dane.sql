-- Dane nowej instalacji: jedna firma, jeden magazyn, użytkownik ADMIN (administrator 3000001), systemy aukcyjne, uprawnienia, pola dodatkowe; bez konta serwisu.
INSERT INTO firma (id_firmy, nazwa, nazwa_pelna, nip) VALUES (1, 'Firma', 'Firma', '');
INSERT INTO magazyn (id_magazynu, id_firmy, nazwa) VALUES (1, 1, 'Magazyn główny');
INSERT INTO uzytkownik (id_uzytkownika, identyfikator, nazwa) VALUES (3000001, 'ADMIN', 'Administrator');
INSERT INTO uzytkownik_firma (id_uzytkownika, id_firmy) VALUES (3000001, 1);

INSERT INTO auk_systemy (id_systemu, nazwa, debug, tryb) VALUES (1, 'Allegro', false, 'P'), (2, 'BaseLinker', false, 'P');

INSERT INTO uprawnienie (kod, nazwa) VALUES
    ('AukPulpit', 'Pulpit'), ('AukAukcje', 'Aukcje'), ('AukAukcjeE', 'Aukcje - edycja'), ('AukAukcjeU', 'Aukcje - usuwanie'),
    ('AukAukcjeW', 'Aukcje - wystawianie'), ('AukAukcjePrzypTowar', 'Aukcje - przypisanie towaru'),
    ('AukTransakcje', 'Transakcje'), ('AukTransakcjeE', 'Transakcje - edycja'), ('AukTransakcjeU', 'Transakcje - usuwanie'),
    ('AukTransakcjeReal', 'Transakcje - realizacja'), ('AukTransakcjeRejWpl', 'Transakcje - rejestracja wpłat'),
    ('AukTowary', 'Towary'), ('AukTowaryE', 'Towary - edycja'), ('AukKlienci', 'Klienci'), ('AukKlienciE', 'Klienci - edycja'),
    ('AukKlienciU', 'Klienci - usuwanie'), ('AukKonf', 'Konfiguracja'), ('AukUzytkownicy', 'Użytkownicy'),
    ('AukUzytkownicyU', 'Użytkownicy - usuwanie'), ('AukEksportExcel', 'Eksport do Excela'),
    ('SerwerpocztowyU', 'Serwer pocztowy - konto użytkownika'), ('SerwerpocztowyF', 'Serwer pocztowy - konto firmowe'),
    ('CenyDokMagOglCenZak', 'Ceny zakupu w dokumentach magazynowych');
INSERT INTO uzytkownik_uprawnienie (id_uzytkownika, id_firmy, kod, dostep) SELECT 3000001, 1, kod, 1 FROM uprawnienie;

INSERT INTO klasyfikator_pole (kod_klas_grupy, nazwa_pola_map, nazwa_pola, typ_danych, czy_aktywne)
SELECT k, 'POLE' || n, 'Pole ' || n, 'tekst', 0 FROM (VALUES ('Artykul'), ('Kontrahent')) g(k), generate_series(1, 10) n;
