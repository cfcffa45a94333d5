/*
 * Loads stored configuration rows into the shared Globalne state, prepares and saves DevExpress
 * grid layouts, and keeps row check marks in step across grid cells, the Globalne.DictIdZaznaczen
 * dictionary and database tables. It also wraps message boxes, file saving and small conversions.
 * Configuration arrives as key/value rows from ProcedurySkladowane. WczytajKonfiguracjeDomyslna
 * must run first because it sets Globalne.IdKonfiguracji, which PrzeladujKonfiguracjeDomyslna
 * reads, and it ends by calling WczytajKonfiguracjeUzytkownika, which needs Globalne.IdUzytkownika
 * to have a value. The selection helpers come in pairs, a plain form and a "Mag" form that differ
 * only in the stored procedures or target table they use, and the message helpers share the _look
 * field and rewrite known error texts before showing them.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using System.Data;
using System.Data.SqlClient;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using System.Diagnostics;
using WFAukcje.Formularze;
using PELSANIA.RALSAVEL.Administrator;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Drawing;
using System.Linq;
using DevExpress.Data;
using System.ComponentModel;
using System.Net;
using DevExpress.XtraBars.Ribbon;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// All members are static and the class keeps no state of its own except _look; everything else
    /// it reads or writes lives in Globalne, in the controls passed in, or in the database.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Look-and-feel handed to XtraMessageBox by InfoMessage and ErrorMessage; it is public and
        /// assigned outside this class, so both helpers use whatever skin was last stored here.
        /// </summary>
        public static UserLookAndFeel _look;

        #region Ustawienia kontrolek
        /// <summary>
        /// The text goes through UsunNieobslugiwaneTagiHTML before it becomes the tooltip contents,
        /// and HTML is then switched on, so tags that survive the stripping are rendered while
        /// font, list and rule tags are not.
        /// </summary>
        public static DevExpress.Utils.SuperToolTip ZwrocSuperToolTip(string informacja)
        {
            DevExpress.Utils.SuperToolTip tip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
            args.Contents.Text = UsunNieobslugiwaneTagiHTML(informacja);
            tip.Setup(args);
            tip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            return tip;
        }

        /// <summary>
        /// Keeps only ASCII digits, ASCII letters, '.' and '_' and drops every other character,
        /// including spaces and accented letters; for example "a-b ć.txt" becomes "ab.txt". A null
        /// argument throws when the foreach starts.
        /// </summary>
        public static string UsunZnakiSpecjalne(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Strips markup in three passes: each opening tag starting with "&lt;font" is replaced by
        /// one space, each "&lt;/font&gt;" is removed, and then a fixed list of literal strings is
        /// deleted. All matching is case-sensitive, so only the spellings written here are
        /// affected, which is why "&lt;UL&gt;" and "&lt;ul&gt;" appear separately.
        /// </summary>
        private static string UsunNieobslugiwaneTagiHTML(string informacja)
        {
            string tekst = informacja;
            int foundFontTag = tekst.IndexOf("<<font>");
            int foundFontTag2 = tekst.IndexOf("<font");
            while(foundFontTag2 != -1)
            {
                // Looks for the '>' that closes this tag, searching from the tag's own start. If
                // there is none, IndexOf gives -1, which is below the start, so the check below
                // ends the loop and the unclosed "<font" stays in the text.
                int koniecTagu = tekst.IndexOf('>', foundFontTag2);
                if(foundFontTag2 > koniecTagu)
                {
                    break;
                }
                // Cuts from "<font" up to the next '>' and puts a space in its place.
                tekst = tekst.Substring(0, foundFontTag2) + " " + tekst.Substring(koniecTagu + 1);
                // The search restarts from the beginning because the text was just rebuilt and
                // later positions shifted; for example "x<font color=red>y</font>" becomes "x
                // y</font>" after this pass.
                foundFontTag2 = tekst.IndexOf("<font");
            }

            foundFontTag = tekst.IndexOf("</font>");
            while(foundFontTag != -1)
            {
                // Drops "</font>" (7 characters), for example "ab</font>c" becomes "abc".
                tekst = tekst.Substring(0, foundFontTag) + tekst.Substring(foundFontTag + 7);
                foundFontTag = tekst.IndexOf("</font>");
            }


            // Replace is ordinal and case-sensitive; entries such as "<br " end in a space and
            // remove only that prefix, not a whole tag.
            tekst = tekst.Replace("<hr>", "").Replace("</hr>", "").Replace("<UL>", "").Replace("</UL>", "").
                Replace("<ul>", "").Replace("</ul>", "").Replace("<li>", "").Replace("</li>", "").Replace("</br ", "").Replace("<br ", "").Replace("</b ", "");
            return tekst;
        }

        /// <summary>
        /// Returns false when no default configuration exists for the given system and user; by
        /// then only the warehouse list and dictionary have been cleared. Otherwise the first row's
        /// Id becomes Globalne.IdKonfiguracji, that configuration's rows are applied to Globalne by
        /// their "kod" column, and user-level settings are loaded last. Parsing is strict: a
        /// non-numeric id or a bool value other than "True"/"False" throws out of this method.
        /// </summary>
        public static bool WczytajKonfiguracjeDomyslna(decimal dIdSystemu, decimal dIdUzytkownika)
        {
            Globalne.ListaMagazynow.Clear();
            Globalne.DictNazwaMagazynuIdMagazynu.Clear();

            DataTable dtConfigDomyslna = ProcedurySkladowane.PobierzKonfiguracjeDomyslna(dIdSystemu, dIdUzytkownika);
            if (dtConfigDomyslna.Rows.Count > 0)
            {
                // The Id is read as text and parsed with decimal.Parse under the current culture;
                // only the first row counts if several are returned.
                Globalne.IdKonfiguracji = decimal.Parse(dtConfigDomyslna.Rows[0]["Id"].ToString());
                DataTable dtConfig = ProcedurySkladowane.PobierzKonfiguracje(Globalne.IdKonfiguracji.Value);

                for (int i = 0; i < dtConfig.Rows.Count; i++)
                {
                    // A separate first pass handles "id_firma" so that IdFirmy and Firma are set
                    // before any other key is applied, whatever order the rows come in.
                    if (dtConfig.Rows[i]["kod"].ToString() == "id_firma")
                    {
                        Globalne.IdFirmy = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        Globalne.Firma = ProcedurySkladowane.PodajNazwaFirmyMag();
                    }
                }

                for (int i = 0; i < dtConfig.Rows.Count; i++)
                {
                    switch (dtConfig.Rows[i]["kod"].ToString())
                    {
                        case "login":
                            Globalne.Login = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        case "haslo":
                            // The stored value is passed through OdkodujHaslo before it is kept in
                            // Globalne.Haslo.
                            Globalne.Haslo = ProcedurySkladowane.OdkodujHaslo(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "bsl_klucz_api":
                            Globalne.BslKluczApi = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        // bool.Parse accepts "True" or "False" in any letter case and throws on
                        // other text such as "1", unlike "autorezerwacja" below, which treats only
                        // the exact text "1" as true and everything else as false.
                        case "allAkt":
                            Globalne.czyAllegroAktywne = bool.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "bslAkt":
                            Globalne.czyBaselinkerAktywny = bool.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "imie_nazwisko":
                            Globalne.ImieNazwisko = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        case "nazwa":
                            Globalne.Nazwa = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        case "email":
                            Globalne.Email = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        case "id_magazyn":
                            Globalne.IdMagazynu = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "cena":
                            Globalne.Cena = dtConfig.Rows[i]["wartosc"].ToString();
                            break;
                        case "id_cena":
                            Globalne.IdCeny = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "id_klasyfikacji":
                            Globalne.IdKlasyfikacji = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "id_nrkonta":
                            Globalne.IdNrKonta = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "id_formyplatnosci":
                            Globalne.IdFormaPlatnosci = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "autorezerwacja":
                            Globalne.Autorezerwacja = dtConfig.Rows[i]["wartosc"].ToString() == "1" ? true : false;
                            break;
                        case "autosynchronizacja":
                            // The raw cell value goes through Convert.ToByte, so both numeric
                            // values and numeric text work; SynchronizacjaZkonfigurowana becomes
                            // true whenever the key is present, whether the value turned
                            // synchronisation on or off.
                            if (Convert.ToByte(dtConfig.Rows[i]["wartosc"]) == 1)
                            {
                                Globalne.AutoSynchronizacja = true;
                            }
                            else
                            {
                                Globalne.AutoSynchronizacja = false;
                            }
                            Globalne.SynchronizacjaZkonfigurowana = true;
                            break;
                        case "interwal":
                            // Int32.Parse throws if the interval is empty or not a whole number.
                            Globalne.Interwal = Int32.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                            break;
                        case "Poczta":
                            // Only three exact texts are recognised; any other value leaves
                            // TypKonta as it was. For the two account-based modes the mail
                            // configuration id comes from the first row returned (true asks for
                            // the user account, false for the company one), and -1 marks that none
                            // exists.
                            if (dtConfig.Rows[i]["wartosc"].ToString() == "Aplikacja domyślna")
                            {
                                Globalne.TypKonta = Enumeratory.KlientPoczty.AplikacjaDomyslna;
                            }
                            else if (dtConfig.Rows[i]["wartosc"].ToString() == "e-Poczta - konto użytkownika")
                            {
                                Globalne.TypKonta = Enumeratory.KlientPoczty.KontoUzytkownika;
                                DataTable gId = ProcedurySkladowane.PobierzIdKonfiguracjiEPoczty(true);
                                if (gId.Rows.Count > 0)
                                {
                                    Globalne.IdKonfiguracjiEPoczty = int.Parse(gId.Rows[0]["id"].ToString());
                                }
                                else
                                {
                                    Globalne.IdKonfiguracjiEPoczty = -1;
                                }
                            }
                            else if (dtConfig.Rows[i]["wartosc"].ToString() == "e-Poczta - konto firmowe")
                            {
                                Globalne.TypKonta = Enumeratory.KlientPoczty.KontoFirmowe;
                                DataTable gId = ProcedurySkladowane.PobierzIdKonfiguracjiEPoczty(false);
                                if (gId.Rows.Count > 0)
                                {
                                    Globalne.IdKonfiguracjiEPoczty = int.Parse(gId.Rows[0]["id"].ToString());
                                }
                                else
                                {
                                    Globalne.IdKonfiguracjiEPoczty = -1;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Called only on the success path, after the default configuration; it reads
                // Globalne.IdUzytkownika.Value, so that must have a value beforehand.
                WczytajKonfiguracjeUzytkownika();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Applies the user's own view settings: the date range choice, its name, the stored filter
        /// dates and the filtering column. The "DatyFiltraCzasowego" case reads ZakresDat and
        /// NazwaWybranegoZakresuDatFiltraCzasowego as they stand at that moment, so it sees this
        /// user's values only if their rows come earlier in the result; otherwise it sees whatever
        /// Globalne already held.
        /// </summary>
        private static void WczytajKonfiguracjeUzytkownika()
        {
            DataTable dtConfig = ProcedurySkladowane.PobierzKonfiguracjeUzytkownika(Globalne.IdUzytkownika.Value);
            for (int i = 0; i < dtConfig.Rows.Count; i++)
            {
                switch (dtConfig.Rows[i]["kod"].ToString())
                {
                    case "ZakresDat":
                        Globalne.ZakresDat = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "IndexZakresuDat":
                        Globalne.NazwaWybranegoZakresuDatFiltraCzasowego = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "DatyFiltraCzasowego":
                        // Stored dates are used only for the "Dowolny zakres" choice with a
                        // non-empty range name; for any other choice DataOd and DataDo are left to
                        // other code such as UstawZakresDat.
                        if (Globalne.ZakresDat == "Dowolny zakres" && !string.IsNullOrEmpty(Globalne.NazwaWybranegoZakresuDatFiltraCzasowego))
                        {
                            // The value is expected as two "yyyyMMdd" dates joined by '|', parsed
                            // with the invariant culture so the format does not depend on regional
                            // settings.
                            string[] dates = dtConfig.Rows[i]["wartosc"].ToString().Split('|');
                            try
                            {
                                Globalne.DataOd = DateTime.ParseExact(dates[0], "yyyyMMdd", CultureInfo.InvariantCulture);
                                Globalne.DataDo = DateTime.ParseExact(dates[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                // Reached on a malformed date and also on a value without '|',
                                // where dates[1] is out of range; DataOd then becomes midnight
                                // seven days ago and DataDo the current moment.
                                Globalne.DataOd = DateTime.Today.AddDays(-7);
                                Globalne.DataDo = DateTime.Now;
                            }
                        }
                        break;
                    case "KolumnaFiltrowania":
                        Globalne.KolumnaFltrowania = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Re-applies the configuration whose id is already in Globalne.IdKonfiguracji, so
        /// WczytajKonfiguracjeDomyslna must have set it first. Compared with that loader it also
        /// fills the warehouse list and name-to-id dictionary, applies the date and column filter
        /// keys in the same pass, reads "autosynchronizacja" as text and fetches the company name
        /// after every row. It returns true whenever it does not throw; parse failures reach the
        /// caller.
        /// </summary>
        public static bool PrzeladujKonfiguracjeDomyslna(decimal dIdKonfiguracji)
        {
            // Both collections are cleared first because the "id_magazyn" case only adds to them;
            // a reload would otherwise append to the previous entries.
            Globalne.ListaMagazynow.Clear();
            Globalne.DictNazwaMagazynuIdMagazynu.Clear();

            DataTable dtConfig = ProcedurySkladowane.PobierzKonfiguracje(Globalne.IdKonfiguracji.Value);

            for (int i = 0; i < dtConfig.Rows.Count; i++)
            {
                if (dtConfig.Rows[i]["kod"].ToString() == "id_firma")
                {
                    Globalne.IdFirmy = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                }
            }

            for (int i = 0; i < dtConfig.Rows.Count; i++)
            {
                switch (dtConfig.Rows[i]["kod"].ToString())
                {
                    case "login":
                        Globalne.Login = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "haslo":
                        Globalne.Haslo = ProcedurySkladowane.OdkodujHaslo(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "bsl_klucz_api":
                        Globalne.BslKluczApi = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "allAkt":
                        Globalne.czyAllegroAktywne = bool.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "bslAkt":
                        Globalne.czyBaselinkerAktywny = bool.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "imie_nazwisko":
                        Globalne.ImieNazwisko = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "nazwa":
                        Globalne.Nazwa = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "email":
                        Globalne.Email = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "id_magazyn":
                        Globalne.IdMagazynu = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        // The full warehouse table is read for this key; every non-empty name goes
                        // into ListaMagazynow, including names of warehouses not listed in the
                        // configured value.
                        DataTable dtMagazyny = ProcedurySkladowane.PobierzMagazyny();
                        for (int j = 0; j < dtMagazyny.Rows.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(dtMagazyny.Rows[j]["Nazwa"].ToString()))
                            {
                                Globalne.ListaMagazynow.Add(dtMagazyny.Rows[j]["Nazwa"].ToString());
                            }
                            // The whole stored value is compared as text with each warehouse id,
                            // so Magazyn is set only when the value is a single id; for a value
                            // such as "3;7" no warehouse id equals it and Magazyn keeps its
                            // earlier value.
                            if (dtMagazyny.Rows[j]["id_magazynu"].ToString() == dtConfig.Rows[i]["wartosc"].ToString())
                            {
                                Globalne.Magazyn = dtConfig.Rows[i]["wartosc"].ToString();
                            }
                        }

                        // The stored value is split on ';' as a list of ids. Each id is paired
                        // with the name of the warehouse that has that id.
                        string[] stringSeparators = dtConfig.Rows[i]["wartosc"].ToString().Split(';');
                        // Empty parts, such as the one after the trailing ';' in "3;7;", are
                        // skipped. Dictionary.Add throws on a repeated name, so listing the same
                        // id twice, as in "3;3", ends the reload with an ArgumentException.
                        for (int j = 0; j < stringSeparators.Count(); j++)
                        {
                            if (!string.IsNullOrEmpty(stringSeparators[j]))
                                for (int k = 0; k < dtMagazyny.Rows.Count; k++)
                                    if (Convert.ToDecimal(dtMagazyny.Rows[k]["id_magazynu"]) == decimal.Parse(stringSeparators[j]))
                                        Globalne.DictNazwaMagazynuIdMagazynu.Add(dtMagazyny.Rows[k]["Nazwa"].ToString(), decimal.Parse(stringSeparators[j]));
                        }
                        break;
                    case "cena":
                        Globalne.Cena = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "id_cena":
                        Globalne.IdCeny = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "id_klasyfikacji":
                        Globalne.IdKlasyfikacji = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "id_nrkonta":
                        Globalne.IdNrKonta = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "id_formyplatnosci":
                        Globalne.IdFormaPlatnosci = decimal.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "autorezerwacja":
                        Globalne.Autorezerwacja = dtConfig.Rows[i]["wartosc"].ToString() == "1" ? true : false;
                        break;
                    case "autosynchronizacja":
                        // Only the exact text "1" turns synchronisation on here, and any value
                        // present still marks it as configured.
                        Globalne.AutoSynchronizacja = dtConfig.Rows[i]["wartosc"].ToString() == "1" ? true : false;
                        Globalne.SynchronizacjaZkonfigurowana = true;
                        break;
                    case "interwal":
                        Globalne.Interwal = Int32.Parse(dtConfig.Rows[i]["wartosc"].ToString());
                        break;
                    case "Poczta":
                        if (dtConfig.Rows[i]["wartosc"].ToString() == "Aplikacja domyślna")
                        {
                            Globalne.TypKonta = Enumeratory.KlientPoczty.AplikacjaDomyslna;
                        }
                        else if (dtConfig.Rows[i]["wartosc"].ToString() == "e-Poczta - konto użytkownika")
                        {
                            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoUzytkownika;
                            DataTable gId = ProcedurySkladowane.PobierzIdKonfiguracjiEPoczty(true);
                            if (gId.Rows.Count > 0)
                            {
                                Globalne.IdKonfiguracjiEPoczty = int.Parse(gId.Rows[0]["id"].ToString());
                            }
                            else
                            {
                                Globalne.IdKonfiguracjiEPoczty = -1;
                            }
                        }
                        else if (dtConfig.Rows[i]["wartosc"].ToString() == "e-Poczta - konto firmowe")
                        {
                            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoFirmowe;
                            DataTable gId = ProcedurySkladowane.PobierzIdKonfiguracjiEPoczty(false);
                            if (gId.Rows.Count > 0)
                            {
                                Globalne.IdKonfiguracjiEPoczty = int.Parse(gId.Rows[0]["id"].ToString());
                            }
                            else
                            {
                                Globalne.IdKonfiguracjiEPoczty = -1;
                            }
                        }
                        break;
                    case "ZakresDat":
                        Globalne.ZakresDat = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "IndexZakresuDat":
                        Globalne.NazwaWybranegoZakresuDatFiltraCzasowego = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    case "DatyFiltraCzasowego":
                        // Unlike the user-level loader, this path does not check the "Dowolny
                        // zakres" condition, and it reads the stored "yyyyMMdd|yyyyMMdd" dates
                        // without a fallback.
                        if (!string.IsNullOrEmpty(Globalne.NazwaWybranegoZakresuDatFiltraCzasowego))
                        {

                            string[] dates = dtConfig.Rows[i]["wartosc"].ToString().Split('|');
                            // A FormatException or IndexOutOfRangeException from these calls
                            // leaves every key after this row unapplied.
                            Globalne.DataOd = DateTime.ParseExact(dates[0], "yyyyMMdd", CultureInfo.InvariantCulture);
                            Globalne.DataDo = DateTime.ParseExact(dates[1], "yyyyMMdd", CultureInfo.InvariantCulture);
                        }
                        break;
                    case "KolumnaFiltrowania":
                        Globalne.KolumnaFltrowania = dtConfig.Rows[i]["wartosc"].ToString();
                        break;
                    default:
                        break;
                }
                // Runs after every row rather than once, so the company name is fetched again for
                // each row; the last call's result is what remains in Globalne.Firma.
                Globalne.Firma = ProcedurySkladowane.PodajNazwaFirmyMag();
            }
            return true;
        }

        /// <summary>
        /// Image.FromFile keeps the file open until the image is disposed; on success the resizing
        /// overload disposes it, which releases the file, and returns a new bitmap instead.
        /// </summary>
        public static Image ZmienWymiaryObrazu(int maxWidth, int maxHeight, string path)
        {
            Image img = Image.FromFile(path);
            img = ZmienWymiaryObrazu(maxWidth, maxHeight, img);
            return img;
        }

        /// <summary>
        /// Image.FromStream needs the stream to stay open while the image is in use; on success
        /// only the new bitmap is returned, and it no longer depends on the stream.
        /// </summary>
        public static Image ZmienWymiaryObrazu(int maxWidth, int maxHeight, Stream ImageStream)
        {
            Image img = Image.FromStream(ImageStream);
            img = ZmienWymiaryObrazu(maxWidth, maxHeight, img);
            return img;
        }

        /// <summary>
        /// The output size depends only on the source's orientation: a source narrower than tall
        /// becomes 280×400, any other, including a square one, becomes 400×280, and the picture is
        /// stretched to fill it. For example 1000×800 is drawn at 400×280 and 600×900 at 280×400.
        /// On success the source image is disposed, so callers must not use it afterwards; on any
        /// exception the untouched source is returned.
        /// </summary>
        public static Image ZmienWymiaryObrazu(int maxWidth, int maxHeight, Image Img)
        {
            try
            {
                int newWidth = 400, newHeight = 280;

                if (Img.Width < Img.Height)
                {
                    newHeight = 400;
                    newWidth = 280;

                }

                Bitmap bmp = new Bitmap(newWidth, newHeight);
                Graphics graphic = Graphics.FromImage(bmp);

                graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;

                graphic.DrawImage(Img, 0, 0, newWidth, newHeight);

                // The source is disposed only after drawing has finished; disposing it earlier
                // would make DrawImage fail.
                Img.Dispose();

                return bmp;
            }
            catch
            {
                return Img;
            }

        }

        /// <summary>
        /// Checks the "AukEksportExcel" permission before anything else and stops with a message if
        /// it is missing. The chosen path is written by the view's own XLSX export, and the file
        /// can then be opened with its associated program through Process.Start; any exception from
        /// the dialog, the export or the launch ends in one generic error message.
        /// </summary>
        public static void ExportDoExcel(GridView gridToExport, string nazwaPliku)
        {
            if (!SprawdzDostepDoFunkcji("AukEksportExcel"))
            {
                ErrorMessage("Nie posiadasz uprawnień do eksportu danych do Excela!");
                return;
            }

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = nazwaPliku;
                sfd.DefaultExt = "xlsx";
                sfd.Filter = "Pliki Excel (*.xlsx)|*.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    gridToExport.ExportToXlsx(sfd.FileName);
                    if (Pytanie("Czy chcesz otworzyć wyeksportowany plik?") == DialogResult.Yes)
                    {
                        Process.Start(sfd.FileName);
                    }
                }
            }
            catch (Exception)
            {
                ErrorMessage("Wystąpił błąd podczas zapisywania pliku Excel");
            }
        }

        /// <summary>
        /// Clearing ActiveFilterString before saving keeps the current filter out of the stored
        /// layout, and it also removes that filter from the view on screen. Errors are shown in a
        /// plain MessageBox with the exception text only.
        /// </summary>
        public static void ZapiszKonfiguracjeKolumn(GridView grid, string nazwaGrida)
        {
            try
            {
                Stream stream = new MemoryStream();
                grid.ActiveFilterString = String.Empty;
                grid.SaveLayoutToStream(stream);
                // Writing leaves the stream's position at its end, so it is rewound to the start
                // before being handed on for storage.
                stream.Seek(0, SeekOrigin.Begin);
                // The layout is stored under the key nazwaGrida; OdczytajKonfiguracjeKolumn looks
                // layouts up by such a control code.
                ProcedurySkladowane.ZapiszUstawieniaKontrolek(1, nazwaGrida, stream, "");
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and wraps them in a MemoryStream positioned at the
        /// start; the caller owns the stream and disposes it.
        /// </summary>
        public static Stream StreamZTekstu(string dane)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(dane));
        }

        /// <summary>
        /// Reads the settings stored for Globalne.IdSystemu and the control code and restores the
        /// grid layout from the first row's "ustawienia" text. When no row exists or the text is
        /// empty, the default width rules of UstawWlasciwosciKolumnDoPaskaPrzewijaniaBezKonfKolumn
        /// are applied instead; a restored layout is used exactly as saved, without those rules.
        /// </summary>
        public static void OdczytajKonfiguracjeKolumn(GridView grid, string kodKontrolki)
        {
            string ustawienia = null;

            Stream stream;
            DataTable dtUstawienia = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, kodKontrolki);
            if (dtUstawienia.Rows.Count > 0)
            {
                ustawienia = dtUstawienia.Rows[0]["ustawienia"].ToString();
            }
            if (!string.IsNullOrEmpty(ustawienia))
            {
                using (stream = StreamZTekstu(ustawienia))
                {
                    grid.RestoreLayoutFromStream(stream);
                }
            }
            else UstawWlasciwosciKolumnDoPaskaPrzewijaniaBezKonfKolumn(grid);

        }

        /// <summary>
        /// Makes every column fixed-width and then frees only the last visible column, so that
        /// column absorbs any extra width while the rest keep their size. Columns with an editor or
        /// a caption of at most three characters, except those whose editor name contains "link",
        /// get MaxWidth 0 and a centred header and image. Nothing changes when no column is
        /// visible.
        /// </summary>
        public static void UstawWlasciwosciKolumnDoPaskaPrzewijania(GridView gridDoUstawienia)
        {
            GridColumn colEdit = null;
            if (gridDoUstawienia.VisibleColumns.Count > 0)
            {
                // The loop only keeps the last item, leaving colEdit as the rightmost visible
                // column; its Name is then used to find the same column in the full Columns
                // collection.
                foreach (GridColumn col in gridDoUstawienia.VisibleColumns)
                {
                    colEdit = col;
                }
                string nazwaKol = colEdit.Name;
                foreach (GridColumn col in gridDoUstawienia.Columns)
                {
                    col.OptionsColumn.FixedWidth = true;
                    if (string.IsNullOrEmpty(col.ColumnEditName) == false || col.Caption.Length <= 3)
                    {
                        if (col.ColumnEditName.ToLower().Contains("link") == false)
                        {
                            col.MaxWidth = 0;
                            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            col.ImageAlignment = StringAlignment.Center;
                        }
                        
                    }
                }
                foreach (GridColumn col in gridDoUstawienia.Columns)
                {
                    if (col.Name == nazwaKol)
                    {
                        col.OptionsColumn.FixedWidth = false;
                        // The freed column cannot shrink below 120 and its cells are left-aligned;
                        // 120 is the same width minSzerokoscKol uses in the variant below.
                        col.MinWidth = 120;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as UstawWlasciwosciKolumnDoPaskaPrzewijania, used when no saved layout
        /// exists, with the column rule turned around: plain text columns and any column whose
        /// editor name contains "link" are widened to at least 120, and all other columns get
        /// MaxWidth 0 with a centred header and image.
        /// </summary>
        public static void UstawWlasciwosciKolumnDoPaskaPrzewijaniaBezKonfKolumn(GridView gridDoUstawienia)
        {
            int minSzerokoscKol = 120;
            GridColumn colEdit = null;
            if (gridDoUstawienia.VisibleColumns.Count > 0)
            {
                foreach (GridColumn col in gridDoUstawienia.VisibleColumns)
                {
                    colEdit = col;
                }
                string nazwaKol = colEdit.Name;
                foreach (GridColumn col in gridDoUstawienia.Columns)
                {
                    col.OptionsColumn.FixedWidth = true;
                    // && binds tighter than ||, so this reads as (no editor and caption longer
                    // than 3) or (editor name contains "link"). For example a 60-wide column
                    // captioned "Nazwa" with no editor is widened to 120, while one captioned "Lp"
                    // is centred instead.
                    if (string.IsNullOrEmpty(col.ColumnEditName) && col.Caption.Length > 3 || col.ColumnEditName.ToLower().Contains("link"))
                    {
                        if (col.Width < minSzerokoscKol)
                        {
                            col.Width = minSzerokoscKol;
                        }

                    }
                    else
                    {
                        col.MaxWidth = 0;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.ImageAlignment = StringAlignment.Center;
                    }
                }
                foreach (GridColumn col in gridDoUstawienia.Columns)
                {
                    if (col.Name == nazwaKol)
                    {
                        col.OptionsColumn.FixedWidth = false;
                        col.MinWidth = minSzerokoscKol;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                }
            }
        }

        /// <summary>
        /// Hides every column whose field name starts with "ID_" in any letter case, for example
        /// "id_kontrahenta" or "Id_Sesji"; it never shows a column again. It does nothing when the
        /// view has no visible column.
        /// </summary>
        public static void UkryjKolumnyIdentyfikatorow(this GridView gridDoUstawienia)
        {
            if (gridDoUstawienia.VisibleColumns.Count > 0)
            {
                for (int i = 0; i < gridDoUstawienia.Columns.Count; i++)
                {
                    if (gridDoUstawienia.Columns[i].FieldName.ToUpper().StartsWith("ID_"))
                    {
                        gridDoUstawienia.Columns[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Sets each caption to the field name with its first letter upper-case and the rest
        /// lower-case, so "NAZWA_TOWARU" becomes "Nazwa_towaru" with the underscore kept. It runs
        /// only when some column is visible.
        /// </summary>
        public static void UstawPrzyjazneNazwyKolumn(this GridView gridDoUstawienia)
        {
            if (gridDoUstawienia.VisibleColumns.Count > 0)
            {
                for (int i = 0; i < gridDoUstawienia.Columns.Count; i++)
                {
                    gridDoUstawienia.Columns[i].Caption = gridDoUstawienia.Columns[i].FieldName.ToUpper().Substring(0, 1) + gridDoUstawienia.Columns[i].FieldName.ToLower().Substring(1);
                }
            }
        }
        #endregion
        #region Zaznaczenia

        /// <summary>
        /// Handler for a check editor in a grid row: it flips the editor's own Checked state first
        /// and then reads it back, so the new state drives what follows. The check cell of row
        /// iRowHandle gets the new value, while the id is taken from the focused row through
        /// PodajWartoscKomorkiZGridInt. Only a positive id is stored through DodajZaznaczenie with
        /// flag 1 or removed through UsunZaznaczenie with flag 0, and Globalne.DictIdZaznaczen
        /// mirrors this under the row handle.
        /// </summary>
        public static void ZaznaczWierszNaGridzie(object sender, MouseEventArgs e, GridControl gridCtrl, GridView gridV, int iRowHandle, string nazwaPolaDoZaznaczenia, string nazwaPolaDoPobraniaId, int idUzycia)
        {
            (sender as CheckEdit).Checked = !(sender as CheckEdit).Checked;
            CheckEdit ch = (sender as CheckEdit);
            ColumnView view = gridCtrl.MainView as ColumnView;
            if (ch.Checked)
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, true);
                if (PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId) > 0)
                {
                    ProcedurySkladowane.DodajZaznaczenie(idUzycia, PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId), 1);
                    // The ContainsKey checks keep the dictionary from throwing when a row is
                    // marked twice or unmarked without ever having been recorded.
                    if (!Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Add(iRowHandle, PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId));
                }

            }
            else
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, false);
                if (PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId) > 0)
                {
                    ProcedurySkladowane.UsunZaznaczenie(PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId), 0);
                    if (Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Remove(iRowHandle);
                }
            }
        }

        /// <summary>
        /// Same flow as ZaznaczWierszNaGridzie, but the database side goes through
        /// DodajZaznaczenieMag and UsunZaznaczenieMag; both forms share Globalne.DictIdZaznaczen.
        /// </summary>
        public static void ZaznaczWierszNaGridzieMag(object sender, MouseEventArgs e, GridControl gridCtrl, GridView gridV, int iRowHandle, string nazwaPolaDoZaznaczenia, string nazwaPolaDoPobraniaId, int idUzycia)
        {
            (sender as CheckEdit).Checked = !(sender as CheckEdit).Checked;
            CheckEdit ch = (sender as CheckEdit);
            ColumnView view = gridCtrl.MainView as ColumnView;
            if (ch.Checked)
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, true);
                if (PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId) > 0)
                {
                    ProcedurySkladowane.DodajZaznaczenieMag(idUzycia, PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId), 1);
                    if (!Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Add(iRowHandle, PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId));
                }

            }
            else
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, false);
                if (PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId) > 0)
                {
                    ProcedurySkladowane.UsunZaznaczenieMag(PodajWartoscKomorkiZGridInt(gridV, nazwaPolaDoPobraniaId), 0);
                    if (Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Remove(iRowHandle);
                }
            }
        }

        /// <summary>
        /// Clears every stored selection through UsunWszystkieZaznaczenia, unchecks the grid rows
        /// that are currently true, empties Globalne.DictIdZaznaczen and refreshes the view. The
        /// scroll position is captured before any change so it can be put back, but only when a row
        /// handle was given; Int32.MinValue means none was given, and then the currently focused
        /// row is selected instead. popup may be null.
        /// </summary>
        public static void OdznaczWszystko(int iRowHandle, GridView gridV, string nazwaPolaDoZaznaczenia, PopupMenu popup)
        {
            int topIndex = gridV.TopRowIndex;
            if (popup != null)
            {
                popup.HidePopup();
            }
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            int rowCount = gridV.DataRowCount;
            for (int handle = 0; handle < rowCount; handle++)
            {
                // A null cell counts as unchecked and is skipped; the cast to bool expects the
                // check column to hold booleans.
                if (gridV.GetRowCellValue(handle, nazwaPolaDoZaznaczenia) != null && (bool)gridV.GetRowCellValue(handle, nazwaPolaDoZaznaczenia))
                {
                    gridV.SetRowCellValue(handle, nazwaPolaDoZaznaczenia, false);
                }
            }
            Globalne.DictIdZaznaczen.Clear();
            gridV.RefreshData();

            if (iRowHandle != System.Int32.MinValue)
            {
                gridV.ClearSelection();
                gridV.FocusedRowHandle = iRowHandle;
                gridV.SelectRow(iRowHandle);
                gridV.TopRowIndex = topIndex;
            }
            else
            {
                iRowHandle = gridV.FocusedRowHandle;
                gridV.SelectRow(iRowHandle);
            }
        }

        /// <summary>
        /// Same as OdznaczWszystko except that only the stored selections for kodUzycia are
        /// removed, through UsunWszystkieZaznaczeniaMag.
        /// </summary>
        public static void OdznaczWszystkoMag(int iRowHandle, GridView gridV, string nazwaPolaDoZaznaczenia, PopupMenu popup, int kodUzycia)
        {
            int topIndex = gridV.TopRowIndex;
            if (popup != null)
            {
                popup.HidePopup();
            }
            ProcedurySkladowane.UsunWszystkieZaznaczeniaMag(kodUzycia);
            
            int rowCount = gridV.DataRowCount;
            for (int handle = 0; handle < rowCount; handle++)
            {
                if (gridV.GetRowCellValue(handle, nazwaPolaDoZaznaczenia) != null && (bool)gridV.GetRowCellValue(handle, nazwaPolaDoZaznaczenia))
                {
                    gridV.SetRowCellValue(handle, nazwaPolaDoZaznaczenia, false);
                }
            }
            Globalne.DictIdZaznaczen.Clear();
            gridV.RefreshData();

            if (iRowHandle != System.Int32.MinValue)
            {
                gridV.ClearSelection();
                gridV.FocusedRowHandle = iRowHandle;
                gridV.SelectRow(iRowHandle);
                gridV.TopRowIndex = topIndex;
            }
            else
            {
                iRowHandle = gridV.FocusedRowHandle;
                gridV.SelectRow(iRowHandle);
            }
        }

        /// <summary>
        /// Marks every data row in the database: existing records for the current user and usage
        /// are deleted, the dictionary is rebuilt with one entry per row handle, and one record per
        /// row is bulk-inserted into the selection table. popup must not be null here, and the id
        /// column must hold int values because the casts happen before the try block, so a null or
        /// a value of another type throws out of the method. The check cells in the grid are not
        /// changed by this method.
        /// </summary>
        public static bool ZaznaczWszystko(GridControl gridCtrl, GridView gridV, string nazwaPolaDoPobraniaId, int idUzycia, PopupMenu popup)
        {
            popup.HidePopup();
            ColumnView view = gridCtrl.MainView as ColumnView;

            using (DataTable dtToBulkInsert = new DataTable())
            {
                dtToBulkInsert.Columns.AddRange(new DataColumn[] { new DataColumn("IdSesji", typeof(int)),
                                                                   new DataColumn("Uzycie", typeof(int)),
                                                                   new DataColumn("Id", typeof(int)),
                                                                   new DataColumn("Id2", typeof(int)),
                });
                Globalne.DictIdZaznaczen.Clear();
                // The delete runs before the rows are built, so afterwards the table holds exactly
                // the rows of this call for that user and usage.
                ProcedurySkladowane.UsunZaznaczeniaZTabeli((int)(Globalne.IdUzytkownika), idUzycia);
                for (int i = 0; i < gridV.DataRowCount; i++)
                {

                    // Each record is (user id, usage, row id, 1) in row-handle order; the fourth
                    // value 1 is the same flag DodajZaznaczenie receives when a single row is
                    // marked.
                    dtToBulkInsert.Rows.Add(Globalne.IdUzytkownika, idUzycia, (int)gridV.GetRowCellValue(i, nazwaPolaDoPobraniaId), 1);
                    Globalne.DictIdZaznaczen.Add(i, (int)gridV.GetRowCellValue(i, nazwaPolaDoPobraniaId));
                }


                try
                {
                    if (dtToBulkInsert.Rows.Count > 0)
                    {
                        // The copy uses its own connection from Globalne.ConnectionString and maps
                        // the DataTable columns to the table's columns by name; an empty grid
                        // skips the copy and still returns true.
                        using (SqlConnection sqc = new SqlConnection(Globalne.ConnectionString))
                        {
                            using (SqlBulkCopy sbc = new SqlBulkCopy(sqc))
                            {
                                sbc.DestinationTableName = "dbo.AUK_ALL_AUKCJEZAZNACZENIA";
                                sbc.ColumnMappings.Add("IdSesji", "Id_Sesji");
                                sbc.ColumnMappings.Add("Uzycie", "Uzycie");
                                sbc.ColumnMappings.Add("Id", "Id");
                                sbc.ColumnMappings.Add("Id2", "Id2");
                                sqc.Open();
                                sbc.WriteToServer(dtToBulkInsert);
                                sqc.Close();
                            }
                        }
                    }
                    return true;
                }
                catch (Exception e)
                {
                    // On failure the full exception text is shown and false returned, but by then
                    // the old records are already deleted and the dictionary already holds every
                    // row.
                    ErrorMessage(e.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Same as ZaznaczWszystko but writes to dbo.ZAZNACZONE with an extra ILOSC column; each
        /// row supplies four values, so ILOSC keeps its DataTable default.
        /// </summary>
        public static bool ZaznaczWszystkoMag(GridControl gridCtrl, GridView gridV, string nazwaPolaDoPobraniaId, int idUzycia, PopupMenu popup)
        {
            popup.HidePopup();
            ColumnView view = gridCtrl.MainView as ColumnView;

            using (DataTable dtToBulkInsert = new DataTable())
            {
                dtToBulkInsert.Columns.AddRange(new DataColumn[] { new DataColumn("IdSesji", typeof(int)),
                                                                   new DataColumn("Uzycie", typeof(int)),
                                                                   new DataColumn("Id", typeof(int)),
                                                                   new DataColumn("Id2", typeof(int)),
                                                                   new DataColumn("ILOSC", typeof(int)),
                });
                Globalne.DictIdZaznaczen.Clear();
                ProcedurySkladowane.UsunZaznaczeniaZTabeli((int)(Globalne.IdUzytkownika), idUzycia);
                for (int i = 0; i < gridV.DataRowCount; i++)
                {

                    dtToBulkInsert.Rows.Add(Globalne.IdUzytkownika, idUzycia, (int)gridV.GetRowCellValue(i, nazwaPolaDoPobraniaId), 1);
                    Globalne.DictIdZaznaczen.Add(i, (int)gridV.GetRowCellValue(i, nazwaPolaDoPobraniaId));
                }


                try
                {
                    if (dtToBulkInsert.Rows.Count > 0)
                    {
                        using (SqlConnection sqc = new SqlConnection(Globalne.ConnectionString))
                        {
                            using (SqlBulkCopy sbc = new SqlBulkCopy(sqc))
                            {
                                sbc.DestinationTableName = "dbo.ZAZNACZONE";
                                sbc.ColumnMappings.Add("IdSesji", "ID_SESJI");
                                sbc.ColumnMappings.Add("Uzycie", "UZYCIE");
                                sbc.ColumnMappings.Add("Id", "ID");
                                sbc.ColumnMappings.Add("Id2", "ID2");
                                sbc.ColumnMappings.Add("ILOSC", "ILOSC");
                                sqc.Open();
                                sbc.WriteToServer(dtToBulkInsert);
                                sqc.Close();
                            }
                        }
                    }
                    return true;
                }
                catch (Exception e)
                {
                    ErrorMessage(e.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Keyboard form of the toggle: the state is read from the check cell of iRowHandle, with
        /// null counting as unchecked, the cell is flipped, and the id is read from that same row
        /// rather than from the focused one. Afterwards selection and focus move to the next row
        /// when one exists, so repeated presses walk down the list; on the last row the focus stays
        /// where it is.
        /// </summary>
        public static void ZaznaczUzywajacSpacji(GridControl gridCtrl, GridView gridV, int iRowHandle, string nazwaPolaDoZaznaczenia, string nazwaPolaDoPobraniaId, int idUzycia)
        {
            ColumnView view = gridCtrl.MainView as ColumnView;
            if (gridV.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia) == null || !((bool)gridV.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia)))
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, true);
                if (view.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia) != null)
                {
                    ProcedurySkladowane.DodajZaznaczenie(idUzycia, int.Parse(view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId).ToString()), 1);
                    if (!Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Add(iRowHandle, (int)view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId));
                }

            }
            else
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, false);
                if (view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId) != null)
                {
                    ProcedurySkladowane.UsunZaznaczenie(int.Parse(view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId).ToString()), 0);
                    if (Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Remove(iRowHandle);
                }
            }
            // The current row is unselected before the next one is selected, so the selection
            // follows the cursor instead of growing with each press.
            if (iRowHandle + 1 < gridV.RowCount)
            {
                gridV.UnselectRow(iRowHandle);
                gridV.SelectRow(iRowHandle + 1);
                gridV.FocusedRowHandle = iRowHandle + 1;
            }

        }

        /// <summary>
        /// Same as ZaznaczUzywajacSpacji, with the database side going through DodajZaznaczenieMag
        /// and UsunZaznaczenieMag.
        /// </summary>
        public static void ZaznaczUzywajacSpacjiMag(GridControl gridCtrl, GridView gridV, int iRowHandle, string nazwaPolaDoZaznaczenia, string nazwaPolaDoPobraniaId, int idUzycia)
        {
            ColumnView view = gridCtrl.MainView as ColumnView;
            if (gridV.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia) == null || !((bool)gridV.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia)))
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, true);
                if (view.GetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia) != null)
                {
                    ProcedurySkladowane.DodajZaznaczenieMag(idUzycia, int.Parse(view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId).ToString()), 1);
                    if (!Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Add(iRowHandle, (int)view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId));
                }

            }
            else
            {
                gridV.SetRowCellValue(iRowHandle, nazwaPolaDoZaznaczenia, false);
                if (view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId) != null)
                {
                    ProcedurySkladowane.UsunZaznaczenieMag(int.Parse(view.GetRowCellValue(iRowHandle, nazwaPolaDoPobraniaId).ToString()), 0);
                    if (Globalne.DictIdZaznaczen.ContainsKey(iRowHandle))
                        Globalne.DictIdZaznaczen.Remove(iRowHandle);
                }
            }
            if (iRowHandle + 1 < gridV.RowCount)
            {
                gridV.UnselectRow(iRowHandle);
                gridV.SelectRow(iRowHandle + 1);
                gridV.FocusedRowHandle = iRowHandle + 1;
            }

        }

        /// <summary>
        /// Only the grid cells and Globalne.DictIdZaznaczen are cleared; unlike OdznaczWszystko
        /// nothing is removed from the database. Each data row is set to false whatever its current
        /// value.
        /// </summary>
        public static void UsunZaznaczeniaNaWidoku(GridView gridV, string nazwaPolaDoZaznaczenia)
        {
            int rowCount = gridV.DataRowCount;
            for (int handle = 0; handle < rowCount; handle++)
            {
                gridV.SetRowCellValue(handle, nazwaPolaDoZaznaczenia, false);
            }
            Globalne.DictIdZaznaczen.Clear();
        }

        #endregion
        #region Skróty klawiszowe

        /// <summary>
        /// Key handler: Ctrl+Shift+C copies the focused cell's display text, and an empty text
        /// clears the clipboard instead, since Clipboard.SetText throws on an empty string. Handled
        /// is set only when the copy succeeded; any exception, for example from a sender that is
        /// not a GridControl, is swallowed, so other handlers still see the key.
        /// </summary>
        public static void KopiujDoSchowkaKomorke(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.C | Keys.Shift | Keys.Control))
            {
                try
                {
                    GridView gvMain = (sender as GridControl).FocusedView as GridView;
                    if (!string.IsNullOrEmpty(gvMain.GetFocusedDisplayText().ToString()))
                        Clipboard.SetText(gvMain.GetFocusedDisplayText().ToString());
                    else
                        Clipboard.Clear();
                    e.Handled = true;
                }
                catch
                {

                }

            }
        }
        #endregion

        /// <summary>
        /// Unchecks every item in the list; the editor's text is not changed here, so callers set
        /// it themselves, as KasujWszystkieFiltry does.
        /// </summary>
        public static void UsunZaznaczeniaWLiscieCheck(CheckedComboBoxEdit list)
        {
            string codes = string.Empty;

            foreach (CheckedListBoxItem item in (System.Collections.IList)list.Properties.GetItems())
            {
                item.CheckState = CheckState.Unchecked;
            }
        }

        #region Komunikaty

        /// <summary>
        /// Contains is case-sensitive, so only these exact fragments are replaced by the retry
        /// message; all other texts are shown unchanged with an information icon. A null text
        /// throws.
        /// </summary>
        public static void InfoMessage(string tresc)
        {
            if (tresc.Contains("CLR_PostHttpSBB")
                || tresc.Contains("Dane mają wartość Null"))
                tresc = "Allegro API nie zwróciło poprawnych danych - wykonaj operację ponownie";
            XtraMessageBox.Show(_look, tresc, "RALSAVEL Aukcje - komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The checks run in order and the first match wins. Two branches also call
        /// WyrejestrujSesjeAllegro before the box is shown, and only the "Bez autoryzacji" branch
        /// keeps the original text and appends advice, while the others replace it. The first four
        /// tests use case-sensitive Contains and the last two use SprawdzText, a case-insensitive
        /// regular-expression match.
        /// </summary>
        public static void ErrorMessage(string tresc)
        {
            if (tresc.Contains("Internal system error") || tresc.Contains("Wewnętrzny błąd serwera") || tresc.Contains("Wewnętrzny bład serwera"))
            {
                tresc = "Usługa API zgłosiła wewnętrzny błąd serwera.\r\nJeśli wykonujesz operację na paczkach upewnij się, że dane są prawidłowe (dane adresowe, wymiary, waga) i spróbuj wykonać ponownie operację.";
                ProcedurySkladowane.WyrejestrujSesjeAllegro();
            }
            else if (tresc.Contains("Niepoprawna wartość klucza WebAPI"))
            {
                tresc = "Niepoprawna wartość klucza WebAPI.\r\nUpewnij się, że dane podane w konfiguracji konta są prawidłowe.";
            }
            else if (tresc.Contains("Błędny identyfikator sesji"))
            {
                tresc = "Twoja sesja wygasła, wykonaj operację ponownie.";
                ProcedurySkladowane.WyrejestrujSesjeAllegro();
            }
            else if (tresc.Contains("Zła nazwa użytkownika lub hasło"))
            {
                tresc = "Zła nazwa użytkownika lub hasło.\r\nUpewnij się, że dane podane w konfiguracji są prawidłowe.";
            }
            else if (Utils.SprawdzText(tresc, "An error occurred in the Microsoft .NET Framework while trying to load assembly") || Utils.SprawdzText(tresc, "Wystąpił błąd w programie .NET Framework podczas próby załadowania zestawu o identyfikatorze"))
            {
                tresc = "Wystąpił błąd podczas uruchamiania kodu do obsługi synchronizacji. Upewnij się, że masz wystarczającą ilość wolnej pamięci w systemie operacyjnej\r\n lub zrestartuj usługę SQL Server za pomocą RALSAVEL Konfigurator SQL.\r\nJeśli operacja nie przyniesie skutku spróbuj wymusić aktualizację bazy danych za pomocą RALSAVEL Administrator ERP jeśli baza była przenoszona z innego komputera.";
            }
            else if (Utils.SprawdzText(tresc, "Bez autoryzacji"))
            {
                tresc = tresc + "\r\nSpróbuj wykonać ponownie autoryzację konta w REST Api Allegro poprzez opcję Autoryzuj konto dostępną w prawym górnym rogu aplikacji.";
            }
            XtraMessageBox.Show(_look, tresc, "RALSAVEL Aukcje - komunikat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns Yes or No from a question box; unlike the other two message helpers it does not
        /// pass _look.
        /// </summary>
        public static DialogResult Pytanie(string tresc)
        {
            return XtraMessageBox.Show(tresc, "RALSAVEL Aukcje - pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #endregion

        #region Ustawienie kolorowania drzewa TreeList

        /// <summary>
        /// Custom-draw handler: the focused node's cell gets a light blue background and every
        /// other cell a white one, with black text in both, drawn with the cell's font and string
        /// format. Setting Handled stops the default drawing from painting over this result.
        /// </summary>
        [DebuggerStepThrough]
        public static void UstawKolorowanieTreeList(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            Brush backgroundBrush, brush;
            if (e.Node != (sender as TreeList).FocusedNode)
            {
                backgroundBrush = Brushes.White;
                brush = Brushes.Black;
            }
            else
            {
                backgroundBrush = new SolidBrush(Color.FromArgb(224, 235, 243));
                brush = new SolidBrush(Color.FromArgb(0, 0, 0));
            }
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);

                e.Graphics.DrawString(e.CellText,
                    e.Appearance.Font,
                    brush,
                    e.Bounds,
                    e.Appearance.GetStringFormat());

            e.Handled = true;
        }
        #endregion

        #region Obsługa grubości czcionki sortowanej kolumny

        /// <summary>
        /// Cells of any sorted column get a 12-pixel "Segoe UI Semibold" font. For other columns a
        /// copy of the current font is made; OR-ing with FontStyle.Regular, whose value is 0,
        /// leaves the style unchanged, so Bold stays Bold.
        /// </summary>
        [DebuggerStepThrough]
        public static void UstawPogrubienieSortowanejKolumny(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.SortOrder != DevExpress.Data.ColumnSortOrder.None)
            {
                FontStyle style = e.Appearance.Font.Style;
                e.Appearance.Font = new Font("Segoe UI Semibold",12, GraphicsUnit.Pixel);
            }
            else
            {
                FontStyle style = e.Appearance.Font.Style;
                style |= FontStyle.Regular;
                e.Appearance.Font = new Font(e.Appearance.Font, style);
            }
        }

        #endregion

        /// <summary>
        /// CancelAsync only sets CancellationPending, so the work stops only if the DoWork code
        /// checks it, and it throws InvalidOperationException when WorkerSupportsCancellation is
        /// false. The worker is disposed right after the request without waiting for it to finish,
        /// and a full garbage collection is forced.
        /// </summary>
        public static void KillWorker(BackgroundWorker worker)
        {
            worker.CancelAsync();
            worker.Dispose();
            worker = null;
            GC.Collect();
        }

        /// <summary>
        /// Resolves a fixed public host name through DNS; any exception, including a failed
        /// resolution, counts as no connection. Only name resolution is tested, not a connection to
        /// the host.
        /// </summary>
        public static bool HasConnection()
        {
            try
            {
                System.Net.Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Scans all environment variables for the common program files folder: when
        /// GetOSArchitecture reports 64 it takes CommonProgramFiles(x86), otherwise
        /// CommonProgramFiles. The key comparison is exact, and an empty string comes back when the
        /// variable is absent.
        /// </summary>
        public static string ZwrocSicezkeDoCommonFiles()
        {
            string sciezka = "";
            IDictionary variables = Environment.GetEnvironmentVariables();
            foreach (DictionaryEntry de in variables)
            {
                if (GetOSArchitecture() == 64)
                {
                    if (de.Key.ToString() == "CommonProgramFiles(x86)")
                    {
                        sciezka = de.Value.ToString();
                    }
                }
                else if (de.Key.ToString() == "CommonProgramFiles")
                {
                    sciezka = de.Value.ToString();
                }

            }
            return sciezka;
        }

        /// <summary>
        /// Reads PROCESSOR_ARCHITECTURE: missing, empty, or starting with "x86" in any case gives
        /// 32, and anything else, such as "AMD64" or "ARM64", gives 64. The variable reflects the
        /// running process, so a 32-bit process on 64-bit Windows sees "x86" and gets 32.
        /// </summary>
        public static int GetOSArchitecture()
        {
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            return ((string.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        /// <summary>
        /// Returns the license state already held in Globalne; nothing is recomputed here.
        /// </summary>
        public static string StanLicencji()
        {
            return Globalne.StanLicencji;
        }

        public static void UstawStanGrupyWstazki(RibbonPageGroup grupa, bool stan)
        {
            grupa.Enabled = stan;
        }

        public static void PokazInfoPrzekroczonaLicencjaBlokada()
        {
            Utils.InfoMessage("Twoja licencja przeszła w stan OGRANICZONY  - program nie zostanie uruchomiony.");
        }

        public static void PokazInfoPrzekroczonaLicencja()
        {
            Utils.InfoMessage("Twoja licencja przeszła w stan OGRANICZONY  opcje dodawania, modyfikacji i synchronizacji są nieaktywne.\r\nSzczegóły stanu licencji dostępne są w menu RALSAVEL Aukcje - O Programie.");
        }

        /// <summary>
        /// Returns the screen whose DeviceName matches exactly; otherwise the first entry of
        /// Screen.AllScreens, which is not guaranteed to be the primary screen.
        /// </summary>
        public static Screen WyswietlNaWskazanymMonitorze(string strNazwaDevice)
        {
            Screen[] sc = Screen.AllScreens;

            for (int i = 0; i < sc.Length; i++)
            {
                if (sc[i].DeviceName == strNazwaDevice) return sc[i];
            }
            return sc[0];
        }

        /// <summary>
        /// Removes every "0x" and reads the first six remaining characters as three two-digit hex
        /// pairs, ignoring anything after them; for example "0xFF8000" gives {255, 128, 0}. Text
        /// shorter than six characters, a leading '#', a non-hex digit or null all end in the catch
        /// and return null.
        /// </summary>
        [DebuggerStepThrough]
        public static int[] PodajTabliceRGB(string kolor)
        {
            int[] rgbColors = null;
            try
            {
                kolor = kolor.Replace("0x", "");
                int r = int.Parse(kolor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                int g = int.Parse(kolor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                int b = int.Parse(kolor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                rgbColors = new int[] { r, g, b };
            }
            catch
            {
                rgbColors = null;
            }
            return rgbColors;
        }

        public static string PodajUrlZTekstu(string text)
        {
            string matchValue = "";
            foreach (Match match in Regex.Matches(text, @"((http|ftp|https):\/\/|www.|www2.)([\w\-_]+(?:(?:\.[\w\-_]+)+))([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?"))
            {
                matchValue = match.Value;
                break;
            }
            return matchValue;
        }

        /// <summary>
        /// Resets filter controls recursively through the whole control tree below kontrolka.
        /// Enabled, visible combo boxes go to their first item, lookups get an empty EditValue, and
        /// checked combos are unchecked and show "Wszystkie". In every grid control each view whose
        /// exact type is GridView has its column filters cleared and its groups expanded. Recursion
        /// runs for every child, including the ones just reset, so nested containers are covered.
        /// </summary>
        public static void KasujWszystkieFiltry(Control kontrolka)
        {
            foreach (Control control in kontrolka.Controls)
            {
                if (control is ComboBoxEdit && control.Enabled && control.Visible)
                {
                    (control as ComboBoxEdit).SelectedIndex = 0;
                }
                else if (control is DevExpress.XtraGrid.GridControl)
                {
                    foreach (var obj in ((DevExpress.XtraGrid.GridControl)(control)).ViewCollection)
                    {
                        // The exact type comparison skips classes derived from GridView, such as
                        // banded views.
                        if (obj.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                        {
                            GridView view = (GridView)obj;

                            // BeginUpdate and EndUpdate batch the filter clearing and group
                            // expansion into one update of the view.
                            view.BeginUpdate();
                            view.ClearColumnsFilter();
                            view.ExpandAllGroups();
                            view.EndUpdate();
                        }
                    }
                }
                else if (control is LookUpEdit && control.Enabled && control.Visible)
                {
                    ((LookUpEdit)control).EditValue = "";
                }
                else if (control is CheckedComboBoxEdit && control.Enabled && control.Visible)
                {
                    CheckedComboBoxEdit c = (CheckedComboBoxEdit)control;
                    UsunZaznaczeniaWLiscieCheck(c);
                    c.Text = "Wszystkie";
                }
                KasujWszystkieFiltry(control);
            }

        }
        /// <summary>
        /// Reads the focused row's cell; null, DBNull or a view with no rows give "" instead of
        /// throwing.
        /// </summary>
        [DebuggerStepThrough]
        public static string PodajWartoscKomorkiZGridString(GridView grid, string nazwaKolumny)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != null && grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != DBNull.Value ? grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny).ToString() : "";
            }
            else
                return "";
        }

        /// <summary>
        /// Same null and DBNull handling with 0 as fallback; Convert.ToInt32 rounds fractional
        /// values to the nearest even whole number, so 2.5 gives 2 and 3.5 gives 4, and it throws
        /// on text that is not a whole number.
        /// </summary>
        [DebuggerStepThrough]
        public static int PodajWartoscKomorkiZGridInt(GridView grid, string nazwaKolumny)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != null && grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != DBNull.Value ? Convert.ToInt32(grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny)) : 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Takes an explicit row handle; the RowCount test only checks that the view has rows, not
        /// that this handle is one of them.
        /// </summary>
        [DebuggerStepThrough]
        public static int PodajWartoscKomorkiZGridInt(GridView grid, string nazwaKolumny, int rowHandle)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(rowHandle, nazwaKolumny) != null && grid.GetRowCellValue(rowHandle, nazwaKolumny) != DBNull.Value ? Convert.ToInt32(grid.GetRowCellValue(rowHandle, nazwaKolumny)) : 0;
            }
            else
                return 0;
        }
        
        /// <summary>
        /// Decimal form for the focused row, giving 0 for null, DBNull or a view with no rows.
        /// </summary>
        [DebuggerStepThrough]
        public static decimal PodajWartoscKomorkiZGridDecimal(GridView grid, string nazwaKolumny)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != null && grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != DBNull.Value ? Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny)) : 0;
            }
            else
                return 0;
        }
        /// <summary>
        /// Explicit-handle form of the decimal reader with the same fallbacks; as with the int
        /// form, the handle itself is not checked.
        /// </summary>
        [DebuggerStepThrough]
        public static decimal PodajWartoscKomorkiZGridDecimal(GridView grid, string nazwaKolumny, int rowHandle)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(rowHandle, nazwaKolumny) != null && grid.GetRowCellValue(rowHandle, nazwaKolumny) != DBNull.Value ? Convert.ToDecimal(grid.GetRowCellValue(rowHandle, nazwaKolumny)) : 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Convert.ToBoolean accepts booleans, numbers (non-zero is true) and the texts "True" and
        /// "False"; null, DBNull or a view with no rows give false.
        /// </summary>
        [DebuggerStepThrough]
        public static bool PodajWartoscKomorkiZGridBool(GridView grid, string nazwaKolumny)
        {
            if (grid.RowCount > 0)
            {
                return grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != null && grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny) != DBNull.Value ? Convert.ToBoolean(grid.GetRowCellValue(grid.FocusedRowHandle, nazwaKolumny)) : false;
            }
            else
                return false;
        }

        /// <summary>
        /// Split keeps empty pieces, so "a;;b" with ';' loads "a", "" and "b". Split on a non-null
        /// text returns at least one element, so the first item ends up selected; a null text
        /// throws.
        /// </summary>
        [DebuggerStepThrough]
        public static void LadujComboZTekstu(ComboBoxEdit cmb, string text, char separator)
        {
            cmb.Properties.Items.Clear();
            var array = text.Split(separator);
            for (int i = 0; i < array.Length; i++)
            {
                cmb.Properties.Items.Add(array[i]);
            }
            if (cmb.Properties.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks for a target path, defaulting to a PDF name, and returns false without writing when
        /// the dialog is cancelled. FileMode.Create overwrites an existing file, and afterwards the
        /// user may open it with its associated program. Any exception, including one from that
        /// launch after a successful write, shows the message and returns false.
        /// </summary>
        public static bool ZapiszPlikEtykiety(string nazwaPliku, byte[] plik)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = nazwaPliku;
                sfd.DefaultExt = "pdf";
                sfd.Filter = @"pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                FileStream Flstr = new FileStream(sfd.FileName, FileMode.Create);
                Flstr.Write(plik, 0, plik.Length);
                Flstr.Close();
                if (Pytanie("Czy otworzyć plik?") == DialogResult.Yes)
                {
                    Process.Start(sfd.FileName);
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.InfoMessage("Wystąpił błąd podczas zapisywania pliku:\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes the bytes straight to the given path with no dialog or open prompt, overwriting
        /// any existing file; failures are reported the same way and return false.
        /// </summary>
        public static bool ZapiszPlikEtykiety2(string nazwaPliku, byte[] plik)
        {
            try
            {
                FileStream Flstr = new FileStream(nazwaPliku, FileMode.Create);
                Flstr.Write(plik, 0, plik.Length);
                Flstr.Close();
                return true;
            }
            catch (Exception ex)
            {
                Utils.InfoMessage("Wystąpił błąd podczas zapisywania pliku:\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Compares captions with the text the active GridLocalizer gives for the id, so the item
        /// is found in whichever language is active; null when no caption matches.
        /// </summary>
        public static DXMenuItem GetItemByStringId(DXPopupMenu menu, GridStringId id)
        {
            foreach (DXMenuItem item in menu.Items)
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(id)) return item;
            return null;
        }

        /// <summary>
        /// Handler for the grid's menu event: only column-header menus are touched, and the item
        /// for optionId is hidden, not removed, when present.
        /// </summary>
        public static void UkryjOpcjeMenuNaglowkaKolumn(object sender, PopupMenuShowingEventArgs e, GridStringId optionId)
        {
            if (e.MenuType != GridMenuType.Column) return;
            DXPopupMenu menu = e.Menu;
            DXMenuItem carCaptionItem = GetItemByStringId(e.Menu, optionId);
            if (carCaptionItem != null)
                carCaptionItem.Visible = false;
        }

        /// <summary>
        /// Sets DataOd and DataDo from a range name relative to the current moment, so DataOd keeps
        /// the current time of day; for example "Ostatnie 2 tygodnie" sets DataOd to exactly 14
        /// days before now. "Pełny zakres" uses a fixed start date and sets PelnyZakres to true.
        /// Any other name, including "Dowolny zakres", leaves all three values unchanged.
        /// </summary>
        public static void UstawZakresDat(string zakresDat)
        {
            switch (zakresDat)
            {
                case "Ostatni tydzień":
                    Globalne.DataOd = DateTime.Now.AddDays(-7);
                    Globalne.DataDo = DateTime.Now;
                    Globalne.PelnyZakres = false;
                    break;
                case "Ostatnie 2 tygodnie":
                    Globalne.DataOd = DateTime.Now.AddDays(-14);
                    Globalne.PelnyZakres = false;
                    Globalne.DataDo = DateTime.Now;
                    break;
                case "Ostatni 1 miesiąc":
                    Globalne.DataOd = DateTime.Now.AddMonths(-1);
                    Globalne.PelnyZakres = false;
                    Globalne.DataDo = DateTime.Now;
                    break;
                case "Ostatnie 3 miesiące":
                    Globalne.DataOd = DateTime.Now.AddMonths(-3);
                    Globalne.PelnyZakres = false;
                    Globalne.DataDo = DateTime.Now;
                    break;
                case "Pełny zakres":
                    Globalne.DataOd = Convert.ToDateTime("2005-01-01");
                    Globalne.PelnyZakres = true;
                    Globalne.DataDo = DateTime.Now;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A null array gives null; otherwise the bytes go through the stream overload of
        /// ZmienWymiaryObrazu, so the result is 400×280 or 280×400 depending on orientation.
        /// </summary>
        public static Image PobierzZdjecieZKolumnyPomniejszone(byte[] zdjecie)
        {
            if (zdjecie == null)
            {
                return null;
            }
            using (MemoryStream ml = new MemoryStream(zdjecie))
            {
                return ZmienWymiaryObrazu(480, 360, ml);
            }
        }

        /// <summary>
        /// Loads the file and re-encodes it into a byte array in its own format when that is JPEG,
        /// PNG, GIF or BMP; for any other format, such as TIFF, nothing is written and an empty
        /// array is returned. A missing or unreadable file throws.
        /// </summary>
        public static byte[] PobierzZdjecieZDysku(string sciezka)
        {
            Image img = Image.FromFile(sciezka);

            using (MemoryStream ms = new MemoryStream())
            {
                // ImageFormat equality compares the format's GUID, so the check follows the
                // decoded file type, not the file name's extension.
                if (ImageFormat.Jpeg.Equals(img.RawFormat))
                {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (ImageFormat.Png.Equals(img.RawFormat))
                {
                    img.Save(ms, img.RawFormat);
                }
                else if (ImageFormat.Gif.Equals(img.RawFormat))
                {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                }
                else if (ImageFormat.Bmp.Equals(img.RawFormat))
                {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Fills the lookup only when it has no data source or a list of at most one item; a longer
        /// list is taken as already loaded and left as is. It displays the Value column, uses Key
        /// as the edit value, builds the items from a fixed '|'-separated list through
        /// LookUpEditData, hides the key column and the header, and selects "0".
        /// </summary>
        public static void ZaladujUstawieniaWysylkaWCiaguKontrolka(LookUpEdit lookup, int? fid, int? idArtykulu, string alternatywnyOpis)
        {
            if (lookup.Properties.DataSource != null)
            {
                if ((lookup.Properties.DataSource as IList).Count > 1) return;
            }

            lookup.Properties.DataSource = null;

            lookup.Properties.Columns.Add(new LookUpColumnInfo("Key"));
            lookup.Properties.Columns.Add(new LookUpColumnInfo("Value"));

            lookup.Properties.DisplayMember = "Value";
            lookup.Properties.ValueMember = "Key";

            string defaultValues = "0|1|24|48|72|96|120|168|240|336|504|720|1440";

            lookup.Properties.DataSource = LookUpEditData.GetLookUpEditList_dlaWysylkaWCiagu(alternatywnyOpis, defaultValues).ToList();

            lookup.Properties.Columns[0].Visible = false;
            lookup.Properties.ShowHeader = false;

            lookup.EditValue = "0";
        }

        /// <summary>
        /// from is a regular-expression pattern, not literal text, so characters such as '.', '('
        /// or '$' keep their regex meaning, and to may use substitutions like "$1". Matching
        /// ignores case; for example ReplaceInsensitive("Ab-ab", "AB", "x") gives "x-x".
        /// </summary>
        public static string ReplaceInsensitive(this string str, string from, string to)
        {
            str = Regex.Replace(str, from, to, RegexOptions.IgnoreCase);
            return str;
        }

        /// <summary>
        /// porownanie is a regular-expression pattern searched anywhere in zrodlo, ignoring case,
        /// so "a.c" matches "xABCx". ErrorMessage and UstawFormatowaniePD both rely on this partial
        /// match.
        /// </summary>
        public static bool SprawdzText(string zrodlo, string porownanie)
        {
            return Regex.IsMatch(zrodlo, porownanie, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// A user whose id equals the fixed value 3000001 is granted every code without a lookup.
        /// Everyone else needs the code in Globalne.DictUprawnienia with the value 1; a missing key
        /// leaves dostep at 0 after TryGetValue, and any other value also denies access.
        /// </summary>
        public static bool SprawdzDostepDoFunkcji(string kod)
        {
            int rola_ADMINISTRATORA = 3000001;
            int dostep = 0;

            if (Globalne.IdUzytkownika == rola_ADMINISTRATORA)
            {
                return true;
            }

            Globalne.DictUprawnienia.TryGetValue(kod, out dostep);

            if (dostep == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Configures the columns whose Name starts with "POLE" from a classifier table in Globalne
        /// chosen by klasyfikator, and leaves the grid alone when that table is not loaded. With
        /// ukryj true every such column is hidden and kept out of the customization form. Otherwise
        /// each column takes the first row whose NAZWA_POLA_MAP matches its name: an inactive row
        /// hides it, and an active one sets the caption and format and is removed from the working
        /// copy so no later column can take it.
        /// </summary>
        public static void UstawFormatowaniePD(GridView gridDoUstawienia, bool ukryj, Enumeratory.KlasyfikatorPD klasyfikator)
        {
            DataTable pd = new DataTable();

            if (klasyfikator == Enumeratory.KlasyfikatorPD.Artykul)
            {
                if (Globalne.KlasyfikatorPolaDodatkoweArtykul == null)
                {
                    return;
                }
                else
                {
                    // A copy is used so rows can be removed below without changing the shared
                    // table in Globalne.
                    pd = Globalne.KlasyfikatorPolaDodatkoweArtykul.Copy();
                }
            }
            else
            {
                if (Globalne.KlasyfikatorPolaDodatkoweKontrahent == null)
                {
                    return;
                }
                else
                {
                    pd = Globalne.KlasyfikatorPolaDodatkoweKontrahent.Copy();
                }
            }

            foreach (GridColumn col in gridDoUstawienia.Columns)
            {
                if (col.Name.StartsWith("POLE") && !ukryj)
                {
                    foreach (DataRow row in pd.Rows)
                    {
                        // The match goes through SprawdzText, so NAZWA_POLA_MAP acts as a
                        // case-insensitive pattern found anywhere in the name; a map value "POLE1"
                        // also matches "POLE10", and whichever of them comes first in the Columns
                        // collection takes the row.
                        if (Utils.SprawdzText(col.Name, row["NAZWA_POLA_MAP"].ToString()) && Convert.ToInt16(row["CZY_AKTYWNE"]) == 0)
                        {
                            col.Visible = false;
                            col.OptionsColumn.ShowInCustomizationForm = false;
                            break;
                        }
                        else if (Utils.SprawdzText(col.Name, row["NAZWA_POLA_MAP"].ToString()))
                        {
                            col.Caption = row["NAZWA_POLA"].ToString();

                            PodajFormowatowanieDoTypuZMaga(row["TYP_DANYCH"].ToString(), col, row["MASKA_POLA"].ToString());

                            // The loop breaks right after Remove, so the enumeration of pd.Rows
                            // does not go on over the changed collection. Inactive rows are never
                            // removed, so one can hide several columns.
                            pd.Rows.Remove(row);
                            break;
                        }
                    }
                }
                else if (col.Name.StartsWith("POLE") && ukryj)
                {
                    col.Visible = false;
                    col.OptionsColumn.ShowInCustomizationForm = false;
                }
            }
        }

        /// <summary>
        /// Maps the type text from the classifier row onto the column: "tekst" and "data" both
        /// become string unbound columns without formatting, "liczba całkowita" an integer column
        /// shown with format "0", and "liczba" a decimal column with a custom format from
        /// PodajMaskeDlaDecimal. Any other text leaves the column unchanged. Because "data" maps to
        /// String, view_CustomUnboundColumnData reads those values as text.
        /// </summary>
        public static void PodajFormowatowanieDoTypuZMaga(string typMag, GridColumn col, string maskaPola)
        {
            if (typMag == "tekst")
            {
                col.UnboundType = UnboundColumnType.String;
                col.DisplayFormat.FormatType = FormatType.None;
            }
            if (typMag == "liczba całkowita")
            {
                col.UnboundType = UnboundColumnType.Integer;
                col.DisplayFormat.FormatString = "0";
                col.DisplayFormat.FormatType = FormatType.Numeric;
                return;
            }
            if (typMag == "liczba")
            {
                col.UnboundType = UnboundColumnType.Decimal;
                col.DisplayFormat.FormatString = PodajMaskeDlaDecimal(maskaPola);
                col.DisplayFormat.FormatType = FormatType.Custom;
                return;
            }
            if (typMag == "data")
            {
                col.UnboundType = UnboundColumnType.String;
                col.DisplayFormat.FormatType = FormatType.None;
            }
        }

        /// <summary>
        /// Removes "n14_`" in any case from the mask and puts "N" in front, so a mask "n14_`2"
        /// gives "N2", two decimal places in .NET numeric formatting, and an empty mask gives "N".
        /// </summary>
        private static string PodajMaskeDlaDecimal(string maskaPola)
        {
            return string.Format("N{0}", Utils.ReplaceInsensitive(maskaPola, "n14_`", ""));
        }

        /// <summary>
        /// Reads the property whose name equals fieldName from the row object by reflection, so the
        /// row must be an XPBaseObject. A missing row gives 0 through Convert.ToDecimal(null), and
        /// a missing property, another row type or an unconvertible value is caught and also gives
        /// 0.
        /// </summary>
        private static decimal PobierzWartoscKolumnyUnboundDecimal(GridView view, int listSourceRowIndex, string fieldName)
        {
            object result = null;
            try
            {
                XPBaseObject xpBaseObj = (XPBaseObject)view.GetRow(listSourceRowIndex);
                if (xpBaseObj != null)
                {
                    result = xpBaseObj.GetType().GetProperty(fieldName).GetValue(xpBaseObj, null);
                }
                // Converted directly from the property value, so no text form or culture is
                // involved.
                return Convert.ToDecimal(result);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Int counterpart with the same fallbacks; Convert.ToInt32 rounds fractional values to the
        /// nearest even number.
        /// </summary>
        private static int PobierzWartoscKolumnyUnboundInt(GridView view, int listSourceRowIndex, string fieldName)
        {
            object result = null;
            try
            {
                XPBaseObject xpBaseObj = (XPBaseObject)view.GetRow(listSourceRowIndex);
                if (xpBaseObj != null)
                {
                    result = xpBaseObj.GetType().GetProperty(fieldName).GetValue(xpBaseObj, null);
                }
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Returns null rather than a default date when the row or value is missing or the
        /// conversion fails, so such cells stay empty.
        /// </summary>
        private static DateTime? PobierzWartoscKolumnyUnboundDateTime(GridView view, int listSourceRowIndex, string fieldName)
        {
            object result = null;
            try
            {
                XPBaseObject xpBaseObj = (XPBaseObject)view.GetRow(listSourceRowIndex);
                if (xpBaseObj != null)
                {
                    result = xpBaseObj.GetType().GetProperty(fieldName).GetValue(xpBaseObj, null);
                    return result == null ? (DateTime?)null : Convert.ToDateTime(result);
                }
                else
                {
                    return (DateTime?)null;
                }

            }
            catch
            {
                return (DateTime?)null;
            }
        }

        /// <summary>
        /// A missing row or a null property value makes result.ToString() throw, which the catch
        /// turns into an empty string.
        /// </summary>
        private static string PobierzWartoscKolumnyUnboundString(GridView view, int listSourceRowIndex, string fieldName)
        {
            object result = null;
            try
            {
                XPBaseObject xpBaseObj = (XPBaseObject)view.GetRow(listSourceRowIndex);
                if (xpBaseObj != null)
                {
                    result = xpBaseObj.GetType().GetProperty(fieldName).GetValue(xpBaseObj, null);
                }
                return result.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Supplies values for unbound "POLE" columns by reading the property of the same name from
        /// the row object; only get requests are served and set requests are ignored. The column's
        /// UnboundType, set earlier by PodajFormowatowanieDoTypuZMaga, picks the reader, and any
        /// other unbound type leaves e.Value untouched.
        /// </summary>
        public static void view_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.Name.StartsWith("POLE") && e.IsGetData)
            {
                if (e.Column.UnboundType == UnboundColumnType.Decimal)
                {
                    e.Value = PobierzWartoscKolumnyUnboundDecimal(view, e.ListSourceRowIndex, e.Column.Name.ToString());
                }
                else if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Integer)
                {
                    e.Value = PobierzWartoscKolumnyUnboundInt(view, e.ListSourceRowIndex, e.Column.Name.ToString());
                }
                else if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.DateTime)
                {

                    e.Value = PobierzWartoscKolumnyUnboundDateTime(view, e.ListSourceRowIndex, e.Column.Name.ToString());
                }
                else if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.String)
                {
                    e.Value = PobierzWartoscKolumnyUnboundString(view, e.ListSourceRowIndex, e.Column.Name.ToString());
                }
            }
        }

        /// <summary>
        /// The first culture that accepts the text wins and later ones are not tried;
        /// NumberStyles.Any also allows currency symbols, group separators, exponents and
        /// parentheses for negatives. For example under a culture with ',' as decimal separator
        /// "12,5" gives 12.5 at the first step, while null or "abc" fails all three attempts and
        /// returns defaultValue.
        /// </summary>
        public static decimal GetDecimal(string value, decimal defaultValue)
        {
            decimal result;

            // Try parsing in the current culture
            if (!decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.CurrentCulture, out result) &&
                // Then try in US english
                !decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out result) &&
                // Then in neutral language
                !decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Same three-step parse for double, in the same order and with the same fallback to
        /// defaultValue.
        /// </summary>
        public static double GetDouble(string value, double defaultValue)
        {
            double result;

            // Try parsing in the current culture
            if (!double.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.CurrentCulture, out result) &&
                // Then try in US english
                !double.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out result) &&
                // Then in neutral language
                !double.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Loads the bearer token through PobierzBearer before checking it, then treats only the
        /// result 1 as valid. Otherwise the user is told and the authorisation window is shown
        /// modally, and true comes back only if that window closes with OK.
        /// </summary>
        public static bool SprawdzWaznoscTokenaRest()
        {
            bool tokenWazny = false;

            ProcedurySkladowane.PobierzBearer();
            int result = ProcedurySkladowane.SprawdzWaznoscTokena();

            if (result != 1)
            {
                InfoMessage("Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub ważność tokena wygasła. \r\nZa chwilę otworzy się okienko logowania allegro w celu autoryzacji.");
                UwierzytelnianieAplikacji loguj = new UwierzytelnianieAplikacji();
                if (loguj.ShowDialog() == DialogResult.OK)
                {
                    tokenWazny = true;
                }
                else
                {
                    tokenWazny = false;
                }
            }
            else
            {
                tokenWazny = true;
            }

            return tokenWazny;
        }

        /// <summary>
        /// Starts the executable at a fixed path under the 32-bit Common Program Files folder and
        /// does nothing when the file is absent. The command-line argument is the text GetNipRejStr
        /// returns for the value of PodajNIPFirmyMag, passed only when it is not blank. Any
        /// exception, from the lookup or the launch, is shown through ErrorMessage.
        /// </summary>
        public static void UruchomMojeKonto()
        {
            try
            {
                string commonFilesDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), @"RALSAVEL\RALSAVEL ERP Moje konto\MojeKonto.exe");
                if (System.IO.File.Exists(commonFilesDir))
                {
                    string param = Program.RalsavelAdmin.GetNipRejStr(ProcedurySkladowane.PodajNIPFirmyMag());
                    if (!string.IsNullOrWhiteSpace(param))
                        Process.Start(commonFilesDir, param);
                    else
                        Process.Start(commonFilesDir);
                }
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage("Wystąpił błąd podczas próby uruchomienia modułu Moje konto RALSAVEL ERP:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Collects every failed requirement, so both reasons can appear, each on its own line
        /// after a heading; the message is shown and false returned when at least one applies. The
        /// checks read Globalne.sql2016 and the license variant from Program.RalsavelAdmin.
        /// </summary>
        public static bool SprawdzCzyBaseLinkerDostepny()
        {
            bool dostepny = true;
            string str = "";
            if (!Globalne.sql2016)
            {
                str = str + Environment.NewLine + "-Wymagany jest SQL Server 2016 lub nowszy.";
            }
            if (Program.RalsavelAdmin.Licencja.Variant != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseVariant.Biznes365)
            {
                str = str + Environment.NewLine + "-Wymagana jest licencja Biznes 365.";
            }
            if (str.Length > 0)
            {
                str = "Baselinker niedostępny z następujących powodów:" + str;
                Utils.InfoMessage(str);
                dostepny = false;
            }
            return dostepny;
        }

    }
}
