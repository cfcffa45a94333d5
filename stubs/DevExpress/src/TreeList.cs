// Stand-in for DevExpress XtraTreeList, written from the callers in WFAukcje: a DataGridView in virtual mode shows the
// expanded nodes, indented in the first column; nodes come from the DataSource's ID/ParentID columns or are added unbound.
using ShowButtonModeEnum = DevExpress.XtraTreeList.ShowButtonModeEnum;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		internal TreeList Drzewo;
		int indeks = -1;
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public string Caption { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public string FieldName { get; set; } = "";
		public FormatInfo Format { get; } = new FormatInfo();
		public string Name { get; set; }
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
		public string ToolTip { get; set; }
		public int Width { get; set; } = 100;
		public int VisibleIndex { get => indeks; set { indeks = value; Drzewo?.Przebuduj(); } }
		public bool Visible { get => indeks >= 0; set { if (value != Visible) VisibleIndex = value ? (Drzewo?.Columns.Max(c => c.VisibleIndex) ?? -1) + 1 : -1; } }
	}
	public class TreeListColumnCollection : List<TreeListColumn>
	{
		readonly TreeList drzewo;
		internal TreeListColumnCollection(TreeList drzewo) { this.drzewo = drzewo; }
		public TreeListColumn this[string pole] => ColumnByFieldName(pole);
		public TreeListColumn ColumnByFieldName(string pole) => Find(c => string.Equals(c.FieldName, pole, StringComparison.OrdinalIgnoreCase));
		public TreeListColumn Add() { var k = new TreeListColumn(); Add(k); return k; }
		public new void Add(TreeListColumn k) { base.Add(k); k.Drzewo = drzewo; drzewo.Przebuduj(); }
		public new void AddRange(IEnumerable<TreeListColumn> kolumny) { foreach (var k in kolumny) Add(k); }
		public new void Clear() { base.Clear(); drzewo.Przebuduj(); }
	}
	public class TreeListOptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool FixedWidth { get; set; }
	}
}
namespace DevExpress.XtraTreeList.Nodes.Operations
{
	public abstract class TreeListOperation
	{
		public abstract void Execute(TreeListNode node);
		public virtual bool NeedsVisitChildren(TreeListNode node) => true;
	}
}
namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>Węzeł: wiersz źródła danych albo wartości kolumn podane przy dodawaniu.</summary>
	public class TreeListNode
	{
		internal readonly TreeList Drzewo;
		internal readonly DataRow Wiersz;
		readonly Dictionary<int, object> wartosci = new Dictionary<int, object>();
		bool rozwiniety;
		internal TreeListNode(TreeList drzewo, TreeListNode rodzic, DataRow wiersz, object[] wartosci)
		{
			Drzewo = drzewo;
			ParentNode = rodzic;
			Wiersz = wiersz;
			Id = drzewo.KolejnyId++;
			Nodes = new TreeListNodes(drzewo, this);
			for (int i = 0; wartosci != null && i < wartosci.Length; i++) this.wartosci[i] = wartosci[i];
		}
		public TreeListNode ParentNode { get; }
		public int Id { get; }
		public TreeListNodes Nodes { get; }
		public bool HasChildren => Nodes.Count > 0;
		internal int Poziom => ParentNode == null ? 0 : ParentNode.Poziom + 1;
		public bool Expanded { get => rozwiniety; set { rozwiniety = value; Drzewo.Odswiez(); } }
		public object this[string pole] { get => GetValue(pole); set => SetValue(pole, value); }
		public object this[int kolumna] { get => GetValue(kolumna); set => SetValue(kolumna, value); }
		public object this[TreeListColumn kolumna] { get => GetValue(kolumna); set => SetValue(kolumna, value); }
		public object GetValue(object kolumna)
		{
			int i = Indeks(kolumna, out string pole);
			if (Wiersz != null) return pole != null && Wiersz.Table.Columns.Contains(pole) ? Wiersz[pole] : null;
			return wartosci.TryGetValue(i, out var w) ? w : null;
		}
		public void SetValue(object kolumna, object wartosc)
		{
			int i = Indeks(kolumna, out string pole);
			if (Wiersz != null) { if (pole != null) Wiersz[pole] = wartosc ?? DBNull.Value; }
			else wartosci[i] = wartosc;
			Drzewo.Siatka.Invalidate();
		}
		public string GetDisplayText(string pole) => (Drzewo.Columns.ColumnByFieldName(pole)?.Format ?? new FormatInfo()).Formatuj(GetValue(pole));
		/// <summary>Kolumna podana nazwą pola, numerem albo obiektem: jej numer i pole.</summary>
		int Indeks(object kolumna, out string pole)
		{
			var k = kolumna as TreeListColumn ?? (kolumna is int n ? (n >= 0 && n < Drzewo.Columns.Count ? Drzewo.Columns[n] : null) : Drzewo.Columns.ColumnByFieldName(kolumna as string));
			pole = k?.FieldName ?? kolumna as string;
			return k != null ? Drzewo.Columns.IndexOf(k) : kolumna is int m ? m : -1;
		}
	}
	public class TreeListNodes : List<TreeListNode>
	{
		readonly TreeList drzewo;
		readonly TreeListNode rodzic;
		internal TreeListNodes(TreeList drzewo, TreeListNode rodzic) { this.drzewo = drzewo; this.rodzic = rodzic; }
		internal void Dodaj(TreeListNode w) => base.Add(w);
		public TreeListNode Add(object wartosci)
		{
			var w = new TreeListNode(drzewo, rodzic, null, wartosci as object[]);
			base.Add(w);
			drzewo.Odswiez();
			return w;
		}
	}
}
namespace DevExpress.XtraTreeList.ViewInfo
{
	public class RowInfo
	{
		public TreeListNode Node { get; internal set; }
	}
	public class TreeListViewInfo
	{
		readonly TreeList drzewo;
		internal TreeListViewInfo(TreeList drzewo) { this.drzewo = drzewo; }
		public RowInfo GetRowInfoByPoint(Point p) { var w = drzewo.CalcHitInfo(p).Node; return w == null ? null : new RowInfo { Node = w }; }
	}
}
namespace DevExpress.XtraTreeList
{
	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public AppearanceObject Appearance { get; internal set; }
		public Rectangle Bounds { get; internal set; }
		public string CellText { get; internal set; }
		public Graphics Graphics { get; internal set; }
		public TreeListNode Node { get; internal set; }
		public bool Handled { get; set; }
	}
	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
	public class FocusedNodeChangedEventArgs : EventArgs
	{
		public TreeListNode Node { get; internal set; }
	}
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
	public enum ShowButtonModeEnum { Default, ShowForFocusedRow, ShowForFocusedNode }
	/// <summary>Drzewo z kolumnami: węzły rozwinięte pokazane jako wiersze DataGridView; klik w wcięcie rozwija/zwija węzeł.</summary>
	public class TreeList : Control, ISupportInitialize
	{
		internal readonly DataGridView Siatka = new DataGridView
		{
			Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window
		};
		internal int KolejnyId;
		List<TreeListNode> widoczne = new List<TreeListNode>();
		object zrodlo;
		TreeListNode fokus;
		int wstrzymanie;
		bool budowanie;
		public TreeList()
		{
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this, null);
			ViewInfo = new TreeListViewInfo(this);
			Controls.Add(Siatka);
			Siatka.KeyDown += (s, e) => OnKeyDown(e);
			Siatka.DoubleClick += (s, e) => OnDoubleClick(e);
			Siatka.MouseUp += (s, e) => OnMouseUp(e);
			Siatka.CellValueNeeded += (s, e) =>
			{
				var w = widoczne[e.RowIndex];
				var k = (TreeListColumn)Siatka.Columns[e.ColumnIndex].Tag;
				string tekst = k.Format.Formatuj(w.GetValue(k));
				// Indentation is four spaces per level, with a plus or minus sign standing in for
				// the expand button, so TreeLevelWidth and ShowButtonMode have no effect, unlike
				// DevExpress, which draws tree buttons and indents by TreeLevelWidth.
				e.Value = e.ColumnIndex == 0 ? new string(' ', w.Poziom * 4) + (w.HasChildren ? (w.Expanded ? "− " : "+ ") : "  ") + tekst : tekst;
			};
			Siatka.CellValuePushed += (s, e) => widoczne[e.RowIndex].SetValue(Siatka.Columns[e.ColumnIndex].Tag, e.Value);
			Siatka.CellBeginEdit += (s, e) =>
			{
				var a = new CancelEventArgs();
				ShowingEditor?.Invoke(this, a);
				e.Cancel = a.Cancel;
				if (!a.Cancel) BeginInvoke(new Action(() => ShownEditor?.Invoke(this, EventArgs.Empty)));
			};
			Siatka.CellMouseClick += (s, e) =>
			{
				if (e.RowIndex < 0 || e.ColumnIndex != 0) return;
				var w = widoczne[e.RowIndex];
				// A click in the first column's indent zone toggles the node instead of a button
				// click: at level 1 with a 16-pixel font the zone is (1+1)*4*16/2 = 64 pixels
				// wide.
				if (w.HasChildren && e.X < (w.Poziom + 1) * 4 * Font.Height / 2) w.Expanded = !w.Expanded;
			};
			Siatka.CurrentCellChanged += (s, e) => { if (!budowanie && Siatka.CurrentCell != null) FocusedNode = widoczne[Siatka.CurrentCell.RowIndex]; };
			Siatka.CellPainting += (s, e) =>
			{
				if (e.RowIndex < 0 || CustomDrawNodeCell == null) return;
				// The appearance passed to CustomDrawNodeCell carries only the cell font, unlike
				// DevExpress, which supplies the cell's full colours and font.
				var a = new CustomDrawNodeCellEventArgs { Graphics = e.Graphics, Bounds = e.CellBounds, CellText = e.FormattedValue?.ToString(), Node = widoczne[e.RowIndex], Appearance = new AppearanceObject { Font = e.CellStyle.Font } };
				CustomDrawNodeCell(this, a);
				e.Handled = a.Handled;
			};
		}
		public TreeListColumnCollection Columns { get; }
		public TreeListNodes Nodes { get; }
		public TreeListViewInfo ViewInfo { get; }
		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		public BorderStyles BorderStyle { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public int MinWidth { get; set; }
		/// <summary>
		/// RowHeight, MinWidth and TreeLevelWidth are only stored; the grid keeps its own row
		/// heights and widths, unlike DevExpress, which applies them.
		/// </summary>
		public int RowHeight { get; set; }
		public int TreeLevelWidth { get; set; }
		public ShowButtonModeEnum ShowButtonMode { get; set; }
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
		public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
		public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
		public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event EventHandler Load;
		public event CancelEventHandler ShowingEditor;
		public event EventHandler ShownEditor;
		protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }

		/// <summary>Źródło (DataTable): węzły z kolumn ID i ParentID; wiersz bez rodzica w tabeli jest korzeniem.</summary>
		public object DataSource
		{
			get => zrodlo;
			set
			{
				zrodlo = value;
				Nodes.Clear();
				// Nodes come only from a DataTable with an ID column, and the key and parent
				// columns are fixed as ID and ParentID, whereas DevExpress binds other list
				// sources and reads these names from KeyFieldName and ParentFieldName, which
				// default to them.
				if (value is DataTable t && t.Columns.Contains("ID"))
				{
					if (Columns.Count == 0) PopulateColumns();
					var wezly = new Dictionary<string, TreeListNode>();
					bool maRodzica = t.Columns.Contains("ParentID");
					void Dodaj(DataRow r, TreeListNode rodzic)
					{
						var w = new TreeListNode(this, rodzic, r, null);
						(rodzic?.Nodes ?? Nodes).Dodaj(w);
						wezly[r["ID"].ToString()] = w;
						foreach (DataRow d in t.Rows) if (maRodzica && d["ParentID"].ToString() == r["ID"].ToString() && d != r) Dodaj(d, w);
					}
					var id = new HashSet<string>(t.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
					foreach (DataRow r in t.Rows) if (!maRodzica || !id.Contains(r["ParentID"].ToString())) Dodaj(r, null);
				}
				Przebuduj();
			}
		}
		public void PopulateColumns()
		{
			if (!(zrodlo is DataTable t)) return;
			Columns.Clear();
			foreach (DataColumn c in t.Columns)
				if (OptionsBehavior.PopulateServiceColumns || !new[] { "ID", "ParentID" }.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase))
					Columns.Add(new TreeListColumn { FieldName = c.ColumnName, Caption = c.ColumnName, Name = "col" + c.ColumnName, Visible = true });
		}
		public TreeListNode AppendNode(object wartosci, TreeListNode rodzic) => (rodzic?.Nodes ?? Nodes).Add(wartosci);
		public void ClearNodes() { Nodes.Clear(); Odswiez(); }
		public void BeginUnboundLoad() => BeginUpdate();
		public void EndUnboundLoad() => EndUpdate();
		public void BeginUpdate() => wstrzymanie++;
		public void EndUpdate() { if (--wstrzymanie <= 0) { wstrzymanie = 0; Przebuduj(); } }
		void ISupportInitialize.BeginInit() => BeginUpdate();
		void ISupportInitialize.EndInit() => EndUpdate();
		public void LayoutChanged() => Siatka.Invalidate();
		public void BestFitColumns() => Siatka.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
		public void ExpandAll()
		{
			void Rozwin(TreeListNodes w) { foreach (var n in w) { n.Expanded = true; Rozwin(n.Nodes); } }
			BeginUpdate(); Rozwin(Nodes); EndUpdate();
		}
		public TreeListNode GetNodeByVisibleIndex(int i) => i >= 0 && i < widoczne.Count ? widoczne[i] : null;
		public void MoveNextVisible() => FocusedNode = GetNodeByVisibleIndex(widoczne.IndexOf(fokus) + 1) ?? fokus;
		public void MovePrevVisible() => FocusedNode = GetNodeByVisibleIndex(widoczne.IndexOf(fokus) - 1) ?? fokus;
		public TreeListColumn FocusedColumn => Siatka.CurrentCell?.OwningColumn.Tag as TreeListColumn ?? Columns.FirstOrDefault(c => c.Visible);
		public void ShowEditor() => Siatka.BeginEdit(true);
		public TreeListHitInfo CalcHitInfo(Point p) { var t = Siatka.HitTest(p.X, p.Y); return new TreeListHitInfo { Node = t.RowIndex >= 0 ? widoczne[t.RowIndex] : null }; }
		public TreeListNode FocusedNode
		{
			get => fokus;
			set
			{
				if (value == fokus) return;
				for (var r = value?.ParentNode; r != null; r = r.ParentNode) if (!r.Expanded) r.Expanded = true;
				fokus = value;
				int w = widoczne.IndexOf(value);
				if (w >= 0 && Siatka.Columns.Count > 0 && Siatka.CurrentCell?.RowIndex != w)
				{
					budowanie = true;
					try { Siatka.CurrentCell = Siatka[Siatka.CurrentCell?.ColumnIndex ?? 0, w]; }
					catch (ArgumentOutOfRangeException) { } // Mono: drzewo zbyt niskie, by pokazać wiersz
					finally { budowanie = false; }
				}
				FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs { Node = value });
			}
		}
		/// <summary>Odtwarza kolumny siatki z widocznych kolumn drzewa.</summary>
		internal void Przebuduj()
		{
			if (wstrzymanie > 0) return;
			budowanie = true;
			try
			{
				Siatka.CurrentCell = null;
				Siatka.Columns.Clear();
				foreach (var k in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
					Siatka.Columns.Add(new DataGridViewTextBoxColumn { Tag = k, HeaderText = k.Caption ?? k.FieldName, ToolTipText = k.ToolTip, Width = k.Width, SortMode = DataGridViewColumnSortMode.NotSortable, ReadOnly = !OptionsBehavior.Editable || !k.OptionsColumn.AllowEdit });
			}
			finally { budowanie = false; }
			Odswiez();
		}
		/// <summary>Układa wiersze siatki z rozwiniętych węzłów.</summary>
		internal void Odswiez()
		{
			if (wstrzymanie > 0) return;
			widoczne = new List<TreeListNode>();
			void Dodaj(TreeListNodes w) { foreach (var n in w) { widoczne.Add(n); if (n.Expanded) Dodaj(n.Nodes); } }
			Dodaj(Nodes);
			budowanie = true;
			try { Siatka.CurrentCell = null; Siatka.RowCount = 0; if (Siatka.ColumnCount > 0) Siatka.RowCount = widoczne.Count; } finally { budowanie = false; }
			if (fokus != null && !widoczne.Contains(fokus)) fokus = null;
			var f = fokus ?? widoczne.FirstOrDefault();
			// Clearing fokus first keeps FocusedNode from returning early, so FocusedNodeChanged
			// fires after every refresh that leaves a node to focus, even when it is the same
			// node; DevExpress raises the event only when focus actually moves.
			fokus = null;
			FocusedNode = f;
		}
	}
	public class TreeListAppearanceCollection
	{
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
	}
	public class TreeListHitInfo
	{
		public TreeListNode Node { get; internal set; }
	}
	public class TreeListOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool PopulateServiceColumns { get; set; }
	}
	public class TreeListOptionsClipboard
	{
		public DefaultBoolean AllowCopy { get; set; }
		public DefaultBoolean CopyNodeHierarchy { get; set; }
	}
	public class TreeListOptionsCustomization
	{
		public bool AllowColumnMoving { get; set; }
	}
	public class TreeListOptionsLayout
	{
		public bool AddNewColumns { get; set; }
	}
	public class TreeListOptionsMenu
	{
		public bool EnableColumnMenu { get; set; }
	}
	public class TreeListOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; }
	}
	public class TreeListOptionsView
	{
		public bool ShowIndicator { get; set; }
	}
}
