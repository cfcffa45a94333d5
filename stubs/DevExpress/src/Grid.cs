// Stand-in for DevExpress XtraGrid, written from the callers in WFAukcje: GridControl hosts a DataGridView in virtual mode,
// and its view (GridView/CardView) maps row handles (0..n-1 in view order, negative for group rows) onto the DataSource rows.
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DevExpress.XtraGrid
{
	/// <summary>
	/// Imitates the XtraGrid grid, its column and card views, its columns and its option classes on
	/// top of a WinForms DataGridView in virtual mode. GridControl hosts that DataGridView and
	/// forwards its input events to itself. When DataSource is set, or a view is attached as
	/// MainView, the view re-reads the list: a DataTable is read through its DefaultView, and
	/// IBindingList changes are subscribed. If the view has no columns, it adds one visible column
	/// per field. ColumnView keeps row handles that point to source indexes after filtering and
	/// sorting, plus displayed grid rows that mix those handles with negative group handles. Cells
	/// are filled through CellValueNeeded and written back through CellValuePushed; column changes
	/// rebuild the grid columns and then re-sort.
	/// </summary>
	public enum ColumnFilterMode { Value, DisplayText }
	public enum ColumnSortMode { Default, Value, DisplayText }
	public class ControlNavigator : Control { }
	/// <summary>Siatka: DataGridView, którą steruje główny widok (MainView).</summary>
	public class GridControl : Control, ISupportInitialize
	{
		internal readonly DataGridView Siatka = new DataGridView
		{
			Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
			AllowUserToOrderColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window
		};
		object zrodlo;
		BaseView widok;
		int inicjalizacja;
		public GridControl()
		{
			Controls.Add(Siatka);
			Siatka.KeyDown += (s, e) => OnKeyDown(e);
			Siatka.KeyUp += (s, e) => OnKeyUp(e);
			Siatka.MouseUp += (s, e) => OnMouseUp(e);
			Siatka.MouseDown += (s, e) => OnMouseDown(e);
			Siatka.DoubleClick += (s, e) => OnDoubleClick(e);
			Siatka.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
			Siatka.DragEnter += (s, e) => OnDragEnter(e);
			Siatka.DragOver += (s, e) => OnDragOver(e);
			Siatka.DragDrop += (s, e) => OnDragDrop(e);
		}
		public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; Siatka.AllowDrop = value; } }
		public event EventHandler Load;
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public object MenuManager { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
		public BaseView DefaultView => widok;
		public BaseView FocusedView => widok;
		public BaseView MainView { get => widok; set { widok = value; if (value != null) value.GridControl = this; } }
		public object DataSource { get => zrodlo; set { zrodlo = value; Odswiez(); } }
		/// <summary>Wstrzymuje tylko odrysowanie: wiersze źródła są w widoku od chwili ustawienia DataSource.</summary>
		public void BeginUpdate() { }
		public void EndUpdate() => Siatka.Invalidate();
		void ISupportInitialize.BeginInit() => inicjalizacja++;
		void ISupportInitialize.EndInit() { if (--inicjalizacja <= 0) { inicjalizacja = 0; Odswiez(); } }
		internal void Odswiez() { if (inicjalizacja == 0) (widok as ColumnView)?.Zaladuj(); }
		protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }
	}
	public class ViewRepositoryCollection : List<BaseView> { }
	public class GridSummaryItem
	{
		internal SummaryItemType Rodzaj;
		internal string Pole, Format;
	}
	public class GridGroupSummaryItem : GridSummaryItem
	{
		/// <summary>
		/// The column argument is ignored here, so a Sum item shows only inside the group row text
		/// built by TytulGrupy; in XtraGrid that argument names the column in whose group footer
		/// the summary is drawn.
		/// </summary>
		public GridGroupSummaryItem(SummaryItemType rodzaj, string pole, Columns.GridColumn kolumna, string format) { Rodzaj = rodzaj; Pole = pole; Format = format; }
	}
	public class GridGroupSummaryItemCollection : List<GridSummaryItem> { }
}
namespace DevExpress.XtraGrid.Columns
{
	public class ColumnFilterInfo
	{
		internal readonly string Tekst;
		/// <summary>
		/// The second argument, the filter's display text, is dropped here, while XtraGrid's
		/// ColumnFilterInfo keeps it as the text shown for the filter.
		/// </summary>
		public ColumnFilterInfo(string filtr, string opis) { Tekst = filtr; }
	}
	/// <summary>Kolumna widoku; widoczna, gdy VisibleIndex >= 0. Zmiany przebudowują kolumny siatki.</summary>
	public class GridColumn : Component
	{
		internal ColumnView Widok;
		int indeks = -1, szerokosc = 75;
		string tytul;
		ColumnSortOrder sortowanie;
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public RepositoryItem ColumnEdit { get; set; }
		public string ColumnEditName => ColumnEdit?.Name ?? "";
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public string FieldName { get; set; } = "";
		public ColumnFilterMode FilterMode { get; set; }
		public StringAlignment ImageAlignment { get; set; }
		public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
		public int MaxWidth { get; set; }
		public int MinWidth { get; set; }
		public string Name { get; set; } = "";
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
		public ColumnSortMode SortMode { get; set; }
		public string ToolTip { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public string Caption { get => tytul ?? FieldName; set { tytul = value; Widok?.Przebuduj(); } }
		public int Width { get => szerokosc; set { szerokosc = value; Widok?.Przebuduj(); } }
		public int VisibleIndex { get => indeks; set { indeks = value; Widok?.Przebuduj(); } }
		public bool Visible
		{
			get => indeks >= 0;
			set { if (value != Visible) VisibleIndex = value ? (Widok?.Columns.Max(c => c.VisibleIndex) ?? -1) + 1 : -1; }
		}
		/// <summary>Kierunek z SortInfo widoku (tam sortowanie wpisuje projektant); kolumna poza widokiem pamięta go sama.</summary>
		public ColumnSortOrder SortOrder
		{
			get => Widok == null ? sortowanie : Widok.SortInfo.Find(s => s.Column == this)?.SortOrder ?? ColumnSortOrder.None;
			set { sortowanie = value; Widok?.SortInfo.RemoveAll(s => s.Column == this); if (value != ColumnSortOrder.None) Widok?.SortInfo.Add(new GridColumnSortInfo(this, value)); Widok?.Sortuj(); }
		}
		internal bool Zwiazana => UnboundType == UnboundColumnType.Bound;
	}
	/// <summary>Kolumny widoku; lista bez widoku (VisibleColumns, GroupedColumns) nie odpina kolumn od ich widoku.</summary>
	public class GridColumnCollection : List<GridColumn>
	{
		readonly ColumnView widok;
		public GridColumnCollection() { }
		internal GridColumnCollection(ColumnView widok) { this.widok = widok; }
		public GridColumn this[string nazwa] => ColumnByFieldName(nazwa) ?? Find(c => c.Name == nazwa);
		public GridColumn ColumnByFieldName(string pole) => Find(c => string.Equals(c.FieldName, pole, StringComparison.OrdinalIgnoreCase));
		public new void Add(GridColumn kolumna) { base.Add(kolumna); if (widok == null) return; kolumna.Widok = widok; widok.Przebuduj(); }
		public new void AddRange(IEnumerable<GridColumn> kolumny) { foreach (var k in kolumny) Add(k); }
		internal GridColumn AddVisible(string pole) { var k = new GridColumn { FieldName = pole, Name = "col" + pole }; Add(k); k.Visible = true; return k; }
	}
	public class GridColumnImageOptions
	{
		public StringAlignment Alignment { get; set; }
	}
	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn kolumna, ColumnSortOrder kolejnosc) { Column = kolumna; SortOrder = kolejnosc; }
		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}
	public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowShowHide { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
	}
	public class OptionsColumnFilter
	{
		public bool AllowAutoFilter { get; set; } = true;
	}
}
namespace DevExpress.XtraGrid.Localization
{
	public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnGroupBox, MenuColumnRemoveColumn, MenuColumnColumnCustomization, MenuColumnColumnChooser, MenuColumnBestFit, MenuColumnBestFitAllColumns }
	/// <summary>Napisy menu nagłówka kolumny.</summary>
	public class GridLocalizer
	{
		static readonly string[] napisy = { "Sortuj rosnąco", "Sortuj malejąco", "Wyczyść sortowanie", "Grupuj według tej kolumny", "Panel grupowania", "Ukryj kolumnę", "Wybór kolumn", "Wybór kolumn", "Dopasuj szerokość", "Dopasuj szerokość wszystkich kolumn" };
		public static GridLocalizer Active { get; } = new GridLocalizer();
		/// <summary>
		/// Gives fixed Polish captions whatever the current culture; XtraGrid's default localizer
		/// returns English text.
		/// </summary>
		public string GetLocalizedString(GridStringId id) => napisy[(int)id];
	}
}
namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>Widok siatki: zdarzenia myszy i klawiatury oraz zapis układu kolumn.</summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		/// <summary>Między BeginInit a EndInit (InitializeComponent) widok nie zgłasza zdarzeń sortowania.</summary>
		protected int inicjalizacja;
		void ISupportInitialize.BeginInit() => inicjalizacja++;
		void ISupportInitialize.EndInit() => inicjalizacja--;
		GridControl siatka;
		public string Name { get; set; }
		public GridControl GridControl { get => siatka; set { if (siatka == value) return; siatka = value; if (value != null) { value.MainView = this; Podlacz(value.Siatka); value.Odswiez(); } } }
		public object DataSource => siatka?.DataSource;
		public bool IsFocusedView => siatka != null && siatka.ContainsFocus;
		public abstract int RowCount { get; }
		public int DataRowCount => RowCount;
		public event EventHandler DoubleClick;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseMove;
		public event MouseEventHandler MouseUp;
		public void Focus() => siatka?.Siatka.Focus();
		public void BeginUpdate() => siatka?.BeginUpdate();
		public void EndUpdate() => siatka?.EndUpdate();
		public void LayoutChanged() => siatka?.Siatka.Invalidate();
		public abstract void RefreshData();
		public abstract void SaveLayoutToStream(Stream strumien);
		public abstract void RestoreLayoutFromStream(Stream strumien);
		internal virtual void Podlacz(DataGridView s)
		{
			s.DoubleClick += (o, e) => DoubleClick?.Invoke(this, e);
			s.KeyDown += (o, e) => KeyDown?.Invoke(this, e);
			s.KeyUp += (o, e) => KeyUp?.Invoke(this, e);
			s.MouseDown += (o, e) => MouseDown?.Invoke(this, new DXMouseEventArgs(e));
			s.MouseMove += (o, e) => MouseMove?.Invoke(this, new DXMouseEventArgs(e));
			s.MouseUp += (o, e) => MouseUp?.Invoke(this, new DXMouseEventArgs(e));
		}
	}
	/// <summary>Widok kolumnowy: kolumny, uchwyty wierszy, sortowanie, filtr, fokus i zaznaczenie nad źródłem danych.</summary>
	public abstract class ColumnView : BaseView
	{
		internal const int BrakWiersza = int.MinValue, NowyWiersz = int.MinValue + 1;
		protected DataGridView S => GridControl?.Siatka;
		IList zrodlo = new List<object>();
		IBindingList obserwowane;
		/// <summary>Wartości wpisane w kolumny niezwiązane, dla wiersza źródła i pola.</summary>
		readonly Dictionary<(object, string), object> wpisane = new Dictionary<(object, string), object>();
		/// <summary>Indeksy wierszy źródła w kolejności widoku: uchwyt h to zrodlo[wiersze[h]].</summary>
		protected List<int> wiersze = new List<int>();
		/// <summary>Wiersze siatki: uchwyty danych i (ujemne) uchwyty grup.</summary>
		protected List<int> wyswietlane = new List<int>();
		protected List<(object Klucz, List<int> Uchwyty)> grupy = new List<(object, List<int>)>();
		/// <summary>Źródło, nad którym zbudowano wiersze: przy nim fokus po sortowaniu zostaje na tym samym wierszu źródła.</summary>
		IList posortowane;
		readonly List<(string Pole, string Wartosc)> filtr = new List<(string, string)>();
		int fokus = BrakWiersza, sortowanieWstrzymane;
		/// <summary>Indeks źródła wiersza dodanego przez AddNewRow, który do RefreshData ma własny uchwyt NowyWiersz.</summary>
		int nowy = -1;
		bool budowanie, wypychanie;
		CriteriaOperator kryterium;

		protected ColumnView() { Columns = new GridColumnCollection(this); }
		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
		public ViewFilter ActiveFilter => new ViewFilter(this);
		public event EventHandler ColumnPositionChanged;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event EventHandler EndSorting;
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event EventHandler HiddenEditor;
		public override int RowCount => wiersze.Count;
		/// <summary>
		/// Always false here, as no find panel exists; in XtraGrid it reports whether the view's
		/// find panel is shown.
		/// </summary>
		public bool IsFindPanelVisible => false;
		public int SelectedRowsCount => GetSelectedRows().Length;
		public GridColumnCollection VisibleColumns { get { var c = new GridColumnCollection(); c.AddRange(Columns.Where(k => k.Visible).OrderBy(k => k.VisibleIndex)); return c; } }
		public GridColumnCollection GroupedColumns { get { var c = new GridColumnCollection(); c.AddRange(SortInfo.Take(Grupowanie).Select(s => s.Column)); return c; } }
		protected virtual int Grupowanie => 0;
		public GridColumn FocusedColumn { get => S?.CurrentCell?.OwningColumn?.Tag as GridColumn; set { int i = KolumnaSiatki(value); if (i >= 0 && S.CurrentCell != null) S.CurrentCell = S[i, S.CurrentCell.RowIndex]; } }
		public string ActiveFilterString { set { filtr.Clear(); DodajFiltr(value); Sortuj(); } }
		public CriteriaOperator ActiveFilterCriteria
		{
			get => kryterium;
			set { kryterium = value; filtr.Clear(); if (value is BinaryOperator b) filtr.Add((b.Pole, b.Wartosc?.ToString())); else DodajFiltr(value?.Tekst); Sortuj(); }
		}
		internal void DodajFiltr(string tekst)
		{
			// Only pairs of the form field = value are read, and every pair must match a row's
			// display value, ignoring case; other operators of the XtraGrid criteria language are
			// not applied, and OR between pairs acts like AND.
			foreach (Match m in Regex.Matches(tekst ?? "", @"\[?(\w+)\]?\s*=\s*'?([^'\s)]*)'?")) filtr.Add((m.Groups[1].Value, m.Groups[2].Value));
			Sortuj();
		}
		public void ClearColumnsFilter() { filtr.Clear(); kryterium = null; Sortuj(); }

		#region Dane
		/// <summary>Czyta źródło danych od nowa, zachowując wiersz z fokusem.</summary>
		internal void Zaladuj()
		{
			if (obserwowane != null) obserwowane.ListChanged -= ZmianaListy;
			object z = GridControl?.DataSource;
			zrodlo = z is DataTable t ? t.DefaultView : z is IListSource ls ? ls.GetList() : z as IList ?? (z is IEnumerable e ? e.Cast<object>().ToList() : new List<object>());
			obserwowane = zrodlo as IBindingList;
			if (obserwowane != null) obserwowane.ListChanged += ZmianaListy;
			if (Columns.Count == 0) foreach (var p in Pola()) Columns.AddVisible(p);
			Przebuduj();
		}
		void ZmianaListy(object nadawca, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemChanged) S?.Invalidate(); else Sortuj(); }
		IEnumerable<string> Pola()
		{
			if (zrodlo is DataView dv) return dv.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
			if (zrodlo is ITypedList tl) return tl.GetItemProperties(null).Cast<PropertyDescriptor>().Select(p => p.Name);
			var typ = zrodlo.Count > 0 ? zrodlo[0]?.GetType() : null;
			if (typ == null) return new string[0];
			if (typeof(Xpo.XPBaseObject).IsAssignableFrom(typ)) return typ.GetFields().Select(f => f.Name);
			return TypeDescriptor.GetProperties(typ).Cast<PropertyDescriptor>().Select(p => p.Name);
		}
		public override void RefreshData() { int f = fokus == NowyWiersz ? wiersze.IndexOf(nowy) : fokus; nowy = -1; Zaladuj(); FocusedRowHandle = Math.Min(f, RowCount - 1); }
		internal object Wartosc(int indeksZrodla, GridColumn k)
		{
			if (indeksZrodla < 0 || indeksZrodla >= zrodlo.Count || k == null) return null;
			if (k.Zwiazana) return RepositoryItemLookUpEdit.Pobierz(zrodlo[indeksZrodla], k.FieldName);
			var e = new CustomColumnDataEventArgs(k, indeksZrodla, null, true);
			CustomUnboundColumnData?.Invoke(this, e);
			return e.Value ?? (wpisane.TryGetValue((zrodlo[indeksZrodla], k.FieldName), out var w) ? w : RepositoryItemLookUpEdit.Pobierz(zrodlo[indeksZrodla], k.FieldName));
		}
		void Zapisz(int indeksZrodla, GridColumn k, object wartosc)
		{
			object w = zrodlo[indeksZrodla];
			if (!k.Zwiazana) { wpisane[(w, k.FieldName)] = wartosc; CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(k, indeksZrodla, wartosc, false)); }
			else if (w is DataRowView r) r[k.FieldName] = wartosc ?? DBNull.Value;
			else
			{
				var p = TypeDescriptor.GetProperties(w).Find(k.FieldName, true);
				if (p != null) p.SetValue(w, wartosc);
				else w.GetType().GetField(k.FieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.SetValue(w, wartosc);
			}
			S?.Invalidate();
		}
		/// <summary>Typ pola źródła: kolumna bez edytora pokazuje bool polem wyboru, a obraz obrazem. Lista bez wierszy podaje pola swoich elementów.</summary>
		Type TypPola(GridColumn k)
		{
			if (zrodlo is DataView dv) return dv.Table.Columns.Contains(k.FieldName) ? dv.Table.Columns[k.FieldName].DataType : null;
			object w = zrodlo.Count > 0 ? zrodlo[0] : null;
			var wlasciwosci = w != null ? TypeDescriptor.GetProperties(w) : ListBindingHelper.GetListItemProperties(zrodlo);
			return wlasciwosci.Find(k.FieldName, true)?.PropertyType ?? (w?.GetType() ?? ListBindingHelper.GetListItemType(zrodlo)).GetField(k.FieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.FieldType;
		}
		GridColumn Kolumna(string pole) => Columns.ColumnByFieldName(pole) ?? new GridColumn { FieldName = pole };
		int IndeksZrodla(int uchwyt) => uchwyt == NowyWiersz ? nowy : uchwyt >= 0 && uchwyt < wiersze.Count ? wiersze[uchwyt] : -1;
		public object GetRow(int uchwyt) { int i = IndeksZrodla(uchwyt); return i >= 0 ? zrodlo[i] : null; }
		public DataRow GetDataRow(int uchwyt) => (GetRow(uchwyt) as DataRowView)?.Row;
		public object GetRowCellValue(int uchwyt, string pole) => Wartosc(IndeksZrodla(uchwyt), Kolumna(pole));
		public object GetRowCellValue(int uchwyt, GridColumn kolumna) => Wartosc(IndeksZrodla(uchwyt), kolumna);
		public void SetRowCellValue(int uchwyt, string pole, object wartosc) => SetRowCellValue(uchwyt, Kolumna(pole), wartosc);
		public void SetRowCellValue(int uchwyt, GridColumn kolumna, object wartosc) { int i = IndeksZrodla(uchwyt); if (i >= 0) Zapisz(i, kolumna, wartosc); }
		public string GetRowCellDisplayText(int uchwyt, string pole) => Tekst(Kolumna(pole), GetRowCellValue(uchwyt, pole));
		public string GetFocusedDisplayText() => Tekst(FocusedColumn, GetRowCellValue(fokus, FocusedColumn));
		internal static string Tekst(GridColumn k, object wartosc)
		{
			if (k?.ColumnEdit is RepositoryItemImageComboBox ic) return ic.Items.Find(i => RepositoryItemLookUpEdit.Rowne(i.Value, wartosc))?.Description ?? "";
			if (k?.ColumnEdit is RepositoryItemLookUpEdit lu)
			{
				var wiersz = lu.Wiersze().Cast<object>().FirstOrDefault(w => RepositoryItemLookUpEdit.Rowne(RepositoryItemLookUpEdit.Pobierz(w, lu.ValueMember), wartosc));
				return RepositoryItemLookUpEdit.Pobierz(wiersz, lu.DisplayMember)?.ToString() ?? "";
			}
			return (k?.DisplayFormat ?? new FormatInfo()).Formatuj(wartosc);
		}
		public int LocateByValue(string pole, object wartosc)
		{
			var k = Kolumna(pole);
			for (int h = 0; h < wiersze.Count; h++) if (RepositoryItemLookUpEdit.Rowne(Wartosc(wiersze[h], k), wartosc)) return h;
			return BrakWiersza;
		}
		public bool IsValidRowHandle(int uchwyt) => uchwyt >= 0 ? uchwyt < wiersze.Count : uchwyt == NowyWiersz ? nowy >= 0 : uchwyt != BrakWiersza && -uchwyt <= grupy.Count;
		/// <summary>
		/// Always false here; in XtraGrid it is true for the auto filter row's handle.
		/// </summary>
		public bool IsFilterRow(int uchwyt) => false;
		public void PostEditor() { if (!wypychanie) S?.EndEdit(); }
		public void AddNewRow()
		{
			if (zrodlo is DataView dv) { var r = dv.Table.NewRow(); dv.Table.Rows.Add(r); }
			else if (zrodlo is IBindingList bl && bl.AllowNew) bl.AddNew();
			else return;
			Sortuj();
			nowy = zrodlo.Count - 1;
			FocusedRowHandle = NowyWiersz;
		}
		public void DeleteSelectedRows()
		{
			foreach (var w in GetSelectedRows().Select(GetRow).ToList())
				if (w is DataRowView r) r.Delete(); else zrodlo.Remove(w);
			Sortuj();
		}
		#endregion

		#region Sortowanie i grupy
		public void ClearSorting() { SortInfo.Clear(); Sortuj(); }
		public void BeginSort() => sortowanieWstrzymane++;
		public void EndSort() { sortowanieWstrzymane = Math.Max(0, sortowanieWstrzymane - 1); Sortuj(); }
		/// <summary>Filtruje i porządkuje wiersze źródła, buduje grupy i odświeża siatkę.</summary>
		internal void Sortuj()
		{
			if (sortowanieWstrzymane > 0) return;
			int indeksFokusu = IndeksZrodla(fokus);
			object zFokusem = zrodlo == posortowane && indeksFokusu >= 0 && indeksFokusu < zrodlo.Count ? zrodlo[indeksFokusu] : null;
			posortowane = zrodlo;
			var klucze = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None || SortInfo.IndexOf(s) < Grupowanie).ToList();
			var filtrKolumny = filtr.Select(f => (Kolumna(f.Pole), f.Wartosc)).ToList();
			wiersze = Enumerable.Range(0, zrodlo.Count).Where(i => filtrKolumny.All(f => string.Equals(Wartosc(i, f.Item1)?.ToString(), f.Wartosc, StringComparison.OrdinalIgnoreCase))).ToList();
			if (klucze.Count > 0)
			{
				var wartosci = wiersze.ToDictionary(i => i, i => klucze.Select(s => Wartosc(i, s.Column)).ToArray());
				wiersze.Sort((a, b) =>
				{
					for (int j = 0; j < klucze.Count; j++)
					{
						int w = Porownaj(wartosci[a][j], wartosci[b][j]);
						if (w != 0) return klucze[j].SortOrder == ColumnSortOrder.Descending ? -w : w;
					}
					return a.CompareTo(b);
				});
			}
			grupy.Clear();
			wyswietlane = Enumerable.Range(0, wiersze.Count).ToList();
			if (Grupowanie > 0 && SortInfo.Count > 0)
			{
				var k = SortInfo[0].Column;
				foreach (var g in Enumerable.Range(0, wiersze.Count).GroupBy(h => Wartosc(wiersze[h], k)?.ToString() ?? ""))
					grupy.Add((Wartosc(wiersze[g.First()], k), g.ToList()));
				wyswietlane = grupy.SelectMany((g, i) => new[] { -(i + 1) }.Concat(g.Uchwyty)).ToList();
			}
			if (S != null)
			{
				budowanie = true;
				try { S.CurrentCell = null; } finally { budowanie = false; }
				S.RowCount = 0;
				if (S.ColumnCount > 0) S.RowCount = wyswietlane.Count;
				UstawSortowanieNaglowkow();
			}
			int poSortowaniu = zFokusem == null ? -1 : wiersze.FindIndex(i => zrodlo[i] == zFokusem);
			if (fokus >= wiersze.Count || fokus == BrakWiersza) fokus = BrakWiersza;
			FocusedRowHandle = wiersze.Count == 0 ? BrakWiersza : Math.Max(0, poSortowaniu >= 0 ? poSortowaniu : fokus);
			if (inicjalizacja == 0 && DataSource != null) EndSorting?.Invoke(this, EventArgs.Empty);
		}
		static int Porownaj(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
			try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
		}
		void UstawSortowanieNaglowkow()
		{
			foreach (DataGridViewColumn c in S.Columns)
			{
				var k = (GridColumn)c.Tag;
				var s = SortInfo.Find(i => i.Column == k);
				c.HeaderCell.SortGlyphDirection = s == null || s.SortOrder == ColumnSortOrder.None ? System.Windows.Forms.SortOrder.None : s.SortOrder == ColumnSortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.Ascending;
			}
		}
		public bool IsGroupRow(int uchwyt) => uchwyt < 0 && uchwyt != BrakWiersza && uchwyt != NowyWiersz;
		public int GetChildRowCount(int uchwyt) => IsGroupRow(uchwyt) && -uchwyt <= grupy.Count ? grupy[-uchwyt - 1].Uchwyty.Count : 0;
		public int GetChildRowHandle(int uchwyt, int indeks) => indeks >= 0 && indeks < GetChildRowCount(uchwyt) ? grupy[-uchwyt - 1].Uchwyty[indeks] : BrakWiersza;
		public int GetParentRowHandle(int uchwyt) { int i = grupy.FindIndex(g => g.Uchwyty.Contains(uchwyt)); return i >= 0 ? -(i + 1) : BrakWiersza; }
		/// <summary>
		/// Empty here: each group row is always followed by its data rows and cannot be collapsed,
		/// whereas XtraGrid expands every collapsed group.
		/// </summary>
		public void ExpandAllGroups() { }
		#endregion

		#region Fokus i zaznaczenie
		public int FocusedRowHandle
		{
			get => fokus;
			set
			{
				int stary = fokus;
				fokus = IsValidRowHandle(value) ? value : BrakWiersza;
				int w = wyswietlane.IndexOf(fokus);
				if (S != null && w >= 0 && w < S.RowCount && (S.CurrentCell == null || S.CurrentCell.RowIndex != w))
				{
					budowanie = true;
					try { int kol = S.CurrentCell?.ColumnIndex ?? S.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1; if (kol >= 0) S.CurrentCell = S[kol, w]; }
					catch (ArgumentOutOfRangeException) { } // Mono: siatka zbyt niska, by pokazać wiersz; fokus zostaje w widoku
					finally { budowanie = false; }
				}
				if (stary != fokus) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(fokus));
			}
		}
		public int[] GetSelectedRows()
		{
			var h = S == null ? new List<int>() : S.SelectedRows.Cast<DataGridViewRow>().Select(r => wyswietlane[r.Index]).Where(u => u >= 0).OrderBy(u => u).ToList();
			if (h.Count == 0 && fokus >= 0) h.Add(fokus);
			return h.ToArray();
		}
		public void SelectRow(int uchwyt) { int w = wyswietlane.IndexOf(uchwyt); if (S != null && w >= 0 && w < S.RowCount) S.Rows[w].Selected = true; }
		public void UnselectRow(int uchwyt) { int w = wyswietlane.IndexOf(uchwyt); if (S != null && w >= 0 && w < S.RowCount) S.Rows[w].Selected = false; }
		public void ClearSelection() => S?.ClearSelection();
		#endregion

		#region Kolumny siatki
		int KolumnaSiatki(GridColumn k) => S == null ? -1 : S.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == k)?.Index ?? -1;
		protected virtual bool Edytowalny => true;
		protected virtual void Ustawienia() { }
		protected virtual string Naglowek(GridColumn k) => k.Caption;
		/// <summary>Odtwarza kolumny DataGridView z widocznych kolumn widoku.</summary>
		internal void Przebuduj()
		{
			if (S == null || budowanie || GridControl.MainView != this) return;
			budowanie = true;
			try
			{
				Ustawienia();
				S.CurrentCell = null;
				S.Columns.Clear();
				foreach (var k in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
				{
					Type typ = k.ColumnEdit == null ? TypPola(k) : null;
					DataGridViewColumn c = k.ColumnEdit is RepositoryItemCheckEdit || typ == typeof(bool) || typ == typeof(bool?) ? new DataGridViewCheckBoxColumn()
						: k.ColumnEdit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(typ) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
						: k.ColumnEdit is RepositoryItemHyperLinkEdit ? new DataGridViewLinkColumn()
						: (DataGridViewColumn)new DataGridViewTextBoxColumn();
					c.Tag = k;
					c.Name = k.Name;
					c.HeaderText = Naglowek(k);
					c.ToolTipText = k.ToolTip;
					c.Width = Math.Max(k.Width, 5);
					c.SortMode = DataGridViewColumnSortMode.Programmatic;
					c.ReadOnly = !Edytowalny || !k.OptionsColumn.AllowEdit || k.OptionsColumn.ReadOnly || k.ColumnEdit?.ReadOnly == true;
					S.Columns.Add(c);
				}
			}
			finally { budowanie = false; }
			Sortuj();
		}
		internal override void Podlacz(DataGridView s)
		{
			base.Podlacz(s);
			s.CellValueNeeded += (o, e) =>
			{
				int h = wyswietlane[e.RowIndex];
				if (!(s.Columns[e.ColumnIndex].Tag is GridColumn k)) return;
				if (h < 0) { e.Value = e.ColumnIndex == 0 ? TytulGrupy(h) : null; return; }
				object w = Wartosc(wiersze[h], k);
				e.Value = k.ColumnEdit is RepositoryItemCheckEdit ch ? (object)(w is bool b ? b : ch.ValueChecked != null && RepositoryItemLookUpEdit.Rowne(w, ch.ValueChecked))
					: s.Columns[e.ColumnIndex] is DataGridViewImageColumn ? w : s.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)(w is bool b2 && b2) : Tekst(k, w);
			};
			s.CellValuePushed += (o, e) =>
			{
				int h = wyswietlane[e.RowIndex];
				var k = (GridColumn)s.Columns[e.ColumnIndex].Tag;
				object w = e.Value;
				if (k.ColumnEdit is RepositoryItemCheckEdit ch && ch.ValueChecked != null) w = true.Equals(e.Value) ? ch.ValueChecked : ch.ValueUnchecked;
				var edytor = k.ColumnEdit?.NowyEdytor() ?? new TextEdit();
				edytor.EditValue = w;
				if (k.ColumnEdit != null && !k.ColumnEdit.Sprawdz(edytor)) return;
				SetRowCellValue(h, k, edytor.EditValue);
				wypychanie = true;
				try { k.ColumnEdit?.ZmienionoWartosc(edytor); } finally { wypychanie = false; }
			};
			s.CurrentCellDirtyStateChanged += (o, e) => { if (s.CurrentCell is DataGridViewCheckBoxCell) s.CommitEdit(DataGridViewDataErrorContexts.Commit); };
			s.CellEndEdit += (o, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
			s.CellContentClick += (o, e) => { if (e.RowIndex >= 0 && s.Columns[e.ColumnIndex].Tag is GridColumn k && k.ColumnEdit is RepositoryItemHyperLinkEdit) k.ColumnEdit.Kliknieto(new TextEdit { EditValue = GetRowCellValue(wyswietlane[e.RowIndex], k) }); };
			s.CellMouseDown += (o, e) => { if (e.RowIndex >= 0 && s.Columns[e.ColumnIndex].Tag is GridColumn k) k.ColumnEdit?.Wcisnieto(k.ColumnEdit.NowyEdytor(), e); };
			s.CellMouseUp += (o, e) => { if (e.RowIndex >= 0 && s.Columns[e.ColumnIndex].Tag is GridColumn k) k.ColumnEdit?.Puszczono(k.ColumnEdit.NowyEdytor(), e); };
			s.KeyUp += (o, e) => { if (s.CurrentCell?.OwningColumn.Tag is GridColumn k) k.ColumnEdit?.Nacisnieto(k.ColumnEdit.NowyEdytor(), e); };
			s.CurrentCellChanged += (o, e) => { if (!budowanie && s.CurrentCell != null && s.CurrentCell.RowIndex < wyswietlane.Count) FocusedRowHandle = wyswietlane[s.CurrentCell.RowIndex]; };
			s.ColumnHeaderMouseClick += (o, e) =>
			{
				if (e.Button != MouseButtons.Left) return;
				var k = (GridColumn)s.Columns[e.ColumnIndex].Tag;
				var kolejnosc = k.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
				SortInfo.RemoveRange(Grupowanie, SortInfo.Count - Grupowanie);
				k.SortOrder = kolejnosc;
			};
			s.ColumnDisplayIndexChanged += (o, e) =>
			{
				if (budowanie) return;
				budowanie = true;
				try { foreach (DataGridViewColumn c in s.Columns) ((GridColumn)c.Tag).VisibleIndex = c.DisplayIndex; }
				finally { budowanie = false; }
				ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
			};
			s.ColumnWidthChanged += (o, e) => { if (!budowanie) ((GridColumn)e.Column.Tag).Width = e.Column.Width; };
			s.CellToolTipTextNeeded += (o, e) =>
			{
				if (e.RowIndex < 0 && e.ColumnIndex >= 0 && s.Columns[e.ColumnIndex].Tag is GridColumn k && !string.IsNullOrEmpty(k.ToolTip))
					e.ToolTipText = (GridControl.ToolTipController ?? ToolTipController.DefaultController).PrzedPokazaniem(this, k.ToolTip);
			};
		}
		string TytulGrupy(int uchwyt)
		{
			var g = grupy[-uchwyt - 1];
			string tekst = SortInfo[0].Column.Caption + ": " + Tekst(SortInfo[0].Column, g.Klucz);
			foreach (var s in Podsumowania.Where(p => p.Rodzaj == SummaryItemType.Sum))
				tekst += " " + string.Format(string.IsNullOrEmpty(s.Format) ? "{0}" : s.Format, g.Uchwyty.Sum(h => Convert.ToDecimal(GetRowCellValue(h, s.Pole) is object v && !(v is DBNull) ? v : 0)));
			return tekst;
		}
		protected virtual IEnumerable<GridSummaryItem> Podsumowania => new GridSummaryItem[0];
		#endregion

		#region Układ
		/// <summary>Zapisuje układ kolumn (nazwa, widoczność, kolejność, szerokość, sortowanie) jako XML.</summary>
		public override void SaveLayoutToStream(Stream strumien)
		{
			new XElement("Uklad", Columns.Select(k => new XElement("Kolumna", new XAttribute("Nazwa", k.Name), new XAttribute("Indeks", k.VisibleIndex),
				new XAttribute("Szerokosc", k.Width), new XAttribute("Sortowanie", k.SortOrder)))).Save(strumien);
		}
		/// <summary>Odtwarza układ zapisany przez SaveLayoutToStream; układ w innym formacie zostawia kolumny bez zmian.</summary>
		public override void RestoreLayoutFromStream(Stream strumien)
		{
			XElement uklad;
			try { uklad = XElement.Load(strumien); } catch (System.Xml.XmlException) { return; }
			if (uklad.Name != "Uklad") return;
			budowanie = true;
			try
			{
				SortInfo.Clear();
				foreach (var e in uklad.Elements("Kolumna"))
				{
					var k = Columns.Find(c => c.Name == (string)e.Attribute("Nazwa"));
					if (k == null) continue;
					k.VisibleIndex = (int)e.Attribute("Indeks");
					k.Width = (int)e.Attribute("Szerokosc");
					var s = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("Sortowanie"));
					if (s != ColumnSortOrder.None) SortInfo.Add(new GridColumnSortInfo(k, s));
				}
			}
			finally { budowanie = false; }
			Przebuduj();
		}
		#endregion
	}
	public class CustomColumnDataEventArgs : EventArgs
	{
		internal CustomColumnDataEventArgs(GridColumn kolumna, int wiersz, object wartosc, bool odczyt) { Column = kolumna; ListSourceRowIndex = wiersz; Value = wartosc; IsGetData = odczyt; }
		public GridColumn Column { get; }
		public int ListSourceRowIndex { get; }
		public bool IsGetData { get; }
		public object Value { get; set; }
	}
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int biezacy) { FocusedRowHandle = biezacy; }
		public int FocusedRowHandle { get; }
	}
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public class RowAllowEventArgs : EventArgs
	{
		public int RowHandle { get; set; }
	}
	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public GridColumn Column { get; set; }
		public string DisplayText { get; set; }
	}
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
	public enum ShowButtonModeEnum { Default, ShowForFocusedRow, ShowAlways }
	public enum ShowFilterPanelMode { Default, Never }
	public class ViewFilter
	{
		readonly ColumnView widok;
		internal ViewFilter(ColumnView widok) { this.widok = widok; }
		/// <summary>
		/// The column argument is ignored: only the filter text is parsed and added to the view's
		/// other conditions, instead of being set as that column's own filter as XtraGrid does.
		/// </summary>
		public void Add(GridColumn kolumna, ColumnFilterInfo filtr) => widok.DodajFiltr(filtr.Tekst);
	}
}
namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { CellFocus, RowFocus }
	public enum GridMenuType { User, Column, Row }
	public enum GroupDrawMode { Default, Standard }
	public enum GroupFooterShowMode { Hidden, VisibleIfExpanded }
	public class GridOptionsBehavior
	{
		public DefaultBoolean AllowAddRows { get; set; }
		public DefaultBoolean AllowDeleteRows { get; set; }
		public DefaultBoolean AllowFixedGroups { get; set; }
		public bool AutoExpandAllGroups { get; set; }
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
	}
	public class GridOptionsCustomization
	{
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowRowSizing { get; set; }
	}
	public class GridOptionsFilter
	{
		public bool AllowColumnMRUFilterList { get; set; }
	}
	public class GridOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableGroupPanelMenu { get; set; } = true;
	}
	public class GridOptionsPrint
	{
		public bool PrintHorzLines { get; set; }
		public bool PrintVertLines { get; set; }
	}
	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; }
		public bool MultiSelect { get; set; }
	}
	public class GridOptionsView
	{
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public GroupDrawMode GroupDrawMode { get; set; }
		public GroupFooterShowMode GroupFooterShowMode { get; set; }
		public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
		public Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowGroupedColumns { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public DefaultBoolean ShowVerticalLines { get; set; }
	}
	public class GridViewAppearances
	{
		public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
	}
	/// <summary>Widok tabelaryczny: grupowanie, styl komórek, menu kontekstowe, trafienia, eksport do xlsx.</summary>
	public class GridView : ColumnView
	{
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public BorderStyles BorderStyle { get; set; }
		public int DetailHeight { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public int GroupCount { get; set; }
		public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
		public object Images { get; set; }
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event RowCellStyleEventHandler RowCellStyle;
		protected override int Grupowanie => GroupCount;
		protected override void Ustawienia() { S.MultiSelect = OptionsSelection.MultiSelect; S.RowHeadersVisible = OptionsView.ShowIndicator; }
		protected override bool Edytowalny => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
		protected override IEnumerable<GridSummaryItem> Podsumowania => GroupSummary;
		public int RowHeight { set { if (S != null) S.RowTemplate.Height = value; } }
		public int TopRowIndex
		{
			get => S == null || S.FirstDisplayedScrollingRowIndex < 0 ? 0 : S.FirstDisplayedScrollingRowIndex;
			set { if (S != null && S.IsHandleCreated && value >= 0 && value < S.RowCount) S.FirstDisplayedScrollingRowIndex = value; }
		}
		public void BestFitColumns() => S?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
		public GridHitInfo CalcHitInfo(Point p)
		{
			var t = S?.HitTest(p.X, p.Y);
			bool wKomorce = t != null && t.Type == DataGridViewHitTestType.Cell;
			return new GridHitInfo { HitPoint = p, View = this, InRowCell = wKomorce, RowHandle = t != null && t.RowIndex >= 0 ? wyswietlane[t.RowIndex] : BrakWiersza };
		}
		internal override void Podlacz(DataGridView s)
		{
			base.Podlacz(s);
			s.CellBeginEdit += (o, e) => CustomRowCellEdit?.Invoke(this, new CustomRowCellEditEventArgs());
			s.CellFormatting += (o, e) =>
			{
				if (e.RowIndex < 0 || RowCellStyle == null || !(s.Columns[e.ColumnIndex].Tag is GridColumn k)) return;
				var a = new RowCellStyleEventArgs(k);
				RowCellStyle(this, a);
				if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
				if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
				if (a.Appearance.Options.UseFont) e.CellStyle.Font = a.Appearance.Font;
			};
			s.MouseUp += (o, e) =>
			{
				if (e.Button != MouseButtons.Right) return;
				var t = s.HitTest(e.X, e.Y);
				var menu = new Utils.Menu.BaseEditorContainerMenu<Localization.GridStringId> { Wlasciciel = s };
				var typ = GridMenuType.User;
				if (t.Type == DataGridViewHitTestType.ColumnHeader) { typ = GridMenuType.Column; MenuKolumny(menu, (GridColumn)s.Columns[t.ColumnIndex].Tag); }
				else if (t.RowIndex >= 0) { typ = GridMenuType.Row; FocusedRowHandle = wyswietlane[t.RowIndex]; }
				PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(typ, menu, e.Location));
				menu.PokazJesliTrzeba();
			};
		}
		void MenuKolumny(Utils.Menu.DXPopupMenu menu, GridColumn k)
		{
			void Pozycja(Localization.GridStringId id, Action akcja) => menu.Items.Add(new Utils.Menu.DXMenuItem { Caption = Localization.GridLocalizer.Active.GetLocalizedString(id), Klik = (o, e) => akcja() });
			Pozycja(Localization.GridStringId.MenuColumnSortAscending, () => k.SortOrder = ColumnSortOrder.Ascending);
			Pozycja(Localization.GridStringId.MenuColumnSortDescending, () => k.SortOrder = ColumnSortOrder.Descending);
			Pozycja(Localization.GridStringId.MenuColumnClearSorting, () => k.SortOrder = ColumnSortOrder.None);
			Pozycja(Localization.GridStringId.MenuColumnRemoveColumn, () => k.Visible = false);
			Pozycja(Localization.GridStringId.MenuColumnBestFit, () => S.AutoResizeColumn(S.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == k).Index));
			Pozycja(Localization.GridStringId.MenuColumnBestFitAllColumns, BestFitColumns);
		}
		/// <summary>Zapisuje widoczne kolumny i wiersze jako arkusz xlsx (SpreadsheetML w archiwum zip).</summary>
		public void ExportToXlsx(string sciezka)
		{
			var kolumny = VisibleColumns;
			string Komorka(string t) => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(t) + "</t></is></c>";
			var arkusz = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
			arkusz.Append("<row>").Append(string.Concat(kolumny.Select(k => Komorka(k.Caption)))).Append("</row>");
			for (int h = 0; h < RowCount; h++) arkusz.Append("<row>").Append(string.Concat(kolumny.Select(k => Komorka(GetRowCellDisplayText(h, k.FieldName))))).Append("</row>");
			arkusz.Append("</sheetData></worksheet>");
			const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
			var czesci = new Dictionary<string, string>
			{
				["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
				["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
				["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Arkusz1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
				["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
				["xl/worksheets/sheet1.xml"] = arkusz.ToString(),
			};
			using (var zip = new ZipArchive(File.Create(sciezka), ZipArchiveMode.Create))
				foreach (var c in czesci)
					using (var w = new StreamWriter(zip.CreateEntry(c.Key).Open())) w.Write(c.Value);
		}
	}
	public class CustomRowCellEditEventArgs : EventArgs { }
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
	public class PopupMenuShowingEventArgs : EventArgs
	{
		internal PopupMenuShowingEventArgs(GridMenuType typ, Utils.Menu.DXPopupMenu menu, Point p) { MenuType = typ; Menu = menu; Point = p; }
		public Utils.Menu.DXPopupMenu Menu { get; }
		public GridMenuType MenuType { get; }
		public Point Point { get; }
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
	public class RowCellStyleEventArgs : EventArgs
	{
		internal RowCellStyleEventArgs(GridColumn kolumna) { Column = kolumna; }
		public GridColumn Column { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridHitInfo
	{
		public Point HitPoint { get; internal set; }
		public bool InRowCell { get; internal set; }
		public int RowHandle { get; internal set; }
		public BaseView View { get; internal set; }
	}
}
namespace DevExpress.XtraGrid.Views.Card
{
	public class CardOptionsBehavior
	{
		public bool AllowExpandCollapse { get; set; }
		public bool FieldAutoHeight { get; set; }
	}
	public class CardOptionsView
	{
		public bool ShowCardExpandButton { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowQuickCustomizeButton { get; set; }
	}
	/// <summary>Widok kart: wiersze źródła pokazane jako wiersze siatki.</summary>
	public class CardView : ColumnView
	{
		public string CardCaptionFormat { get; set; }
		public int CardWidth { get; set; }
		public CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
		public CardOptionsView OptionsView { get; } = new CardOptionsView();
		public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
		protected override string Naglowek(GridColumn k)
		{
			var e = new RowCellCustomDrawEventArgs { Column = k, DisplayText = k.Caption + ":" };
			CustomDrawCardFieldCaption?.Invoke(this, e);
			return e.DisplayText;
		}
		public CardHitInfo CalcHitInfo(Point p)
		{
			var t = S?.HitTest(p.X, p.Y);
			return new CardHitInfo { HitPoint = p, InCard = t != null && t.RowIndex >= 0, RowHandle = t != null && t.RowIndex >= 0 ? wyswietlane[t.RowIndex] : BrakWiersza };
		}
	}
}
namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
	public class CardHitInfo
	{
		public Point HitPoint { get; internal set; }
		public bool InCard { get; internal set; }
		public int RowHandle { get; internal set; }
	}
}
