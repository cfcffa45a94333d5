namespace WFAukcje.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx (embedded as WFAukcje.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("WFAukcje.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _16x16_korespondencja { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_16x16_korespondencja"); } }
        internal static System.Drawing.Bitmap animacja_allegro { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_allegro"); } }
        internal static System.Drawing.Bitmap animacja_allegro1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_allegro1"); } }
        internal static System.Drawing.Bitmap animacja_aukcje_mlotek { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_aukcje_mlotek"); } }
        internal static System.Drawing.Bitmap animacja_formy_dostawy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_formy_dostawy"); } }
        internal static System.Drawing.Bitmap animacja_komentarze { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_komentarze"); } }
        internal static System.Drawing.Bitmap animacja_towary { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("animacja_towary"); } }
        internal static System.Drawing.Bitmap blad_allegro1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("blad_allegro1"); } }
        internal static System.Drawing.Bitmap blad_aukcje_mlotek { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("blad_aukcje_mlotek"); } }
        internal static System.Drawing.Bitmap blad_formy_dostawy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("blad_formy_dostawy"); } }
        internal static System.Drawing.Bitmap blad_towary { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("blad_towary"); } }
        internal static System.Drawing.Bitmap cardview_title_arrow_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cardview_title_arrow_ico"); } }
        internal static System.Drawing.Bitmap cenniki_16x16_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cenniki_16x16_ico"); } }
        internal static System.Drawing.Bitmap cenniki_green_16x16_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cenniki_green_16x16_ico"); } }
        internal static System.Drawing.Bitmap close_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_ico"); } }
        internal static System.Drawing.Bitmap cross_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cross_ico"); } }
        internal static System.Drawing.Bitmap czarna_lista { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("czarna_lista"); } }
        internal static System.Drawing.Bitmap dialog_menu_dodatkowe_cechy_towaru_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_dodatkowe_cechy_towaru_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_dostawa_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_dostawa_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_dostawa_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_dostawa_selected_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_forma_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_forma_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_forma_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_forma_selected_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_opis_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_opis_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_opis_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_opis_selected_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_towar_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_towar_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_towar_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_towar_selected_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_zdjecia_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_zdjecia_ico"); } }
        internal static System.Drawing.Bitmap dialog_menu_zdjecia_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_menu_zdjecia_selected_ico"); } }
        internal static System.Drawing.Bitmap dodaj_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dodaj_16x16"); } }
        internal static System.Drawing.Bitmap dodaj_do_czarnej_listy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dodaj_do_czarnej_listy"); } }
        internal static System.Drawing.Bitmap Dodaj_info_o_przesylce { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Dodaj_info_o_przesylce"); } }
        internal static System.Drawing.Bitmap dodaj_opis { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dodaj_opis"); } }
        internal static System.Drawing.Bitmap dol { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dol"); } }
        internal static System.Drawing.Bitmap edytuj_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edytuj_ico"); } }
        internal static System.Drawing.Bitmap Excel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Excel"); } }
        internal static System.Drawing.Bitmap first { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("first"); } }
        internal static System.Drawing.Bitmap gora { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gora"); } }
        internal static System.Drawing.Bitmap grupowanie_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grupowanie_ico"); } }
        internal static System.Drawing.Bitmap ico_database_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ico_database_16x16"); } }
        internal static System.Drawing.Bitmap info_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("info_ico"); } }
        internal static System.Drawing.Bitmap kasuj_filtry_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("kasuj_filtry_ico"); } }
        internal static System.Drawing.Bitmap konfiguracja_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("konfiguracja_ico"); } }
        internal static System.Drawing.Bitmap last { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("last"); } }
        internal static System.Drawing.Bitmap left { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("left"); } }
        internal static System.Drawing.Bitmap max_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("max_ico"); } }
        internal static System.Drawing.Bitmap menu_aktualnosci_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_aktualnosci_ico"); } }
        internal static System.Drawing.Bitmap menu_aktualnosci_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_aktualnosci_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_aukcje_mlotek_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_aukcje_mlotek_ico"); } }
        internal static System.Drawing.Bitmap menu_aukcje_selected_mlotek_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_aukcje_selected_mlotek_ico"); } }
        internal static System.Drawing.Bitmap menu_klienci_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_klienci_ico"); } }
        internal static System.Drawing.Bitmap menu_klienci_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_klienci_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_paczka_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_paczka_icon"); } }
        internal static System.Drawing.Bitmap menu_paczka_selected_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_paczka_selected_icon"); } }
        internal static System.Drawing.Bitmap menu_poczta_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_poczta_ico"); } }
        internal static System.Drawing.Bitmap menu_poczta_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_poczta_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_pulpit_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_pulpit_ico"); } }
        internal static System.Drawing.Bitmap menu_pulpit_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_pulpit_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_synchronizacja_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_synchronizacja_ico"); } }
        internal static System.Drawing.Bitmap menu_synchronizacja_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_synchronizacja_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_towary_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_towary_ico"); } }
        internal static System.Drawing.Bitmap menu_towary_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_towary_selected_ico"); } }
        internal static System.Drawing.Bitmap menu_transakcje_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_transakcje_ico"); } }
        internal static System.Drawing.Bitmap menu_transakcje_selected_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_transakcje_selected_ico"); } }
        internal static System.Drawing.Bitmap min_ico1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("min_ico1"); } }
        internal static System.Drawing.Bitmap moje_konto { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("moje_konto"); } }
        internal static System.Drawing.Bitmap NoImage { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NoImage"); } }
        internal static System.Drawing.Bitmap Obraz { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Obraz"); } }
        internal static System.Drawing.Bitmap Obraz_obraz { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Obraz_obraz"); } }
        internal static System.Drawing.Bitmap Obraz_tekst { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Obraz_tekst"); } }
        internal static System.Drawing.Bitmap odswiez { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("odswiez"); } }
        internal static System.Drawing.Bitmap odznall { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("odznall"); } }
        internal static System.Drawing.Bitmap oznaczony_nie { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("oznaczony_nie"); } }
        internal static System.Drawing.Bitmap oznaczony_tak { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("oznaczony_tak"); } }
        internal static System.Drawing.Bitmap pobierz_info_o_kosztach { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pobierz_info_o_kosztach"); } }
        internal static System.Drawing.Bitmap przenies_z_do_profilu { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("przenies_z_do_profilu"); } }
        internal static System.Drawing.Bitmap przeslij_do_wfmag { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("przeslij_do_wfmag"); } }
        internal static System.Drawing.Bitmap przeslij_kontrahenta_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("przeslij_kontrahenta_ico"); } }
        internal static System.Drawing.Bitmap przypisz_artykul { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("przypisz_artykul"); } }
        internal static System.Drawing.Bitmap przywroc_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("przywroc_ico"); } }
        internal static System.Drawing.Bitmap pulpit_strona_syvafen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pulpit_strona_syvafen"); } }
        internal static System.Drawing.Bitmap ralsavel_baner_600 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ralsavel_baner_600"); } }
        internal static System.Drawing.Bitmap ribbon_archiwizuj_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_archiwizuj_ico"); } }
        internal static System.Drawing.Bitmap ribbon_czysc_log_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_czysc_log_ico"); } }
        internal static System.Drawing.Bitmap ribbon_edytuj_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_edytuj_ico"); } }
        internal static System.Drawing.Bitmap ribbon_etykietuj_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_etykietuj_ico"); } }
        internal static System.Drawing.Bitmap ribbon_nowa_aukcja_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_nowa_aukcja_ico"); } }
        internal static System.Drawing.Bitmap ribbon_odbierz_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_odbierz_ico"); } }
        internal static System.Drawing.Bitmap ribbon_odpowiedz_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_odpowiedz_ico"); } }
        internal static System.Drawing.Bitmap ribbon_panelboczny_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_panelboczny_ico"); } }
        internal static System.Drawing.Bitmap ribbon_paneldolny_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_paneldolny_ico"); } }
        internal static System.Drawing.Bitmap ribbon_pokaz_towar_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_pokaz_towar_ico"); } }
        internal static System.Drawing.Bitmap ribbon_pokaz_w_serwisie16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_pokaz_w_serwisie16x16"); } }
        internal static System.Drawing.Bitmap ribbon_powiel_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_powiel_ico"); } }
        internal static System.Drawing.Bitmap ribbon_usun_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_usun_ico"); } }
        internal static System.Drawing.Bitmap ribbon_wyczysc_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_wyczysc_ico"); } }
        internal static System.Drawing.Bitmap ribbon_wystaw_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_wystaw_ico"); } }
        internal static System.Drawing.Bitmap ribbon_zapisz_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_zapisz_ico"); } }
        internal static System.Drawing.Bitmap ribbon_zwrot_prowizji_16x16_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_zwrot_prowizji_16x16_ico"); } }
        internal static System.Drawing.Bitmap ribbon_zwrot_prowizji_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ribbon_zwrot_prowizji_ico"); } }
        internal static System.Drawing.Bitmap Right { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Right"); } }
        internal static System.Drawing.Bitmap rozgrupuj_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rozgrupuj_ico"); } }
        internal static System.Drawing.Bitmap serch_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("serch_ico"); } }
        internal static System.Drawing.Bitmap suma_wieksza_zero { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("suma_wieksza_zero"); } }
        internal static System.Drawing.Bitmap suma_wieksza_zero_on { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("suma_wieksza_zero_on"); } }
        internal static System.Drawing.Bitmap synchronizacja_aukcji { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("synchronizacja_aukcji"); } }
        internal static System.Drawing.Bitmap synchronizacja_komentarzy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("synchronizacja_komentarzy"); } }
        internal static System.Drawing.Bitmap synchronizacja_parametrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("synchronizacja_parametrow"); } }
        internal static System.Drawing.Bitmap szablony_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("szablony_ico"); } }
        internal static System.Drawing.Bitmap Tekst { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tekst"); } }
        internal static System.Drawing.Bitmap tekst_obraz { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tekst_obraz"); } }
        internal static System.Drawing.Bitmap toolbar_pokaz_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbar_pokaz_ico"); } }
        internal static System.Drawing.Bitmap toolbar_wiadomosc_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbar_wiadomosc_ico"); } }
        internal static System.Drawing.Bitmap toolbar_zarejestruj_wyplate_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbar_zarejestruj_wyplate_ico"); } }
        internal static System.Drawing.Bitmap transakcje_przenies_nieudane { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("transakcje_przenies_nieudane"); } }
        internal static System.Drawing.Bitmap transakcje_wycofaj_nieudane { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("transakcje_wycofaj_nieudane"); } }
        internal static System.Drawing.Bitmap user_allegro_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_allegro_ico"); } }
        internal static System.Drawing.Bitmap user_name_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_name_ico"); } }
        internal static System.Drawing.Bitmap usun_z_czarnej_listy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("usun_z_czarnej_listy"); } }
        internal static System.Drawing.Bitmap win_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("win_ico"); } }
        internal static System.Drawing.Bitmap win_max { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("win_max"); } }
        internal static System.Drawing.Bitmap wybor { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wybor"); } }
        internal static System.Drawing.Bitmap wystaw_ponownie { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wystaw_ponownie"); } }
        internal static System.Drawing.Bitmap zakoncz { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zakoncz"); } }
        internal static System.Drawing.Bitmap ZapiszJako_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZapiszJako_16x16"); } }
        internal static System.Drawing.Bitmap zaznall { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zaznall"); } }
        internal static System.Drawing.Bitmap zmienna_ico { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zmienna_ico"); } }
    }
}
