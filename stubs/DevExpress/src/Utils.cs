// Stand-in for DevExpress WinForms (Utils, Data, LookAndFeel, Skins), written from the callers in WFAukcje on plain System.Windows.Forms.
namespace DevExpress.Data
{
	/// <summary>
	/// Mimics DevExpress utility, appearance, tooltip, menu and skin types on plain WinForms: most
	/// members only store values, while internal helpers apply appearances to controls, format
	/// values, pass tooltip text through BeforeShow, and build a ContextMenuStrip once Show has
	/// recorded a point and an owner is set.
	/// </summary>
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum SummaryItemType { Sum, None }
	public enum UnboundColumnType { Bound, String, DateTime, Boolean, Integer, Decimal }
}
namespace DevExpress.Utils
{
	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; } = Control.DefaultFont;
		public Color ForeColor { get; set; }
		public StringFormat GetStringFormat() => new StringFormat { Alignment = TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near, LineAlignment = StringAlignment.Center };
		public Image Image { get; set; }
		public ContentAlignment ImageAlign { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();

		/// <summary>Przenosi ustawione kolory i czcionkę na kontrolkę WinForms.</summary>
		internal void Zastosuj(Control c)
		{
			if (BackColor != Color.Empty && BackColor.A == 255) c.BackColor = BackColor; // przezroczyste tło: zostaje tło rodzica
			if (ForeColor != Color.Empty) c.ForeColor = ForeColor;
			if (Options.UseFont && Font != null) c.Font = Font;
		}
	}
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseImage { get; set; }
		public bool UseImageAlign { get; set; }
		public bool UseTextOptions { get; set; }
	}
	public class ContextItem
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public ContextItemVisibility Visibility { get; set; }
	}
	public class ContextButton : ContextItem { }
	public class ContextItemCollection : List<ContextItem> { }
	public enum ContextItemVisibility { Visible }
	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
		public bool Handled { get; set; }
	}
	public enum DefaultBoolean { Default, True, False }
	public class DefaultToolTipController : Component
	{
		public DefaultToolTipController(IContainer kontener) { kontener?.Add(this); }
		public ToolTipController DefaultController => ToolTipController.DefaultController;
		/// <summary>
		/// Does nothing in this stub; in DevExpress it turns HTML formatting of the control's
		/// tooltips on or off.
		/// </summary>
		public void SetAllowHtmlText(Control kontrolka, DefaultBoolean wartosc) { }
	}
	public class FormatInfo
	{
		public string FormatString { get; set; } = "";
		public FormatType FormatType { get; set; }

		internal string Formatuj(object wartosc)
		{
			if (wartosc == null || wartosc is DBNull) return "";
			if (FormatType == FormatType.None || FormatString == "") return wartosc.ToString();
			return FormatString.Contains("{") ? string.Format(FormatString, wartosc) : wartosc is IFormattable f ? f.ToString(FormatString, null) : wartosc.ToString();
		}
	}
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum HorzAlignment { Default, Near, Center, Far }
	public class ImageCollection : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public ImageCollection(IContainer kontener) { kontener?.Add(this); }
		public Images Images { get; } = new Images();
		public Size ImageSize { get; set; }
		public ImageCollectionStreamer ImageStream { get; set; }
	}
	public class ImageCollectionStreamer { }
	public class Images : List<Image>
	{
		/// <summary>
		/// The name is ignored in this stub; in DevExpress it sets the key name of the image at
		/// that index.
		/// </summary>
		public void SetKeyName(int indeks, string nazwa) { }
	}
	public class SuperToolTip
	{
		public DefaultBoolean AllowHtmlText { get; set; }
		public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
		public void Setup(SuperToolTipSetupArgs args) { Items.Add(new ToolTipItem { Text = args.Contents.Text }); }
		internal string Tekst => string.Join(Environment.NewLine, Items.Select(i => i.Text));
	}
	public class SuperToolTipSetupArgs
	{
		public ToolTipSetupInfo Contents { get; } = new ToolTipSetupInfo();
	}
	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
	}
	/// <summary>Podpowiedzi kontrolek: jeden ToolTip WinForms; BeforeShow może zmienić tekst przed pokazaniem.</summary>
	public class ToolTipController : Component
	{
		internal readonly ToolTip Podpowiedz = new ToolTip();
		public ToolTipController() { }
		public ToolTipController(IContainer kontener) { kontener?.Add(this); }
		public static ToolTipController DefaultController { get; } = new ToolTipController();
		public bool AllowHtmlText { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public int AutoPopDelay { get => Podpowiedz.AutoPopDelay; set => Podpowiedz.AutoPopDelay = value; }
		public int InitialDelay { get => Podpowiedz.InitialDelay; set => Podpowiedz.InitialDelay = value; }
		public ToolTipStyle ToolTipStyle { get; set; }
		public event ToolTipControllerBeforeShowEventHandler BeforeShow;

		internal string PrzedPokazaniem(object nadawca, string tekst)
		{
			var e = new ToolTipControllerShowEventArgs { ToolTip = tekst };
			BeforeShow?.Invoke(nadawca, e);
			return e.ToolTip;
		}
		internal void Ustaw(Control kontrolka, string tekst) => Podpowiedz.SetToolTip(kontrolka, PrzedPokazaniem(kontrolka, tekst));
	}
	public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public string ToolTip { get; set; }
	}
	public enum ToolTipIconType { None, Information }
	public class ToolTipItem
	{
		public string Text { get; set; }
	}
	public class ToolTipItemCollection : List<ToolTipItem> { }
	public class ToolTipSetupInfo
	{
		public string Text { get; set; }
	}
	public enum ToolTipStyle { Default, Windows7 }
	public enum VertAlignment { Default, Top, Center }
	public enum WordWrap { Default, Wrap, NoWrap }
}
namespace DevExpress.Utils.Drawing
{
	public enum ImageLayoutMode { ZoomInside }
	public enum ItemHorizontalAlignment { Default, Left, Near, Center, Right }
	public enum ItemLocation { Default, Top }
	public enum ItemVerticalAlignment { Default, Bottom, Center, Top }
}
namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		internal EventHandler Klik;
	}
	public class DXSubMenuItem : DXMenuItem
	{
		public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
	}
	/// <summary>Menu kontekstowe: Show zapamiętuje miejsce, a właściciel pokazuje widoczne pozycje po obsłudze zdarzenia.</summary>
	public class DXPopupMenu : DXSubMenuItem
	{
		internal Control Wlasciciel;
		internal Point? Miejsce;
		public void Show(Point p) { Miejsce = p; }

		internal void PokazJesliTrzeba()
		{
			if (Miejsce == null || Wlasciciel == null) return;
			var menu = new ContextMenuStrip();
			foreach (var i in Items.Where(i => i.Visible))
				menu.Items.Add(i.Caption, null, i.Klik);
			menu.Show(Wlasciciel, Miejsce.Value);
		}
	}
	public class BaseEditorContainerMenu<T> : DXPopupMenu { }
}
namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	/// <summary>Wygląd: tylko przechowuje ustawienia (skórki nie są rysowane).</summary>
	public class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public UserLookAndFeel ActiveLookAndFeel => this;
		public void Assign(UserLookAndFeel zrodlo) { SkinName = zrodlo.SkinName; Style = zrodlo.Style; }
		public void SetSkinStyle(string nazwa) { SkinName = nazwa; }
		public string SkinName { get; set; }
		public LookAndFeelStyle Style { get; set; }
		public bool UseDefaultLookAndFeel { get; set; } = true;
	}
}
namespace DevExpress.Skins
{
	public class CommonSkins
	{
		public const string LoadingBig = "LoadingBig";
		public static Skin GetSkin(UserLookAndFeel wyglad) => Skin.Wspolna;
	}
	public class Skin
	{
		internal static readonly Skin Wspolna = new Skin();
		readonly Dictionary<string, SkinElement> elementy = new Dictionary<string, SkinElement>();
		public SkinElement this[string nazwa] => elementy.TryGetValue(nazwa, out var e) ? e : elementy[nazwa] = new SkinElement();
	}
	public class SkinElement
	{
		public SkinImage Image { get; } = new SkinImage();
	}
	public class SkinImage
	{
		internal Image Obraz;
		public void SetImage(Image obraz, Color przezroczysty) { Obraz = obraz; }
	}
	public class SkinManager
	{
		public static SkinManager Default { get; } = new SkinManager();
		/// <summary>
		/// Does nothing in this stub, unlike DevExpress, where it turns on skinned form title bars.
		/// </summary>
		public static void EnableFormSkins() { }
		public void RegisterAssembly(System.Reflection.Assembly zestaw) { }
	}
}
namespace DevExpress.UserSkins
{
	public static class BonusSkins
	{
		/// <summary>
		/// Registers nothing in this stub; in DevExpress it registers the bonus skins so they can
		/// be selected.
		/// </summary>
		public static void Register() { }
	}
	public class RALSAVELSkin { }
}
