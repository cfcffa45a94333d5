// Stand-in for DevExpress XtraTab and XtraRichEdit, written from the callers in WFAukcje on plain System.Windows.Forms:
// XtraTabControl is a TabControl that can hide pages; RichEditControl is a RichTextBox showing the text of the HTML it is given.
using System.Net;
using System.Text.RegularExpressions;

namespace DevExpress.XtraTab
{
	public class PageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}
	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage poprzednia, XtraTabPage strona) { PrevPage = poprzednia; Page = strona; }
		public XtraTabPage Page { get; }
		public XtraTabPage PrevPage { get; }
	}
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
	/// <summary>Zakładki; ukryta strona (PageVisible = false) jest zdejmowana z TabControl i wraca na swoje miejsce.</summary>
	public class XtraTabControl : TabControl, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		XtraTabPage poprzednia;
		DefaultBoolean naglowki;
		public XtraTabControl() { TabPages = new XtraTabPageCollection(this); Multiline = true; }
		public new XtraTabPageCollection TabPages { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public PageAppearance AppearancePage { get; } = new PageAppearance();
		public BorderStyles BorderStyle { get; set; }
		public BorderStyles BorderStylePage { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public event TabPageChangedEventHandler SelectedPageChanged;
		public DefaultBoolean ShowTabHeader
		{
			get => naglowki;
			// Only False changes the control: it squashes the headers into a 1-pixel strip of flat
			// buttons, and a later True or Default does not restore them, whereas DevExpress shows
			// and hides the headers both ways.
			set { naglowki = value; if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
		}
		public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
		public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
		/// <summary>Wszystkie nagłówki są widoczne (zakładki w wielu wierszach), więc nie ma czego przewijać.</summary>
		public void MakePageVisible(XtraTabPage strona) { }
		protected override void OnSelecting(TabControlCancelEventArgs e) { if (e.TabPage is XtraTabPage s && !s.PageEnabled) e.Cancel = true; base.OnSelecting(e); }
		protected override void OnDeselecting(TabControlCancelEventArgs e) { poprzednia = e.TabPage as XtraTabPage; base.OnDeselecting(e); }
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			var stara = poprzednia;
			poprzednia = SelectedTabPage;
			SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(stara, poprzednia));
		}
		/// <summary>Wstawia lub zdejmuje stronę z TabControl zgodnie z PageVisible, zachowując kolejność z TabPages.</summary>
		internal void Pokaz(XtraTabPage strona)
		{
			if (!strona.PageVisible) { base.TabPages.Remove(strona); return; }
			if (base.TabPages.Contains(strona)) return;
			int i = TabPages.Take(TabPages.IndexOf(strona)).Count(p => p.PageVisible);
			base.TabPages.Insert(i, strona);
		}
	}
	public class XtraTabPage : TabPage
	{
		bool widoczna = true;
		internal XtraTabControl Wlasciciel;
		public PageAppearance Appearance { get; } = new PageAppearance();
		public bool PageEnabled { get => Enabled; set => Enabled = value; }
		public bool PageVisible { get => widoczna; set { widoczna = value; Wlasciciel?.Pokaz(this); } }
	}
	public class XtraTabPageCollection : List<XtraTabPage>
	{
		readonly XtraTabControl wlasciciel;
		internal XtraTabPageCollection(XtraTabControl wlasciciel) { this.wlasciciel = wlasciciel; }
		public new void Add(XtraTabPage s) { base.Add(s); s.Wlasciciel = wlasciciel; wlasciciel.Pokaz(s); }
		public new void AddRange(IEnumerable<XtraTabPage> s) { foreach (var i in s) Add(i); }
	}
}
namespace DevExpress.XtraRichEdit.Export.PlainText
{
	public enum ExportFinalParagraphMark { Always, Never }
}
namespace DevExpress.XtraRichEdit.Export
{
	public class PlainTextDocumentExporterOptions
	{
		public ExportFinalParagraphMark ExportFinalParagraphMark { get; set; }
	}
}
namespace DevExpress.XtraRichEdit
{
	public class BookmarkOptions
	{
		public bool AllowNameResolution { get; set; }
	}
	public enum DocumentLayoutUnit { Document, Pixel }
	public class FieldOptions
	{
		public bool UpdateFieldsInTextBoxes { get; set; }
	}
	public class HyperlinkInfo
	{
		public string NavigateUri { get; internal set; }
	}
	public class HyperlinkClickEventArgs : EventArgs
	{
		public HyperlinkInfo Hyperlink { get; } = new HyperlinkInfo();
		public bool Handled { get; set; }
	}
	public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
	public class RichEditAppearance
	{
		public AppearanceObject Text { get; } = new AppearanceObject();
	}
	public class ScrollbarOptions
	{
		public RichEditScrollbarVisibility Visibility { get; set; }
	}
	public class RichEditDocumentExportOptions
	{
		public PlainTextDocumentExporterOptions PlainText { get; } = new PlainTextDocumentExporterOptions();
	}
	public class RichEditControlOptions
	{
		public BookmarkOptions Bookmarks { get; } = new BookmarkOptions();
		public RichEditDocumentExportOptions Export { get; } = new RichEditDocumentExportOptions();
		public FieldOptions Fields { get; } = new FieldOptions();
		public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
		public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
	}
	public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }
	public enum RichEditViewType { PrintLayout, Draft, Simple }
	/// <summary>Dokument HTML pokazany jako tekst (bloki i &lt;br&gt; jako nowe wiersze); kliknięcie adresu zgłasza HyperlinkClick.</summary>
	public class RichEditControl : RichTextBox
	{
		string html;
		public RichEditControl() { LinkClicked += (s, e) => { var a = new HyperlinkClickEventArgs(); a.Hyperlink.NavigateUri = e.LinkText; HyperlinkClick?.Invoke(this, a); }; }
		/// <summary>
		/// ActiveViewType, LayoutUnit, EnableToolTips, ShowCaretInReadOnly and everything under
		/// Options are only stored here, whereas DevExpress applies them to the view and to export.
		/// </summary>
		public RichEditViewType ActiveViewType { get; set; }
		public RichEditAppearance Appearance { get; } = new RichEditAppearance();
		public new BorderStyles BorderStyle { get; set; }
		public bool EnableToolTips { get; set; }
		public DocumentLayoutUnit LayoutUnit { get; set; }
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();
		public bool ShowCaretInReadOnly { get; set; }
		public event HyperlinkClickEventHandler HyperlinkClick;
		public string HtmlText
		{
			// Returns the string that was last assigned, not HTML built from the control's current
			// content as DevExpress does, so text edited in the box never shows up here.
			get => html;
			set
			{
				html = value;
				string t = Regex.Replace(value ?? "", @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
				t = Regex.Replace(t, @"\s+", " ");
				t = Regex.Replace(t, @"<(br|/p|/div|/li|/h\d|/tr)[^>]*>", "\n", RegexOptions.IgnoreCase);
				Text = WebUtility.HtmlDecode(Regex.Replace(t, "<[^>]*>", "")).Trim();
			}
		}
	}
}
