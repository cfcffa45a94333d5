/*
 * Holds the application's process-wide state in one static class: server and license strings, the
 * selected company, warehouse, account and auction identifiers, lookup dictionaries, per-screen
 * grid layout tables, window and splitter sizes, the date-range filter and synchronization flags.
 * Most properties only read or write a private static field, and several public fields sit beside
 * a property over the same storage, so every caller reads and overwrites a single shared copy with
 * no locking. Field initializers run once, when the type is first touched: the news URL is read
 * from the application configuration then, and the default date range becomes the seven days
 * ending at that moment. DataDo has a side effect on the shared date-range combo box, so
 * controlZakresDat must be assigned before any caller sets it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Being a static class, it cannot be instantiated and its fields live as long as the
    /// application domain; nothing here synchronizes access, so concurrent writers to the same
    /// member simply overwrite each other.
    /// </summary>
    public static class Globalne
    {
        /// <summary>
        /// The public fields in this group are also wrapped by properties (SrvLogin, SrvPwd,
        /// SrvPort and so on), and both paths touch the same storage, so a write through either is
        /// seen through the other.
        /// </summary>
        public static string _srvLogin = "";
        public static string _srvPwd = "";
        /// <summary>
        /// Has no initializer, so it is 0 until SrvPort or the field itself is assigned.
        /// </summary>
        public static int _port;
        public static string _wersjaProgramu = "";
        public static string strMonitorName = "";
        public static string _userLogin = "";
        public static string _wariant = "";
        public static string _stanowiska = "";
        public static int _zasob = 0;
        public static string _stanLicencji = "";
        public static string _wygasnieOd = "";
        public static string _wygasnie = "";
        public static string _licencjaNaFirme = "";
        /// <summary>
        /// Private, so it is reachable only through the write-only SetAppFrameHWND and the
        /// read-only GetAppFrameHWND; it stays IntPtr.Zero until the setter runs.
        /// </summary>
        private static IntPtr _appFrameHWND;
        public static string helpName = "aukcje.chm";
        public static string RalsavelSkinname = "RALSAVEL-Skin";

        #region Deklaracje zmiennych i obiektow w uzyciu
        private static string strConnection = "";
        /// <summary>
        /// The long timeout is computed as 12 * 60 * 60 = 43200, which is 36 times the short value
        /// of 1200.
        /// </summary>
        public static int CommandTimeoutShort = 1200;
        public static int CommandTimeoutLong = 12 * 60 * 60;
        public static int refreshInterval = 150;
        /// <summary>
        /// The public field and the PrgKod property share this storage, so a caller may change the
        /// value through either.
        /// </summary>
        public static int prgKod = 9;
        
        public static int refreshIntervalSynchro = 1000;
        
        /// <summary>
        /// AppSettings returns null only when the key is absent, and only then does the fallback
        /// apply; a key present with an empty value yields an empty string, because ?? does not
        /// replace empty strings.
        /// </summary>
        private static string strAuktualnosciUrl = System.Configuration.ConfigurationManager.AppSettings["AktualnosciUrl"] ?? "http://www.vendor.example/aktualnosci/index.html";
        /// <summary>
        /// Starts empty and stays empty until AktualnosciUrlPulpit is assigned.
        /// </summary>
        private static string strAuktualnosciUrlPulpit = "";
        private static string strAuktualnosciRalsavel = "http://www.vendor.example/products";
        private static string strAuktualnosciSklepabStore = "http://www.shop.example/";
        private static string strAuktualnosciPanelabStore = "https://admin.shop.example";
        private static string strAuktualnosciIhd = "http://www.vendor.example/products/IHD";
        private static string strAuktualnosciiBusiness = "http://www.vendor.example/products/ibusiness";
        private static string strAuktualnosciAktualizacje = "https://support.vendor.example/asystent/indexowy.htm";
        private static string strAuktualnosciZnPartnera = "http://www.vendor.example/products/biura-znajdz";
        private static string strAuktualnosciZnBiuro = "http://www.vendor.example/products/znajdz-dealera";
        private static string strAuktualnosciAllegro = "http://www.allegro.pl";
        /// <summary>
        /// The path begins with a single backslash and has no drive letter, so on Windows it
        /// resolves against the root of the current drive, not the program folder.
        /// </summary>
        private static string strSciezkaDoEPoczty = @"\RALSAVEL\e-Poczta\mailing.exe";
        private static bool bWlaczEPoczte = false;

        public static string ActiveBackStageTab = "";

        public static int trybDebug = 0;
        /*Nazwy grid do modyfikacji ustawień*/
        public static string nazwaGridTransakcje = "GRID_MainTransakcje";
        /// <summary>
        /// These are static fields, not const, so each is read at run time and any code may
        /// reassign it; all of them are independent strings with no check that two names stay
        /// distinct.
        /// </summary>
        public static string nazwaGridTransakcjeNieudane = "GRID_MainTransakcjeNieudane";
        public static string nazwaGridTransakcjeBezFOD = "GRID_MainTransakcjeBezFOD";
        public static string nazwaGridTowary = "GRID_MainTowary";
        public static string nazwaGridAukcje = "GRID_MainAukcje";
        public static string nazwaGridKlienci = "GRID_MainKlienci";
        public static string nazwaGridMotywy = "GRID_MainMotywy";
        public static string nazwaGridKomentarze = "GRID_MainKomentarze";
        public static string nazwaGridKomentarzeOczekujace = "GRID_MainKomentarzeOczekujace";
        public static string nazwaGridSynchronizacja = "GRID_MainSynchronizacja";
        public static string nazwaGridPoczta = "GRID_MainPoczta";
        public static string nazwaGridPaczki = "GRID_MainPaczki";
        /*Nazwy grid aukcji szczegółowej do modyfikacji ustawień*/
        public static string nazwaGridAukcje_DetTransakcje = "GRID_AukcjeDetTransakcje";
        public static string nazwaGridAukcje_DetKomentarze = "GRID_AukcjeDetKomentarze";
        public static string nazwaGridAukcje_DetSkladnikiZestawu = "GRID_AukcjeDetSkladnikiZestawu";
        /*Nazwy grid transakcji szczegółowej do modyfikacji ustawień*/
        public static string nazwaGridTransakcje_DetAukcje = "GRID_TransakcjeDetAukcje";
        public static string nazwaGridTransakcje_DetWiadomosc = "GRID_TransakcjeDetWiadomosci";
        public static string nazwaGridTransakcje_DetPowTransakcje = "GRID_TransakcjeDetPowTransakcje";
        /*Nazwy grid klienta szczegółowego do modyfikacji ustawień*/
        public static string nazwaGridKlienci_DetTransakcje = "GRID_KlienciDetTransakcje";
        public static string nazwaGridKlienci_DetAukcje = "GRID_KlienciDetAukcje";
        public static string nazwaGridKlienci_DetKomentarze = "GRID_KlienciDetKomentarze";
        public static string nazwaGridKlienci_DetWiadomosci = "GRID_KlienciDetWiadomosci";
        /*Nazwy grid towaru szczegółowego do modyfikacji ustawień*/
        public static string nazwaGridTowary_DetAukcje = "GRID_TowaryDetAukcje";
        public static string nazwaGridTowary_DetKlienci = "GRID_TowaryDetKlienci";
        /*Nazwy grid przypisywania artykulu*/
        public static string nazwaGridPrzypiszArtykul = "GRID_PrzypiszArtykul";
        /*Nazwy grid paczek szczegółowych do modyfikacji ustawień*/
        public static string nazwaGridPaczki_DetPozycje = "GRID_PaczkiDetPozycje";
        public static string nazwaGridPaczki_DetPaczki = "GRID_PaczkiDetPaczki";
        /// <summary>
        /// Enum fields with no initializer start at the member whose value is 0, or at the raw
        /// value 0 if the enum defines no such member.
        /// </summary>
        public static Enumeratory.ZakladkiAukcji enumZakladka;
        /// <summary>
        /// Shares storage with the TypKonta property.
        /// </summary>
        public static Enumeratory.KlientPoczty enumTypKonta;

        /// <summary>
        /// An int store separate from the decimal? IdArtykulu property, so setting one does not
        /// change the other.
        /// </summary>
        public static int iIdWybranegoArtykulu = 0;
        /// <summary>
        /// Nullable and null until a value is stored, which lets readers tell "not set" from any
        /// real number.
        /// </summary>
        public static int? iTempNowejAukcji = null;

        /*Przechowuje dane wybranego artykulu do przypisania w aukcji*/
        public static string strPrzypisanyArtykul = "";
        /// <summary>
        /// These strings are independent fields with no shared reset, so a selection that sets only
        /// some of them leaves the others holding values from an earlier selection.
        /// </summary>
        public static string strKategoriaWybranegoArtykulu = "";
        public static string strNrHandlowy = "";
        public static string strMagazynArtykulu = "";

        public static int minRozmiarSplitPanel = 30;

        /// <summary>
        /// Holds the range name exposed as NazwaWybranegoZakresuDatFiltraCzasowego; the numeric
        /// index of the chosen range is stored separately in iWybranyIndeksZakresuDat.
        /// </summary>
        private static string strIndexWybranegoZakresuDat = "";

        /// <summary>
        /// The dictionaries are created once, at type initialization, and this class never replaces
        /// them, so callers share the same instances; Add with a key already present throws
        /// ArgumentException while the indexer overwrites it, and reading an absent key through the
        /// indexer throws KeyNotFoundException where TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, int> DictUprawnienia = new Dictionary<string, int>();
        public static Dictionary<string, decimal> DictNazwaFirmyIdFirmy = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictNazwaMagazynuIdMagazynu = new Dictionary<string, decimal>();
        /// <summary>
        /// Keyed by a decimal identifier; the two maps after it use the same key type but are
        /// filled independently, so one holding an id does not mean the other does.
        /// </summary>
        public static Dictionary<decimal, string> DictIdUslugiNazwaUslugi = new Dictionary<decimal, string>();
        public static Dictionary<decimal, decimal> DictIdUslugiIdMagazynu = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Keys are strings and values decimals, the same shape as the name-to-id maps around it.
        /// </summary>
        public static Dictionary<string, decimal> DictIdCenyNazwaCeny = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictFormyPlatnosciIdFormy = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictNrKontaId = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictNumerRachunkuId = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictKlasyfikacjaIdKlas = new Dictionary<string, decimal>();
        public static Dictionary<string, decimal> DictGrupaCenowaIdGrupy = new Dictionary<string, decimal>();
        /// <summary>
        /// Both maps are keyed by warehouse id and hold separate string values, so each must be
        /// filled and cleared on its own.
        /// </summary>
        public static Dictionary<decimal, string> DictIdMagazynuUsluga = new Dictionary<decimal, string>();
        public static Dictionary<decimal, string> DictIdMagazynuUslugaBezVat = new Dictionary<decimal, string>();

        public static Dictionary<int, int> DictIdZaznaczen = new Dictionary<int, int>();
        /// <summary>
        /// Unlike the dictionary keys, this list allows the same warehouse string more than once.
        /// </summary>
        public static List<string> ListaMagazynow = new List<string>();

        public static bool KonfiguracjaDodana = false;

        /// <summary>
        /// Every settings table starts null and stays null until its property is assigned, so
        /// readers must handle a missing table; DataTable is a reference type, so the getters hand
        /// out the same shared object and not a copy.
        /// </summary>
        private static DataTable dtListaUzytkownikow = null;
        private static DataTable dtUstawieniaKontrolek = null;
        private static DataTable dtTowaryUstawieniaKontrolek = null;
        private static DataTable dtTransakcjeUstawieniaKontrolek = null;
        private static DataTable dtKlienciUstawieniaKontrolek = null;
        private static DataTable dtMotywyUstawieniaKontrolek = null;
        private static DataTable dtPocztaUstawieniaKontrolek = null;
        private static DataTable dtPaczkiUstawieniaKontrolek = null;
        
        /// <summary>
        /// The initial values differ: firm and user ids start at 0 and system and country ids at 1,
        /// so HasValue is already true for them, while the remaining ids start null and report
        /// HasValue false until assigned.
        /// </summary>
        private static decimal? dIdFirmy = 0;
        private static decimal? dIdMagazynu = null;
        private static decimal? dIdUzytkownika = 0;
        private static string sNazwaKonta = "";
        private static decimal? dIdSystemu = 1;
        private static decimal? dIdKraju = 1;
        private static decimal? dIdKonfiguracji = null;
        private static decimal? dIdCeny = null;
        private static decimal? dIdKlasyfikacji = null;
        private static decimal? dIdGrupyCenowej = null;
        private static decimal? dIdNrKonta = null;
        private static decimal? dIdFormyPlatnosci = null;
        private static decimal? dIdKontaAllegro = null;
        private static decimal? dIdArtykulu = null;
        /// <summary>
        /// Not nullable, so it reads 0 until set, never null.
        /// </summary>
        private static decimal dIloscrekordowNaGridzie = 0;

        /// <summary>
        /// Nullable but starting at -1, not null, so a null check alone does not detect an
        /// unconfigured mail setup.
        /// </summary>
        private static int? iIdKonfiguracjiPoczty = -1;
        private static int? iIdAukcji = null;

        /// <summary>
        /// Window size and position start at 0, while the splitter fields below start at -1, so
        /// each group has its own initial value that consumers receive until something is stored.
        /// </summary>
        private static int iWysokoscOkna = 0;
        private static int iSzerokoscOkna = 0;
        private static int iLokalizacjaOknaX = 0;
        private static int iLokalizacjaOknaY = 0;
        private static int iSzerokoscSplitPionowy = -1;
        private static int iWysokoscSplitPoziomy = -1;
        private static int iTowarySzerokoscSplitPionowy = -1;
        private static int iTowaryWysokoscSplitPoziomy = -1;
        private static int iKlienciWysokoscSplitPoziomy = -1;
        private static int iKlienciSzerokoscSplitPionowy = -1;
        private static int iMotywySzerokoscSplitPionowy = -1;
        private static int iTransakcjeWysokoscSplitPoziomy = -1;
        private static int iTransakcjeSzerokoscSplitPionowy = -1;
        private static int iPaczkiWysokoscSplitPoziomy = -1;
        /// <summary>
        /// Defaults to 15; AutoSynchronizacja and SynchronizacjaZkonfigurowana both start false.
        /// </summary>
        private static int iInterwal = 15;
        private static bool bAutoSynchronizacja = false;
        private static bool bSynchronizacjaZkonfigurowana = false;

        /// <summary>
        /// Login, password and key are held as ordinary strings and exposed through the Login,
        /// Haslo and BslKluczApi properties.
        /// </summary>
        private static string strLogin = "";
        private static string strHaslo = "";
        private static string strKlucz = "";
        private static string strImieNazwisko = "";
        private static string strNazwa = "";
        private static string strEmail = "";
        private static string strFirma = "";
        private static string strMagazyn = "";
        private static string strCena = "";
        private static string strNUmerAukcji = "";
        private static bool bGlowneOknoWyswietlone = false;
        private static string strZakresDat = "";
        /// <summary>
        /// Three states: null means neither true nor false has been stored yet, which is the
        /// initial state.
        /// </summary>
        private static bool? bAutorezerwacja = null;

        public static bool PytajPrzyZamknieciu = false;
        private static bool ilosciBezPrzecinka = false;
        private static int iWybranyIndeksZakresuDat = 0;
        private static string strKolumnaFiltrowania = "";
        /// <summary>
        /// DateTime.Now keeps the time of day, so the stored end of the range is the moment of type
        /// initialization, not midnight.
        /// </summary>
        private static DateTime dtDataDo = DateTime.Now;

        /// <summary>
        /// Computed by its own DateTime.Now call, so it may differ from dtDataDo by a few ticks;
        /// only its date part reaches DataOdSQL.
        /// </summary>
        private static DateTime dtDataOd = DateTime.Now.AddDays(-7);
        /// <summary>
        /// Null until assigned; the DataDo setter dereferences it, so it must be set before DataDo
        /// is first assigned.
        /// </summary>
        public static DevExpress.XtraEditors.ComboBoxEdit controlZakresDat;
        private static int iSortujWedlug = 0;
        private static bool bPelnyZakgres = false;
        /// <summary>
        /// Starts as IntPtr.Zero and stays so until a value is stored.
        /// </summary>
        public static IntPtr HandlerOknoDodajAukcje = IntPtr.Zero;
        /// <summary>
        /// The three synchronization flags all start false and are exposed through lowercase
        /// properties of matching names.
        /// </summary>
        private static bool _synchroKomentarze = false;
        private static bool _synchroAukcjeTransakcje = false;
        private static bool _synchroParametry = false;

        #endregion

        #region Setter / Getter
        /// <summary>
        /// Write-only; reading the same handle goes through GetAppFrameHWND.
        /// </summary>
        public static IntPtr SetAppFrameHWND
        {
            set { _appFrameHWND = value; }
        }

        public static IntPtr GetAppFrameHWND
        {
            get { return _appFrameHWND; }
        }

        public static int PrgKod
        {
            get { return prgKod; }
            set { prgKod = value; }
        }

        public static string WersjaProgramu
        {
            get { return _wersjaProgramu; }
            set { _wersjaProgramu = value; }
        }

        public static string SrvLogin
        {
            get { return _srvLogin; }
            set { _srvLogin = value; }
        }

        public static string SrvPwd
        {
            get { return _srvPwd; }
            set { _srvPwd = value; }
        }

        public static int SrvPort
        {
            get { return _port; }
            set { _port = value; }
        }

        public static string Wariant
        {
            get { return _wariant; }
            set { _wariant = value; }
        }

        public static int Zasob
        {
            get { return _zasob; }
            set { _zasob = value; }
        }

        public static string StanLicencji
        {
            get { return _stanLicencji; }
            set { _stanLicencji = value; }
        }

        public static string UserLogin
        {
            get { return _userLogin; }
            set { _userLogin = value; }
        }

        public static string Stanowiska
        {
            get { return _stanowiska; }
            set { _stanowiska = value; }
        }

        public static string WygasnieOd
        {
            get { return _wygasnieOd; }
            set { _wygasnieOd = value; }
        }

        public static string Wygasnie
        {
            get { return _wygasnie; }
            set { _wygasnie = value; }
        }

        public static string LicencjaNaFirme
        {
            get { return _licencjaNaFirme; }
            set { _licencjaNaFirme = value; }
        }

        #region Ustawienia kontrolek

        /// <summary>
        /// Each settings property returns the same DataTable reference it was given, so edits made
        /// by one caller are visible to all.
        /// </summary>
        public static DataTable PocztaUstawieniaKontrolek
        {
            get { return dtPocztaUstawieniaKontrolek; }
            set { dtPocztaUstawieniaKontrolek = value; }
        }

        public static DataTable MotywyUstawieniaKontrolek
        {
            get { return dtMotywyUstawieniaKontrolek; }
            set { dtMotywyUstawieniaKontrolek = value; }
        }

        public static DataTable KlienciUstawieniaKontrolek
        {
            get { return dtKlienciUstawieniaKontrolek; }
            set { dtKlienciUstawieniaKontrolek = value; }
        }

        public static DataTable TransakcjeUstawieniaKontrolek
        {
            get { return dtTransakcjeUstawieniaKontrolek; }
            set { dtTransakcjeUstawieniaKontrolek = value; }
        }

        /// <summary>
        /// Backed by dtUstawieniaKontrolek, the field whose name lacks the Aukcje part.
        /// </summary>
        public static DataTable AukcjeUstawieniaKontrolek
        {
            get { return dtUstawieniaKontrolek; }
            set { dtUstawieniaKontrolek = value; }
        }
        public static DataTable TowaryUstawieniaKontrolek
        {
            get { return dtTowaryUstawieniaKontrolek; }
            set { dtTowaryUstawieniaKontrolek = value; }
        }

        public static DataTable PaczkiUstawieniaKontrolek
        {
            get { return dtPaczkiUstawieniaKontrolek; }
            set { dtPaczkiUstawieniaKontrolek = value; }
        }

        /// <summary>
        /// An auto-property with a compiler-generated backing field; null until set.
        /// </summary>
        public static DataTable EdycjaAukcjiUstawieniaKontrolek
        {
            get;
            set;
        }

        #endregion

        public static DataTable ListaUzytkownikow
        {
            get { return dtListaUzytkownikow; }
            set { dtListaUzytkownikow = value; }
        }

        /// <summary>
        /// Both classifier tables are auto-properties and start null.
        /// </summary>
        public static DataTable KlasyfikatorPolaDodatkoweArtykul { get; set; }
        public static DataTable KlasyfikatorPolaDodatkoweKontrahent { get; set; }

        /// <summary>
        /// Returns 0, not null, before anything is assigned.
        /// </summary>
        public static decimal? IdFirmy
        {
            get { return dIdFirmy; }
            set { dIdFirmy = value; }
        }

        public static decimal? IdMagazynu
        {
            get { return dIdMagazynu; }
            set { dIdMagazynu = value; }
        }

        public static decimal? IdUzytkownika
        {
            get { return dIdUzytkownika; }
            set { dIdUzytkownika = value; }
        }

        public static string nazwaKonta
        {
            get { return sNazwaKonta; }
            set { sNazwaKonta = value; }
        }

        public static decimal? IdSystemu
        {
            get { return dIdSystemu; }
            set { dIdSystemu = value; }
        }

        public static decimal? IdKraju
        {
            get { return dIdKraju; }
            set { dIdKraju = value; }
        }

        public static decimal? IdKonfiguracji
        {
            get { return dIdKonfiguracji; }
            set { dIdKonfiguracji = value; }
        }
        /// <summary>
        /// Unlike the decimal? identifiers around it, this one is int?, so values must fit the int
        /// range.
        /// </summary>
        public static int? IdAukcji
        {
            get { return iIdAukcji; }
            set { iIdAukcji = value; }
        }

        public static decimal? IdCeny
        {
            get { return dIdCeny; }
            set { dIdCeny = value; }
        }

        public static decimal? IdKlasyfikacji
        {
            get { return dIdKlasyfikacji; }
            set { dIdKlasyfikacji = value; }
        }

        public static decimal? IdGrupyCenowej
        {
            get { return dIdGrupyCenowej; }
            set { dIdGrupyCenowej = value; }
        }

        public static decimal? IdFormaPlatnosci
        {
            get { return dIdFormyPlatnosci; }
            set { dIdFormyPlatnosci = value; }
        }

        public static decimal? IdNrKonta
        {
            get { return dIdNrKonta; }
            set { dIdNrKonta = value; }
        }

        public static decimal? IdKontaAllegro
        {
            get { return dIdKontaAllegro; }
            set { dIdKontaAllegro = value; }
        }

        public static decimal? IdArtykulu
        {
            get { return dIdArtykulu; }
            set { dIdArtykulu = value; }
        }

        /// <summary>
        /// A plain decimal, so it reads 0 before assignment and cannot represent "not set".
        /// </summary>
        public static decimal IloscRekordowNaGridzie
        {
            get { return dIloscrekordowNaGridzie; }
            set { dIloscrekordowNaGridzie = value; }
        }

        /// <summary>
        /// The setter replaces the value read from configuration for the rest of the run; nothing
        /// here writes it back to the configuration file.
        /// </summary>
        public static string AktualnosciUrl
        {
            get { return strAuktualnosciUrl; }
            set { strAuktualnosciUrl = value; }
        }

        public static string AktualnosciUrlPulpit
        {
            get { return strAuktualnosciUrlPulpit; }
            set { strAuktualnosciUrlPulpit = value; }
        }

        public static string AktualnosciRalsavel
        {
            get { return strAuktualnosciRalsavel; }
            set { strAuktualnosciRalsavel = value; }
        }

        public static string AktualnosciabStore
        {
            get { return strAuktualnosciSklepabStore; }
            set { strAuktualnosciSklepabStore = value; }
        }

        public static string AktualnosciPanelabStore
        {
            get { return strAuktualnosciPanelabStore; }
            set { strAuktualnosciPanelabStore = value; }
        }

        public static string AktualnosciiBusiness
        {
            get { return strAuktualnosciiBusiness; }
            set { strAuktualnosciiBusiness = value; }
        }

        public static string AktualnosciIhd
        {
            get { return strAuktualnosciIhd; }
            set { strAuktualnosciIhd = value; }
        }

        public static string AktualnosciAktualizacja
        {
            get { return strAuktualnosciAktualizacje; }
            set { strAuktualnosciAktualizacje = value; }
        }

        public static string AktualnosciZnPartnera
        {
            get { return strAuktualnosciZnPartnera; }
            set { strAuktualnosciZnPartnera = value; }
        }

        public static string AktualnosciZnBiuro
        {
            get { return strAuktualnosciZnBiuro; }
            set { strAuktualnosciZnBiuro = value; }
        }

        public static string AktualnosciAllegro
        {
            get { return strAuktualnosciAllegro; }
            set { strAuktualnosciAllegro = value; }
        }

        /// <summary>
        /// The public field enumTypKonta is the same storage, so either may be used to change it.
        /// </summary>
        public static Enumeratory.KlientPoczty TypKonta
        {
            get { return enumTypKonta; }
            set { enumTypKonta = value; }
        }
        public static string SciezkaDoEPoczty
        {
            get { return strSciezkaDoEPoczty; }
            set { strSciezkaDoEPoczty = value; }
        }

        public static bool WlaczEPoczte
        {
            get { return bWlaczEPoczte; }
            set { bWlaczEPoczte = value; }
        }

        public static string ConnectionString
        {
            // The getter never reads strConnection: it always returns
            // Program.RalsavelAdmin.Parametry.ConnectionString, and the setter only writes a field no
            // getter returns. A value assigned here is not what a later read gets back.
            get { return Program.RalsavelAdmin.Parametry.ConnectionString; }
            set { strConnection = value; }
        }

        public static int WysokoscOkna
        {
            get { return iWysokoscOkna; }
            set { iWysokoscOkna = value; }
        }

        public static int SzerokoscOkna
        {
            get { return iSzerokoscOkna; }
            set { iSzerokoscOkna = value; }
        }

        public static int LokalizacjaOknaX
        {
            get { return iLokalizacjaOknaX; }
            set { iLokalizacjaOknaX = value; }
        }

        public static int LokalizacjaOknaY
        {
            get { return iLokalizacjaOknaY; }
            set { iLokalizacjaOknaY = value; }
        }

        public static int SzerokoscSplitPionowy
        {
            get { return iSzerokoscSplitPionowy; }
            set { iSzerokoscSplitPionowy = value; }
        }

        public static int WysokoscSplitPoziomy
        {
            get { return iWysokoscSplitPoziomy; }
            set { iWysokoscSplitPoziomy = value; }
        }

        public static int TowarySzerokoscSplitPionowy
        {
            get { return iTowarySzerokoscSplitPionowy; }
            set { iTowarySzerokoscSplitPionowy = value; }
        }

        public static int TowaryWysokoscSplitPoziomy
        {
            get { return iTowaryWysokoscSplitPoziomy; }
            set { iTowaryWysokoscSplitPoziomy = value; }
        }

        public static int PaczkiWysokoscSplitPoziomy
        {
            get { return iPaczkiWysokoscSplitPoziomy; }
            set { iPaczkiWysokoscSplitPoziomy = value; }
        }

        public static int TransakcjeSzerokoscSplitPionowy
        {
            get { return iTransakcjeSzerokoscSplitPionowy; }
            set { iTransakcjeSzerokoscSplitPionowy = value; }
        }

        public static int TransakcjeWysokoscSplitPoziomy
        {
            get { return iTransakcjeWysokoscSplitPoziomy; }
            set { iTransakcjeWysokoscSplitPoziomy = value; }
        }

        public static int KlienciSzerokoscSplitPionowy
        {
            get { return iKlienciSzerokoscSplitPionowy; }
            set { iKlienciSzerokoscSplitPionowy = value; }
        }

        public static int KlienciWysokoscSplitPoziomy
        {
            get { return iKlienciWysokoscSplitPoziomy; }
            set { iKlienciWysokoscSplitPoziomy = value; }
        }

        public static int MotywySzerokoscSplitPionowy
        {
            get { return iMotywySzerokoscSplitPionowy; }
            set { iMotywySzerokoscSplitPionowy = value; }
        }

        public static int SortujWedlug
        {
            get { return iSortujWedlug; }
            set { iSortujWedlug = value; }
        }

        /// <summary>
        /// A separate store from UserLogin, so assigning one leaves the other unchanged.
        /// </summary>
        public static string Login
        {
            get { return strLogin; }
            set { strLogin = value; }
        }

        public static string Haslo
        {
            get { return strHaslo; }
            set { strHaslo = value; }
        }
        /// <summary>
        /// Backed by strKlucz.
        /// </summary>
        public static string BslKluczApi
        {
            get { return strKlucz; }
            set { strKlucz = value; }
        }

        public static string ImieNazwisko
        {
            get { return strImieNazwisko; }
            set { strImieNazwisko = value; }
        }

        public static string Nazwa
        {
            get { return strNazwa; }
            set { strNazwa = value; }
        }

        public static string Email
        {
            get { return strEmail; }
            set { strEmail = value; }
        }

        public static string Firma
        {
            get { return strFirma; }
            set { strFirma = value; }
        }

        public static string Magazyn
        {
            get { return strMagazyn; }
            set { strMagazyn = value; }
        }

        public static string Cena
        {
            get { return strCena; }
            set { strCena = value; }
        }

        public static string NumerAukcji
        {
            get { return strNUmerAukcji; }
            set { strNUmerAukcji = value; }
        }

        public static bool? Autorezerwacja
        {
            get { return bAutorezerwacja; }
            set { bAutorezerwacja = value; }
        }

        public static bool GlowneOknoWyswietlone
        {
            get { return bGlowneOknoWyswietlone; }
            set { bGlowneOknoWyswietlone = value; }
        }

        /// <summary>
        /// Setting DataOd does not refresh the tooltip; only the DataDo setter does, so assign
        /// DataOd first and DataDo second for the tooltip to show the new range.
        /// </summary>
        public static DateTime DataOd
        {
            get { return dtDataOd; }
            set { dtDataOd = value; }
        }

        public static DateTime DataDo
        {
            get { return dtDataDo; }
            set
            {
                dtDataDo = value;
                // Runs after the new end date is stored, so the tooltip combines the current
                // DataOd with the new DataDo; if controlZakresDat is still null this throws
                // NullReferenceException after the field has already changed.
                Globalne.controlZakresDat.ToolTip = "Dane za okres:" + Globalne.DataOd.ToShortDateString() + " - " + Globalne.DataDo.ToShortDateString();
            }
        }

        public static string DataOdSQL
        {
            // Fixed-width yyyyMMdd with no separators and no time, so day 5 of month 3 ends in
            // "0305"; equal-length strings of this form sort in date order.
            get { return dtDataOd.ToString("yyyyMMdd"); }
        }

        public static string DataDoSQL
        {
            // Same format as DataOdSQL, so the time of day in dtDataDo is dropped.
            get { return dtDataDo.ToString("yyyyMMdd"); }
        }

        public static string DataDzisSQL
        {
            // Recomputed from DateTime.Today on every read and never cached, so two reads spanning
            // midnight return different strings.
            get { return DateTime.Today.ToString("yyyyMMdd"); }
        }

        public static bool PelnyZakres
        {
            get { return bPelnyZakgres; }
            set { bPelnyZakgres = value; }
        }

        /// <summary>
        /// Starts at 15, the value of iInterwal.
        /// </summary>
        public static int Interwal
        {
            get { return iInterwal; }
            set { iInterwal = value; }
        }

        public static bool AutoSynchronizacja
        {
            get { return bAutoSynchronizacja; }
            set { bAutoSynchronizacja = value; }
        }

        public static bool SynchronizacjaZkonfigurowana
        {
            get { return bSynchronizacjaZkonfigurowana; }
            set { bSynchronizacjaZkonfigurowana = value; }
        }

        /// <summary>
        /// The lowercase synchronization properties each wrap one private flag and do nothing on
        /// change.
        /// </summary>
        public static bool synchroKomentarze
        {
            get { return _synchroKomentarze; }
            set { _synchroKomentarze = value; }
        }

        public static bool synchroAukcjeTransakcje
        {
            get { return _synchroAukcjeTransakcje; }
            set { _synchroAukcjeTransakcje = value; }
        }

        public static bool synchroParametry
        {
            get { return _synchroParametry; }
            set { _synchroParametry = value; }
        }

        public static string KolumnaFltrowania
        {
            get { return strKolumnaFiltrowania; }
            set { strKolumnaFiltrowania = value; }
        }

        public static string ZakresDat
        {
            get { return strZakresDat; }
            set { strZakresDat = value; }
        }
        /// <summary>
        /// Returns -1 before any assignment, not null.
        /// </summary>
        public static int? IdKonfiguracjiEPoczty
        {
            get { return iIdKonfiguracjiPoczty; }
            set { iIdKonfiguracjiPoczty = value; }
        }
        /// <summary>
        /// Holds a name string even though its backing field is called strIndexWybranegoZakresuDat.
        /// </summary>
        public static string NazwaWybranegoZakresuDatFiltraCzasowego
        {
            get { return strIndexWybranegoZakresuDat; }
            set { strIndexWybranegoZakresuDat = value; }
        }

        public static int WybranyIndexZakresuDat
        {
            get { return iWybranyIndeksZakresuDat; }
            set { iWybranyIndeksZakresuDat = value; }
        }

        /// <summary>
        /// A public field with no property wrapper; false until assigned.
        /// </summary>
        public static bool sql2016 = false;

        public static bool IlosciBezPrzecinka
        {
            get { return ilosciBezPrzecinka; }
            set { ilosciBezPrzecinka = value; }
        }
        /// <summary>
        /// Both activity flags start false and are public fields any code may flip.
        /// </summary>
        public static bool czyAllegroAktywne = false;
        public static bool czyBaselinkerAktywny = false;
        #endregion

        /*Zdefiniowane opisy dlatowarow Allegro wysy„anie w ci¹gu -> domyœlne*/
        public static string OpisWlasnyWysylkaWCiagu { get { return "--Wybierz--|natychmiast|24 godziny|2 dni|3 dni|4 dni|5 dni|7 dni|10 dni|14 dni|21 dni|30 dni|60 dni"; } }

        /// <summary>
        /// Field numbers (FIDNr) written by AUK_ALL_ZapiszPoleAukcjiDynamiczneRest; the same numbers WczytajPolaStatyczne reads back.
        /// </summary>
        public enum SlownikPolAukcji
        {
            /// <summary>
            /// Members carry explicit numbers with gaps (14, then 22, then 340 onward), and the
            /// integer value is what gets stored, so renumbering or reordering a member changes
            /// what is written and read.
            /// </summary>
            RestTytul = 1, RestKategoria = 2, RestCzasOdkad = 3, RestCzasTrwania = 4, RestStan = 5, RestCena = 6,
            RestCenaMinimalna = 7, RestCenaKup = 8, RestWysKraj = 9, RestRodzajAukcji = 14, RestDostawcaKoszty = 22,
            /// <summary>
            /// RestUUIDPolReklamacja, RestUUIDPolZwrot and RestUUIDPolGwarancja occupy the
            /// consecutive numbers 41, 42 and 43.
            /// </summary>
            RestSztukKomplet = 28, RestDostawcaFaktura = 40, RestUUIDPolReklamacja = 41, RestUUIDPolZwrot = 42,
            RestUUIDPolGwarancja = 43, RestOpcjaWyroznione = 44, RestOpcjaPogrupowanie = 45, RestOpcjaPodswietlenie = 46,
            /// <summary>
            /// The last four members jump to 340 through 343.
            /// </summary>
            RestOpcjaPromowanie = 47, RestWysLim = 340, RestOpis = 341, RestCzasStartuAukcji = 342, RestIdKartyProduktowej = 343
        }
    }
}
