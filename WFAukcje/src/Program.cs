using System;
using System.Windows.Forms;
using WFAukcje.Klasy;
using WFAukcje.Formularze;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.IO;
using PELSANIA.RALSAVEL.Administrator;
using PELSANIA.RALSAVEL;
using static PELSANIA.RALSAVEL.Administrator.RalsavelAdmin;
using DevExpress.XtraWaitForm;

namespace WFAukcje
{
    static class Program
    {
        public static License lic;
        public static RalsavelAdmin RalsavelAdmin = new RalsavelAdmin();


        /// <summary>
        /// Główny punkt wejścia.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            RejestrujSkorkeRalsavel();
            if (RalsavelAdmin.LoginSimple())
            {
                String ralsavelUpdateFilePath = Path.Combine(RalsavelAdmin.Foldery.WspolnyProdcenta, @"RALSAVEL Update\RALSAVELUpdate.exe");
                if (File.Exists(ralsavelUpdateFilePath))
                {
                    ProcessStartInfo procStartInfo = new ProcessStartInfo();
                    procStartInfo.FileName = ralsavelUpdateFilePath;
                    procStartInfo.Arguments = $"\"{RalsavelAdmin.Parametry.Server}\" \"{RalsavelAdmin.Parametry.Database}\"";

                    try
                    {
                        // Uruchomienie programu RALSAVEL Update
                        using (Process ralsavelUpdateProcess = System.Diagnostics.Process.Start(procStartInfo))
                        {
                        }
                    }
                    catch { }
                }
                
                Klasy.ProcedurySkladowane.GetGloIdUser();
                WFAukcje.Klasy.Globalne.PytajPrzyZamknieciu = true;
                SprawdzStanLicencji();                
                string uzytkownikNaKomputerze = ProcedurySkladowane.SprawdzCzyZalogowanyUzytkownik();
                if (!string.IsNullOrEmpty(uzytkownikNaKomputerze))
                {
                    WFAukcje.Klasy.Utils.InfoMessage($"Użytkownik {RalsavelAdmin.Parametry.UserName} już jest zalogowany na komputerze {uzytkownikNaKomputerze}.{Environment.NewLine}Jednoczesna praca na tym samym koncie nie jest zalecana i może powodować błędne wyświetlanie danych.");
                }

                Klasy.ProcedurySkladowane.RejestrujKonto(1); 
                Klasy.ProcedurySkladowane.GenerujWidokiPD(Enumeratory.KlasyfikatorPD.Artykul.ToString());
                Klasy.ProcedurySkladowane.GenerujWidokiPD(Enumeratory.KlasyfikatorPD.Kontrahent.ToString());

                Globalne.sql2016 = ProcedurySkladowane.SprawdzCzySql2016();

                if (SprawdzStanLicencjiMagCzyPrestiz())
                {
                    Globalne.KlasyfikatorPolaDodatkoweArtykul = ProcedurySkladowane.PobierzKlasyfikatorPola(Enumeratory.KlasyfikatorPD.Artykul.ToString());
                    Globalne.KlasyfikatorPolaDodatkoweKontrahent = ProcedurySkladowane.PobierzKlasyfikatorPola(Enumeratory.KlasyfikatorPD.Kontrahent.ToString());
                }
                else
                {
                    Globalne.KlasyfikatorPolaDodatkoweArtykul = null;
                    Globalne.KlasyfikatorPolaDodatkoweKontrahent = null;
                }
                
                                
                Application.Run(new MainForm());
            }           
        }
        public static void RejestrujSkorkeRalsavel()
        {
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.RALSAVELSkin).Assembly);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Globalne.RalsavelSkinname);
            WFAukcje.Klasy.Utils._look = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultSettingsCompatibilityMode = DevExpress.XtraEditors.SettingsCompatibilityMode.Latest;
        }

        public static void SprawdzStanLicencji()
        {
            bool stanLicencjiBylZmieniony = false;
            if (RalsavelAdmin.Licencja.Stop.HasValue)
            {
                if (DateTime.Compare(DateTime.Now, RalsavelAdmin.Licencja.Stop.Value) > 0)
                {
                    RalsavelAdmin.Licencja.State = LicenseState.Ograniczona;
                    stanLicencjiBylZmieniony = true;
                }
            }
            if (RalsavelAdmin.Licencja.Resource <= 3000)
            {
                if (ProcedurySkladowane.LicencjaIleDostepnychProduktow() > RalsavelAdmin.Licencja.Resource 
                    || ProcedurySkladowane.LicencjaIleRoznychProduktowWAukcjachTrwajacych() > RalsavelAdmin.Licencja.Resource)
                {
                    RalsavelAdmin.Licencja.State = LicenseState.Ograniczona;
                    stanLicencjiBylZmieniony = true;
                }
            }
            if (RalsavelAdmin.Licencja.State != RalsavelAdmin.Licencja.StateOriginal && !stanLicencjiBylZmieniony)
            {
                RalsavelAdmin.Licencja.State = RalsavelAdmin.Licencja.StateOriginal;
            }
        }

        public static bool SprawdzStanLicencjiMagCzyPrestiz()
        {
            try
            {
                if (lic == null && !RalsavelAdmin.GetRalsavelDBaseLicInfo(ProductCodeId.RetailPlus, out lic))
                    return false;

                if ((lic.Variant == LicenseVariant.Prestiz ||
                        lic.Variant == LicenseVariant.PrestizPlus ||
                        lic.Variant == LicenseVariant.Prestiz365 ||
                        lic.Variant == LicenseVariant.PrestizPlus365 ||
                        lic.Variant == LicenseVariant.Biuro ||
                        lic.Variant == LicenseVariant.Biuro365) &&
                        (lic.State == LicenseState.Pelna ||
                        lic.State == LicenseState.Wekendowa ||
                        lic.State == LicenseState.Wstepna))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }       
    }
}

#if false
namespace PELSANIA.RALSAVEL.Administrator
{
    [Serializable]
    public class RalsavelAdminException : Exception
    {
        public RalsavelAdminException(string message) : base(message)
        {
        }
    }
    [Serializable]
    public class RalsavelAdminCriticalException : RalsavelAdminException
    {
        public RalsavelAdminCriticalException(string message) : base(message)
        {
        }
    }
    [Serializable]
    public class RalsavelAdminNotLoggedInException : RalsavelAdminException
    {
        public RalsavelAdminNotLoggedInException(string message) : base(message)
        {
        }
    }
}
#endif
