// Stand-in for DevExpress XtraBars (bar items, popup menus, ribbon, backstage view), written from the callers in WFAukcje:
// every link of a bar item is a ToolStripItem in a context menu or a ribbon group's ToolStrip, and clicks run ItemClick.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Docking
{
	public class EndSizingEventArgs : EventArgs { }
	public class SizingEventArgs : EventArgs { }
}
namespace DevExpress.XtraBars
{
	/// <summary>Pozycja paska: stan (podpis, dostępność, widoczność, wciśnięcie) przenoszony na wszystkie jej łącza.</summary>
	public class BarItem : Component
	{
		string podpis;
		bool dostepna = true;
		BarItemVisibility widocznosc;
		public BarItemLinkAlignment Alignment { get; set; }
		public Guid CategoryGuid { get; set; }
		public Image Glyph { get; set; }
		public int Id { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public StateAppearances ItemAppearance { get; } = new StateAppearances();
		public BarShortcut ItemShortcut { get; set; }
		public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
		public string Name { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		public DefaultBoolean ShowItemShortcut { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public event ItemClickEventHandler ItemClick;
		public event ItemClickEventHandler ItemPress;
		public string Caption { get => podpis; set { podpis = value; Odswiez(); } }
		public bool Enabled { get => dostepna; set { dostepna = value; Odswiez(); } }
		public BarItemVisibility Visibility { get => widocznosc; set { widocznosc = value; Odswiez(); } }
		public void PerformClick() => Kliknij(Links.FirstOrDefault());

		internal virtual void Kliknij(BarItemLink lacze)
		{
			var e = new ItemClickEventArgs(this);
			// ItemPress is raised on the click, just before ItemClick and with the same arguments,
			// whereas DevExpress raises it when the link is pressed down, ahead of the click.
			ItemPress?.Invoke(this, e);
			ItemClick?.Invoke(this, e);
		}
		/// <summary>Element WinForms nowego łącza: pozycja menu albo przycisk grupy wstążki.</summary>
		internal virtual ToolStripItem NowyElement(bool wMenu) => wMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
		internal virtual void Odswiez()
		{
			foreach (var l in Links)
			{
				l.Element.Text = podpis;
				l.Element.Image = ImageOptions.Image ?? Glyph;
				l.Element.Enabled = dostepna;
				// OnlyInCustomizing and OnlyInRuntime both count as visible here, whereas
				// DevExpress hides an OnlyInCustomizing item while the bars are not being
				// customized.
				l.Element.Available = l.Visible && widocznosc != BarItemVisibility.Never;
				l.Element.ToolTipText = SuperTip?.Tekst;
			}
		}
	}
	public class BarButtonItem : BarItem
	{
		bool wcisniety;
		public bool ActAsDropDown { get; set; }
		public BarButtonStyle ButtonStyle { get; set; }
		public PopupMenu DropDownControl { get; set; }
		public bool Down { get => wcisniety; set { wcisniety = value; Odswiez(); } }
		internal override void Kliknij(BarItemLink lacze)
		{
			if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
			if (DropDownControl != null && (ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown) && lacze?.Element.Owner is ToolStrip pasek)
				DropDownControl.Pokaz(pasek, new Point(lacze.Element.Bounds.Left, lacze.Element.Bounds.Bottom));
			base.Kliknij(lacze);
		}
		internal override void Odswiez()
		{
			base.Odswiez();
			foreach (var l in Links)
				if (l.Element is ToolStripMenuItem m) m.Checked = wcisniety; else if (l.Element is ToolStripButton b) b.Checked = wcisniety;
		}
	}
	public enum BarButtonStyle { Default, Check, DropDown }
	public class BarButtonGroup : BarItem
	{
		/// <summary>
		/// Links added here go to no strip, so a button group shows none of its items, unlike
		/// DevExpress, which draws them inside the group.
		/// </summary>
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(null);
	}
	public class BarCheckItem : BarButtonItem
	{
		public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
	}
	public class BarStaticItem : BarItem
	{
		public DefaultBoolean AllowHtmlText { get; set; }
		internal override ToolStripItem NowyElement(bool wMenu) => new ToolStripLabel();
	}
	/// <summary>
	/// A gallery item shows only as a plain button with its caption, not as the image gallery
	/// DevExpress draws.
	/// </summary>
	public class RibbonGalleryBarItem : BarItem { }
	/// <summary>Pozycja z podmenu złożonym z łączy LinksPersistInfo.</summary>
	public class BarLinkContainerItem : BarItem
	{
		readonly ToolStripDropDownMenu podmenu = new ToolStripDropDownMenu();
		public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(new BarItemLinkCollection(podmenu)); }
		public LinksInfo LinksPersistInfo { get; }
		internal override ToolStripItem NowyElement(bool wMenu) => wMenu ? new ToolStripMenuItem { DropDown = podmenu } : (ToolStripItem)new ToolStripDropDownButton { DropDown = podmenu };
	}
	public class BarListItem : BarLinkContainerItem { }
	public class BarSubItem : BarLinkContainerItem { }
	public class BarItemImageOptions
	{
		public Image Image { get; set; }
		public Image LargeImage { get; set; }
	}
	/// <summary>Łącze pozycji w jednym kontenerze (menu lub grupie wstążki).</summary>
	public class BarItemLink
	{
		bool widoczne = true;
		internal BarItemLink(BarItem pozycja, ToolStripItem element) { Item = pozycja; Element = element; }
		internal readonly BarItem Item;
		internal ToolStripItem Element { get; }
		public bool Visible { get => widoczne; set { widoczne = value; Item.Odswiez(); } }
	}
	public enum BarItemLinkAlignment { Default, Left, Right }
	/// <summary>Łącza kontenera; Add tworzy element WinForms w jego pasku lub menu.</summary>
	public class BarItemLinkCollection : List<BarItemLink>
	{
		internal readonly ToolStrip Pasek;
		internal BarItemLinkCollection(ToolStrip pasek) { Pasek = pasek; }
		public BarItemLink Add(BarItem pozycja) => Add(pozycja, false);
		public BarItemLink Add(BarItem pozycja, bool nowaGrupa)
		{
			if (nowaGrupa && Count > 0) Pasek?.Items.Add(new ToolStripSeparator());
			var l = new BarItemLink(pozycja, pozycja.NowyElement(Pasek is ToolStripDropDown));
			l.Element.Click += (s, e) => pozycja.Kliknij(l);
			Add(l);
			Pasek?.Items.Add(l.Element);
			pozycja.Links.Add(l);
			pozycja.Odswiez();
			return l;
		}
	}
	public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	[Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, KeyTip = 2 }
	public class BarManager : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public BarManager(IContainer kontener) { kontener?.Add(this); }
		public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();
		public Control Form { get; set; }
		public BarManagerItems Items { get; } = new BarManagerItems();
		public int MaxItemId { get; set; }
	}
	public class BarManagerItems : List<BarItem> { }
	public class BarDockControl : Control
	{
		public BarManager Manager { get; set; }
	}
	public class BarDockControlCollection : List<BarDockControl> { }
	public class BarShortcut
	{
		/// <summary>
		/// The keys are dropped, so an ItemShortcut never invokes its item in this stub; in
		/// DevExpress the shortcut key raises ItemClick.
		/// </summary>
		public BarShortcut(Keys klawisze) { }
	}
	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem pozycja) { Item = pozycja; }
		public BarItem Item { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
	/// <summary>Zapis łącza z projektanta: pozycja i to, czy zaczyna nową grupę.</summary>
	public class LinkPersistInfo
	{
		internal readonly BarItem Pozycja;
		internal readonly bool NowaGrupa;
		public LinkPersistInfo(BarItem pozycja, bool nowaGrupa = false) { Pozycja = pozycja; NowaGrupa = nowaGrupa; }
		public LinkPersistInfo(BarLinkUserDefines ustawienia, BarItem pozycja, BarItemPaintStyle styl) : this(pozycja) { }
		public LinkPersistInfo(BarLinkUserDefines ustawienia, bool nowaGrupa, BarItem pozycja, bool zmienione) : this(pozycja, nowaGrupa) { }
		public LinkPersistInfo(BarLinkUserDefines ustawienia, BarItem pozycja, string klawiszPodpowiedzi, bool nowaGrupa, bool widoczne, bool ostatnio, int szerokosc, object obraz, BarItemPaintStyle styl, string a = null, string b = null) : this(pozycja, nowaGrupa) { }
	}
	public class LinksInfo : List<LinkPersistInfo>
	{
		readonly BarItemLinkCollection cel;
		internal LinksInfo(BarItemLinkCollection cel) { this.cel = cel; }
		public new void Add(LinkPersistInfo l) { base.Add(l); cel.Add(l.Pozycja, l.NowaGrupa); }
		public new void AddRange(IEnumerable<LinkPersistInfo> l) { foreach (var i in l) Add(i); }
	}
	public class MenuAppearance
	{
		public StateAppearances AppearanceMenu { get; } = new StateAppearances();
		public AppearanceObject MenuBar { get; } = new AppearanceObject();
		public AppearanceObject MenuCaption { get; } = new AppearanceObject();
		public AppearanceObject SideStrip { get; } = new AppearanceObject();
		public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
	}
	/// <summary>Menu podręczne: ContextMenuStrip z łączami pozycji.</summary>
	public class PopupMenuBase : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly ContextMenuStrip menu = new ContextMenuStrip();
		public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(menu); LinksPersistInfo = new LinksInfo(ItemLinks); }
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo { get; }
		public BarManager Manager { get; set; }
		public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
		public string Name { get; set; }
		public RibbonControl Ribbon { get; set; }
		public event CancelEventHandler BeforePopup;
		public void ShowPopup(BarManager menedzer, Point punktEkranu) { if (Przed()) menu.Show(punktEkranu); }
		public void HidePopup() => menu.Close();
		internal void Pokaz(Control kontrolka, Point p) { if (Przed()) menu.Show(kontrolka, p); }
		bool Przed() { var e = new CancelEventArgs(); BeforePopup?.Invoke(this, e); return !e.Cancel; }
	}
	public class PopupMenu : PopupMenuBase
	{
		public PopupMenu(IContainer kontener) { kontener?.Add(this); }
	}
	public class StateAppearances
	{
		public AppearanceObject Disabled { get; } = new AppearanceObject();
		public AppearanceObject Hovered { get; } = new AppearanceObject();
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Pressed { get; } = new AppearanceObject();
	}
}
namespace DevExpress.XtraBars.Ribbon
{
	/// <summary>Wstążka: zakładki stron, na każdej paski grup z przyciskami.</summary>
	public class RibbonControl : Control, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		internal readonly TabControl Zakladki = new TabControl { Dock = DockStyle.Fill };
		public RibbonControl() { Controls.Add(Zakladki); Dock = DockStyle.Top; Height = 110; Pages = new RibbonPageCollection(this); }
		public bool AutoSizeItems { get; set; }
		public RibbonControlColorScheme ColorScheme { get; set; }
		public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
		public BarItem SearchEditItem { get; } = new BarButtonItem();
		public BarManagerItems Items { get; } = new BarManagerItems();
		public int MaxItemId { get; set; }
		public int OptionsMenuMinWidth { get; set; }
		public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
		public RibbonPageCollection Pages { get; }
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public RibbonControlStyle RibbonStyle { get; set; }
		public DefaultBoolean ShowApplicationButton { get; set; }
		public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
		public DefaultBoolean ShowExpandCollapseButton { get; set; }
		public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
		public bool ShowToolbarCustomizeItem { get; set; }
		public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
		public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
	}
	public class RibbonPageCollection : List<RibbonPage>
	{
		readonly RibbonControl wstazka;
		internal RibbonPageCollection(RibbonControl wstazka) { this.wstazka = wstazka; }
		public new void Add(RibbonPage s) { base.Add(s); wstazka.Zakladki.TabPages.Add(s.Zakladka); }
		public new void AddRange(IEnumerable<RibbonPage> s) { foreach (var i in s) Add(i); }
	}
	public class RibbonPage : Component
	{
		internal readonly TabPage Zakladka = new TabPage();
		public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Zakladka.Layout += (s, e) => Zmiesc(); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public RibbonPageGroupCollection Groups { get; }
		public string Name { get; set; }
		public string Text { get => Zakladka.Text; set => Zakladka.Text = value; }
		/// <summary>Gdy grupy nie mieszczą się na stronie, każda dostaje część jej szerokości w proporcji do swojej, a przyciski,
		/// które się nie zmieszczą, trafiają do menu przepełnienia grupy (jak zwinięte grupy wstążki).</summary>
		void Zmiesc()
		{
			var paski = Groups.Where(g => g.Visible).Select(g => g.Pasek).ToList();
			int potrzeba = paski.Sum(p => p.GetPreferredSize(Size.Empty).Width), jest = Zakladka.ClientSize.Width;
			foreach (var p in paski)
			{
				p.AutoSize = potrzeba <= jest;
				if (!p.AutoSize) p.Width = p.GetPreferredSize(Size.Empty).Width * jest / potrzeba;
			}
		}
	}
	public class RibbonPageGroupCollection : List<RibbonPageGroup>
	{
		readonly RibbonPage strona;
		internal RibbonPageGroupCollection(RibbonPage strona) { this.strona = strona; }
		public new void Add(RibbonPageGroup g) { base.Add(g); strona.Zakladka.Controls.Add(g.Pasek); g.Pasek.BringToFront(); }
		public new void AddRange(IEnumerable<RibbonPageGroup> g) { foreach (var i in g) Add(i); }
	}
	/// <summary>Grupa wstążki: pasek narzędzi z podpisem grupy i przyciskami łączy.</summary>
	public class RibbonPageGroup : Component
	{
		internal readonly ToolStrip Pasek = new ToolStrip { Dock = DockStyle.Left, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, AutoSize = true };
		readonly ToolStripLabel podpis = new ToolStripLabel { ForeColor = SystemColors.GrayText };
		public RibbonPageGroup() { Pasek.Items.Add(podpis); ItemLinks = new BarItemLinkCollection(Pasek); }
		public DefaultBoolean CaptionButtonVisible { get; set; }
		public BarItemLinkCollection ItemLinks { get; }
		public string Name { get; set; }
		public string Text { get => podpis.Text; set => podpis.Text = value; }
		public bool Enabled { get => Pasek.Enabled; set => Pasek.Enabled = value; }
		public bool Visible { get => Pasek.Visible; set => Pasek.Visible = value; }
	}
	public enum RibbonControlColorScheme { Default, Yellow, Orange, Blue }
	public enum RibbonControlStyle { Default, Office2010 }
	[Flags] public enum RibbonItemStyles { All = 0, Large = 1 }
	public class RibbonOptionsPageCategories
	{
		public bool ShowCaptions { get; set; }
	}
	public class RibbonQuickAccessToolbar
	{
		public bool ShowCustomizeItem { get; set; }
	}
	public enum RibbonQuickAccessToolbarLocation { Default, Hidden }
	public enum ShowPageHeadersMode { Default, Hide, ShowOnMultiplePages, Show }
	public class StateImageOptions
	{
		public Image Image { get; set; }
	}

	/// <summary>Widok kulis: lewy panel przycisków pozycji i treść (ContentControl) wybranej zakładki po prawej.</summary>
	public class BackstageViewControl : Control, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly FlowLayoutPanel lewy = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 200, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.ControlLight };
		BackstageViewTabItem wybrana;
		public BackstageViewControl() { Controls.Add(lewy); Items = new BackstageViewItemCollection(this); }
		public BackstageViewItemCollection Items { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BackstageViewShowRibbonItems BackstageViewShowRibbonItems { get; set; }
		public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
		public ItemVerticalAlignment CaptionVerticalAlignment { get; set; }
		public RibbonControlColorScheme ColorScheme { get; set; }
		public ItemLocation GlyphLocation { get; set; }
		public int LeftPaneMaxWidth { get; set; }
		public int LeftPaneMinWidth { get; set; }
		public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();
		public RibbonControl OwnerControl { get; set; }
		public BackstageViewPaintStyle PaintStyle { get; set; }
		public BackstageViewStyle Style { get; set; }
		public bool VisibleInDesignTime { get; set; }
		public event BackstageViewItemEventHandler SelectedTabChanged;
		public int SelectedTabIndex { get => Items.OfType<BackstageViewTabItem>().ToList().IndexOf(wybrana); set => SelectedTab = Items.OfType<BackstageViewTabItem>().ElementAtOrDefault(value); }
		public BackstageViewTabItem SelectedTab
		{
			get => wybrana;
			set
			{
				if (value == wybrana) return;
				var stara = wybrana;
				wybrana = value;
				stara?.ZmienionoWybor();
				value?.ZmienionoWybor();
				Odswiez();
				SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(value));
			}
		}
		/// <summary>Odtwarza przyciski lewego panelu i pokazuje treść wybranej zakładki.</summary>
		internal void Odswiez()
		{
			lewy.Controls.Clear();
			lewy.BackColor = ForeColor.GetBrightness() > 0.5f ? Color.FromArgb(70, 70, 70) : SystemColors.ControlLight; // jasny napis na ciemnym panelu
			foreach (var p in Items)
			{
				if (p is BackstageViewItem i && i.Visible)
				{
					var b = new Button { Text = i.Caption, Enabled = i.Enabled, Width = lewy.Width - 8, Height = 36, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, i == wybrana ? FontStyle.Bold : FontStyle.Regular) };
					b.Click += (s, e) => i.Nacisnieto();
					lewy.Controls.Add(b);
				}
				else if (p is BackstageViewItemSeparator) lewy.Controls.Add(new Label { Height = 2, Width = lewy.Width - 8, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D });
			}
			foreach (var t in Items.OfType<BackstageViewTabItem>())
				if (t.ContentControl != null)
				{
					t.ContentControl.Visible = t == wybrana;
					if (t == wybrana) { t.ContentControl.Dock = DockStyle.Fill; t.ContentControl.BringToFront(); }
				}
		}
	}
	public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
	{
		readonly BackstageViewControl widok;
		internal BackstageViewItemCollection(BackstageViewControl widok) { this.widok = widok; }
		protected override void InsertItem(int i, BackstageViewItemBase p) { base.InsertItem(i, p); p.Wlasciciel = widok; widok.Odswiez(); }
		protected override void RemoveItem(int i) { base.RemoveItem(i); widok.Odswiez(); }
		public void AddRange(IEnumerable<BackstageViewItemBase> pozycje) { foreach (var p in pozycje) Add(p); }
	}
	public class BackstageViewItemBase : Component
	{
		internal BackstageViewControl Wlasciciel;
		public string Name { get; set; }
	}
	public class BackstageViewItemSeparator : BackstageViewItemBase { }
	public class BackstageViewItem : BackstageViewItemBase
	{
		string podpis;
		bool dostepna = true, widoczna = true;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
		public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
		public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
		public ItemVerticalAlignment CaptionVerticalAlignment { get; set; }
		public ItemHorizontalAlignment GlyphHorizontalAlignment { get; set; }
		public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
		public event BackstageViewItemEventHandler ItemPressed;
		public string Caption { get => podpis; set { podpis = value; Wlasciciel?.Odswiez(); } }
		public bool Enabled { get => dostepna; set { dostepna = value; Wlasciciel?.Odswiez(); } }
		public bool Visible { get => widoczna; set { widoczna = value; Wlasciciel?.Odswiez(); } }
		internal virtual void Nacisnieto() => ItemPressed?.Invoke(this, new BackstageViewItemEventArgs(this));
	}
	public class BackstageViewButtonItem : BackstageViewItem { }
	public class BackstageViewTabItem : BackstageViewItem
	{
		BackstageViewClientControl tresc;
		public BackstageViewClientControl ContentControl { get => tresc; set { tresc = value; Wlasciciel?.Odswiez(); } }
		public bool Selected { get => Wlasciciel?.SelectedTab == this; set { if (Wlasciciel != null) Wlasciciel.SelectedTab = value ? this : Wlasciciel.SelectedTab == this ? null : Wlasciciel.SelectedTab; } }
		public event BackstageViewItemEventHandler SelectedChanged;
		internal void ZmienionoWybor() => SelectedChanged?.Invoke(this, new BackstageViewItemEventArgs(this));
		internal override void Nacisnieto() { base.Nacisnieto(); Selected = true; }
	}
	public class BackstageViewClientControl : UserControl
	{
		/// <summary>Treść zakładki pisze zwykłym kolorem tekstu; ForeColor widoku (jasny napis na ciemnym panelu) dotyczy tylko lewego panelu.</summary>
		public BackstageViewClientControl() { ForeColor = SystemColors.ControlText; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		protected override void OnCreateControl() { base.OnCreateControl(); Appearance.Zastosuj(this); }
	}
	public class BackstageViewItemEventArgs : EventArgs
	{
		public BackstageViewItemEventArgs(BackstageViewItem pozycja) { Item = pozycja; }
		public BackstageViewItem Item { get; }
	}
	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
	public class BackstageViewItemImageOptions
	{
		public StateImageOptions ItemNormal { get; } = new StateImageOptions();
		public StateImageOptions ItemPressed { get; } = new StateImageOptions();
	}
	public class BackstageViewOffice2013StyleOptions
	{
		public int LeftPaneContentVerticalOffset { get; set; }
	}
	public enum BackstageViewPaintStyle { Default, Flat }
	[Flags] public enum BackstageViewShowRibbonItems { None = 0, QATButtons = 1, TabPageGroups = 2, CaptionButtons = 4 }
	public enum BackstageViewStyle { Default, Office2010 }
}
