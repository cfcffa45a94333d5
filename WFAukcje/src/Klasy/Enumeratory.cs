/*
 * Declares the program's shared enums as nested types of one class, covering price kinds,
 * synchronisation operations, pickup point and carrier types, auction tabs, photo and save
 * targets, mail settings and HTML panel layouts. They carry no logic. Several enums declare alias
 * members that reuse an earlier member's value, so fewer distinct values exist than names.
 */
namespace WFAukcje.Klasy
{
    /// <summary>
    /// Enum values are positional, so inserting or reordering members shifts the numbers of later
    /// members. Any value stored as an integer would then map to a different member.
    /// </summary>
    public class Enumeratory
    {
        public enum Ceny
        {
            Detaliczna,
            Hurtowa,
            Specjalna

        }

        public enum SynchronizacjaOperacje
        {
            Aukcje,
            AukcjeTrwajace,
            AnulowaniePaczek,
            WystawianieZProfilu,
            KopiowanieAukcji,
            SynchronizacjaWnioskow,
            Komentarze,
            NadawaniePaczek,
            Parametry,
            RealizacjaTransakcji,
            WystawianieGrupowoAukcji,
            SynchronizacjaStatusuPaczek,
            PobieranieEtykiet,
            PobieranieKategorii,
            /// <summary>
            /// Wszystko has the same value as Aukcje (0), so comparisons and switches cannot tell
            /// the two apart, and which name Enum.ToString returns for 0 is not defined.
            /// </summary>
            Wszystko = Aukcje
        }



        public enum TypPunktyOdbioru
        {
            Paczkomaty,
            Ruch,
            Shipx
        }

        public enum KodyAdresowRejestracji
        {
            PACZKOMATY_REJESTRACJA,
            APACZKA_REJESTRACJA
        }

        public enum ZakladkiAukcji
        {
            Wszystkie,
            DoWystawienia,
            Trwajace,
            Zakonczone,
            Archiwum,
            Profile
        }

        public enum TypZdjec
        {
            Aukcja,
            Artykul,
            ArtykulDoAukcji,
            Transakcja
        }

        public enum TypyZapisu
        {
            Paczka,
            Transakcja,
            Aukcja
        }
        public enum KlasyfikatorPD
        {
            Artykul,
            Kontrahent
        }

        /// <summary>
        /// Member names match the PACZKOMATY and APACZKA prefixes in KodyAdresowRejestracji.
        /// </summary>
        public enum OperatorzyPrzesylek
        {
            /// <summary>
            /// The numbering differs from TypPunktyOdbioru. RUCH is 2 and SHIPX is 3 here, but Ruch
            /// is 1 and Shipx is 2 there, so an integer cast between these enums lands on the wrong
            /// member.
            /// </summary>
            PACZKOMATY,
            APACZKA,
            RUCH,
            SHIPX
        }

        public enum TypOdbiorcy
        {
            Adresat,
            Kontrahent
        }

        public enum UstawieniaKontrolek
        {
            Zapisz,
            Odczytaj,
            /// <summary>
            /// Zapis and Formatki equal Zapisz (0), and Odczyt and Odswierz equal Odczytaj (1), so
            /// only two distinct values exist.
            /// </summary>
            Zapis = Zapisz, Formatki = Zapisz, Odczyt = Odczytaj, Odswierz = Odczytaj
        }

        public enum KlientPoczty { AplikacjaDomyslna, KontoFirmowe, KontoUzytkownika,
            /// <summary>
            /// All five aliases equal AplikacjaDomyslna (0), so this enum holds only the values 0,
            /// 1 and 2.
            /// </summary>
            BrakKonta = AplikacjaDomyslna, ClientProtocol = AplikacjaDomyslna, KlientSkonfigurowany = AplikacjaDomyslna, KontoPrywatne = AplikacjaDomyslna, Wyłączony = AplikacjaDomyslna }
        public enum FolderEmaili { Wyslane, Odebrane }

        public enum TypWarunkuPosprzedazowych
        {
            ALLEGRO_GWARANCJE, 
            ALLEGRO_REKLAMACJE,
            ALLEGRO_ZWROTY
        }

        public enum TypPaneluHtml
        {
            Text,
            Obraz,
            ObrazText,
            TextObraz,
            ObrazObraz
        }
    }
}
