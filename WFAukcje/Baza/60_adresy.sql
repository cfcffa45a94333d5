-- Adresy usług sieciowych w konfiguracji systemów (auk_systemy): API serwisu aukcyjnego, strona autoryzacji
-- aplikacji i punkt wymiany kodu na token (system 1) oraz API BaseLinkera (system 2). Procedury wywołujące
-- te usługi czytają je stąd; tu wskazują serwery zastępcze stubs/Allegro (18480) i stubs/BaseLinker (18481).
ALTER TABLE auk_systemy ADD COLUMN IF NOT EXISTS url_api varchar(200);
ALTER TABLE auk_systemy ADD COLUMN IF NOT EXISTS url_autoryzacji varchar(200);
ALTER TABLE auk_systemy ADD COLUMN IF NOT EXISTS url_tokena varchar(200);

INSERT INTO auk_systemy (id_systemu, nazwa, url_api, url_autoryzacji, url_tokena) VALUES
    (1, 'Allegro', 'http://127.0.0.1:18480', 'http://127.0.0.1:18480/auth/oauth/authorize', 'http://127.0.0.1:18480/auth/oauth/token'),
    (2, 'BaseLinker', 'http://127.0.0.1:18481/connector.php', NULL, NULL)
ON CONFLICT (id_systemu) DO UPDATE SET url_api = EXCLUDED.url_api, url_autoryzacji = EXCLUDED.url_autoryzacji, url_tokena = EXCLUDED.url_tokena;
