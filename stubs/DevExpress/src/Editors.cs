// Stand-in for DevExpress WinForms (XtraEditors), written from the callers in WFAukcje on plain System.Windows.Forms:
// every editor is a control hosting one ordinary WinForms control and keeps its value in EditValue.
using System.Text.RegularExpressions;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

namespace DevExpress.XtraEditors
{
	/// <summary>Wspólna podstawa kontrolek: podpowiedzi i wygląd.</summary>
	public class BaseControl : Control
	{
		string podpowiedz;
		SuperToolTip superPodpowiedz;
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public ToolTipController ToolTipController { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public string ToolTip { get => podpowiedz; set { podpowiedz = value; UstawPodpowiedz(value); } }
		public SuperToolTip SuperTip { get => superPodpowiedz; set { superPodpowiedz = value; UstawPodpowiedz(value?.Tekst); } }

		void UstawPodpowiedz(string tekst)
		{
			var kontroler = ToolTipController ?? ToolTipController.DefaultController;
			kontroler.Ustaw(this, tekst);
			foreach (Control c in Controls) kontroler.Ustaw(c, tekst);
		}
	}
	public class BaseStyleControl : BaseControl
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BorderStyles BorderStyle { get; set; }
		protected override void OnCreateControl() { base.OnCreateControl(); Appearance.Zastosuj(this); }
	}
	/// <summary>Edytor: kontrolka z jedną wewnętrzną kontrolką WinForms; wartość w EditValue, zmiany zgłaszane przez EditValueChanged.</summary>
	public abstract class BaseEdit : BaseControl, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		object wartosc;
		protected bool Wypelnianie;
		protected readonly Control Pole;

		protected BaseEdit(Control pole)
		{
			// klawiatura (Tab) i Focus() trafiają do wewnętrznej kontrolki, w której się pisze
			SetStyle(ControlStyles.Selectable, false);
			Pole = pole;
			pole.Dock = DockStyle.Fill;
			Controls.Add(pole);
			pole.Click += (s, e) => OnClick(e);
			pole.DoubleClick += (s, e) => OnDoubleClick(e);
			pole.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
			pole.MouseDown += (s, e) => OnMouseDown(e);
			pole.MouseUp += (s, e) => OnMouseUp(e);
			pole.KeyDown += (s, e) => OnKeyDown(e);
			pole.KeyUp += (s, e) => OnKeyUp(e);
			pole.KeyPress += (s, e) => OnKeyPress(e);
			pole.DragEnter += (s, e) => OnDragEnter(e);
			pole.DragOver += (s, e) => OnDragOver(e);
			pole.DragDrop += (s, e) => OnDragDrop(e);
			pole.TextChanged += (s, e) => OnTextChanged(e);
		}
		public bool EnterMoveNextControl { get; set; }
		public object MenuManager { get; set; }
		public object OldEditValue { get; private set; }
		public event EventHandler EditValueChanged;
		public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; Pole.AllowDrop = value; } }
		public override string Text { get => Pole.Text; set => Pole.Text = value; }

		public virtual object EditValue
		{
			get => wartosc;
			set
			{
				if (Equals(wartosc, value)) return;
				OldEditValue = wartosc;
				wartosc = value;
				Wypelnianie = true;
				try { Pokaz(); } finally { Wypelnianie = false; }
				OnEditValueChanged();
			}
		}
		/// <summary>Przenosi EditValue do wewnętrznej kontrolki.</summary>
		protected abstract void Pokaz();
		/// <summary>Przenosi ustawienia Properties do wewnętrznej kontrolki.</summary>
		protected virtual void Zastosuj() { }
		protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
		/// <summary>Wartość wpisana przez użytkownika w wewnętrznej kontrolce.</summary>
		protected void Wpisano(object nowa) { if (!Wypelnianie) EditValue = nowa; }
		protected override void OnCreateControl() { base.OnCreateControl(); Zastosuj(); }
		protected override void OnEnter(EventArgs e) { Zastosuj(); base.OnEnter(e); }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Pole.Focus(); }
	}
	public class TextEdit : BaseEdit
	{
		public TextEdit() : this(new TextBox()) { }
		protected TextEdit(Control pole) : base(pole)
		{
			if (pole is TextBox t) t.TextChanged += (s, e) => Wpisano(t.Text);
			// Maska liczbowa ustawiona po EditValue-tekście ("0.00") pokazuje go jako liczbę w formacie maski ("D0" -> "0").
			Wlasciwosci.PoInicjalizacji = () =>
			{
				if (Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.Numeric || !(EditValue is string s) || !decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal d)) return;
				Wypelnianie = true;
				try { Pole.Text = Properties.DisplayFormat.Formatuj(Properties.DisplayFormat.FormatString.StartsWith("D") ? (object)(long)d : d); } finally { Wypelnianie = false; }
			};
		}
		public RepositoryItemTextEdit Properties => Wlasciwosci;
		internal virtual RepositoryItemTextEdit Wlasciwosci { get; } = new RepositoryItemTextEdit();
		protected override void Pokaz() { string t = Properties.DisplayFormat.Formatuj(EditValue); if (Pole.Text != t) Pole.Text = t; }
		/// <summary>
		/// Properties reach the TextBox only when the control is created or entered, so a later
		/// change of ReadOnly, MaxLength or PasswordChar has no effect until the next entry,
		/// whereas DevExpress applies property changes at once. Properties.Mask is not applied to
		/// typing, so any text is accepted, unlike a DevExpress mask, which limits input.
		/// </summary>
		protected override void Zastosuj()
		{
			if (!(Pole is TextBox t)) return;
			t.ReadOnly = Properties.ReadOnly;
			if (Properties.MaxLength > 0) t.MaxLength = Properties.MaxLength;
			t.PasswordChar = Properties.PasswordChar;
		}
	}
	public class MemoEdit : TextEdit
	{
		public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }) { }
		public new RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
		internal override RepositoryItemTextEdit Wlasciwosci => Properties;
	}
	public class ButtonEdit : TextEdit
	{
		public ButtonEdit() { }
		protected ButtonEdit(Control pole) : base(pole) { }
		public new RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
		internal override RepositoryItemTextEdit Wlasciwosci => Properties;
	}
	public class PopupBaseEdit : ButtonEdit
	{
		protected PopupBaseEdit(Control pole) : base(pole)
		{
			if (pole is ComboBox c) { c.DropDown += (s, e) => OnPopup(); c.DropDownClosed += (s, e) => Closed?.Invoke(this, new ClosedEventArgs()); }
		}
		public event ClosedEventHandler Closed;
		public event EventHandler Popup;
		protected virtual void OnPopup() => Popup?.Invoke(this, EventArgs.Empty);
	}
	/// <summary>Lista rozwijana: EditValue to wybrana pozycja Properties.Items albo wpisany tekst.</summary>
	public class ComboBoxEdit : PopupBaseEdit
	{
		readonly ComboBox lista;
		public ComboBoxEdit() : base(new ComboBox())
		{
			lista = (ComboBox)Pole;
			lista.SelectedIndexChanged += (s, e) => { if (lista.SelectedIndex >= 0) Wpisano(Properties.Items[lista.SelectedIndex]); };
			lista.TextChanged += (s, e) => { if (!Wypelnianie && lista.SelectedIndex < 0 && Properties.TextEditStyle == TextEditStyles.Standard) EditValue = lista.Text; };
			lista.KeyPress += (s, e) => e.Handled = Properties.TextEditStyle != TextEditStyles.Standard;
		}
		public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)Wlasciwosci;
		internal override RepositoryItemTextEdit Wlasciwosci { get; } = new RepositoryItemComboBox();
		/// <summary>Tekst ustawiony z kodu jest nową wartością, ze zdarzeniami jak przy wyborze pozycji.</summary>
		public override string Text { get => base.Text; set => EditValue = value; }
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }
		public int SelectedIndex
		{
			get => Properties.Items.FindIndex(i => Equals(i, EditValue) || i?.ToString() == EditValue?.ToString() && EditValue != null);
			set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
		}
		protected override void OnPopup() { Wypelnianie = true; try { Pokaz(); } finally { Wypelnianie = false; } base.OnPopup(); }
		protected override void Pokaz()
		{
			if (!lista.Items.Cast<object>().SequenceEqual(Properties.Items))
			{
				lista.Items.Clear();
				lista.Items.AddRange(Properties.Items.ToArray());
			}
			lista.SelectedIndex = SelectedIndex;
			if (lista.SelectedIndex < 0) lista.Text = EditValue?.ToString() ?? "";
		}
		protected override void OnEditValueChanged()
		{
			SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			SelectedValueChanged?.Invoke(this, EventArgs.Empty);
			base.OnEditValueChanged();
		}
	}
	/// <summary>Wybór wiersza ze źródła danych: pokazuje DisplayMember, EditValue to ValueMember wybranego wiersza.</summary>
	public class LookUpEdit : PopupBaseEdit
	{
		readonly ComboBox lista;
		public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
		{
			lista = (ComboBox)Pole;
			lista.SelectedIndexChanged += (s, e) => { if (!Wypelnianie && lista.SelectedIndex >= 0) ItemIndex = lista.SelectedIndex; };
		}
		public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)Wlasciwosci;
		internal override RepositoryItemTextEdit Wlasciwosci { get; } = new RepositoryItemLookUpEdit();
		public int ItemIndex
		{
			get { var w = Properties.Wiersze(); for (int i = 0; i < w.Count; i++) if (RepositoryItemLookUpEdit.Rowne(RepositoryItemLookUpEdit.Pobierz(w[i], Properties.PoleWartosci), EditValue)) return i; return -1; }
			set { var w = Properties.Wiersze(); EditValue = value >= 0 && value < w.Count ? RepositoryItemLookUpEdit.Pobierz(w[value], Properties.PoleWartosci) : null; }
		}
		public object GetSelectedDataRow() { int i = ItemIndex; return i >= 0 ? Properties.Wiersze()[i] : null; }
		protected override void OnPopup() { Zastosuj(); base.OnPopup(); }
		/// <summary>Wiersze bieżącego źródła trafiają do listy także przy wejściu do edytora, więc strzałki na zamkniętej liście wybierają z nich.</summary>
		protected override void Zastosuj() { Wypelnianie = true; try { Pokaz(); } finally { Wypelnianie = false; } }
		protected override void Pokaz()
		{
			lista.Items.Clear();
			// Only the DisplayMember value of each row is listed; Columns and ShowHeader are
			// ignored, where DevExpress shows a popup table with those columns.
			foreach (var w in Properties.Wiersze()) lista.Items.Add(RepositoryItemLookUpEdit.Pobierz(w, Properties.PoleWyswietlane)?.ToString() ?? "");
			lista.SelectedIndex = ItemIndex;
		}
	}
	public class CheckEdit : BaseEdit
	{
		readonly CheckBox pole;
		public CheckEdit() : base(new CheckBox())
		{
			pole = (CheckBox)Pole;
			pole.CheckedChanged += (s, e) => Wpisano(Properties.ValueChecked != null ? (pole.Checked ? Properties.ValueChecked : Properties.ValueUnchecked) : pole.Checked);
		}
		public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
		public event EventHandler CheckedChanged;
		public bool Checked
		{
			get => EditValue is bool b ? b : EditValue != null && Properties.ValueChecked != null && RepositoryItemLookUpEdit.Rowne(EditValue, Properties.ValueChecked);
			set => EditValue = Properties.ValueChecked != null ? (value ? Properties.ValueChecked : Properties.ValueUnchecked) : value;
		}
		public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
		protected override void Pokaz() { pole.Checked = Checked; }
		protected override void Zastosuj()
		{
			pole.Text = Properties.Caption;
			pole.AutoCheck = !Properties.ReadOnly;
			// ValueChecked/ValueUnchecked ustawione po EditValue zmieniają to, co pole pokazuje
			Wypelnianie = true; try { Pokaz(); } finally { Wypelnianie = false; }
		}
		protected override void OnEditValueChanged() { CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnEditValueChanged(); }
	}
	public class SpinEdit : ButtonEdit
	{
		readonly NumericUpDown pole;
		public SpinEdit() : base(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 })
		{
			pole = (NumericUpDown)Pole;
			pole.ValueChanged += (s, e) => Wpisano(pole.Value);
			// wejście w pole zaznacza liczbę, więc wpisana ją zastępuje
			pole.Enter += (s, e) => pole.Select(0, pole.Text.Length);
			// Mono nie zawsze przyjmuje wpisany tekst przy wyjściu z pola (pierwsza zmiana po ustawieniu Value nie jest uznana
			// za edycję, a Tab nie sprawdza tekstu), więc liczbę z tekstu bierze wyjście z pola
			foreach (Control c in pole.Controls) c.Leave += (s, e) => { if (decimal.TryParse(pole.Text, out decimal d)) pole.Value = Math.Min(pole.Maximum, Math.Max(pole.Minimum, d)); };
			EditValue = 0m;
		}
		public new RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
		internal override RepositoryItemTextEdit Wlasciwosci => Properties;
		public decimal Value { get => EditValue == null ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
		protected override void Pokaz() { pole.Value = Math.Min(pole.Maximum, Math.Max(pole.Minimum, Value)); }
		protected override void Zastosuj()
		{
			pole.ReadOnly = Properties.ReadOnly;
			pole.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
			if (Properties.MinValue != 0 || Properties.MaxValue != 0) { pole.Minimum = Properties.MinValue; pole.Maximum = Properties.MaxValue; }
		}
	}
	/// <summary>Data: EditValue to DateTime albo null (pole niezaznaczone).</summary>
	public class DateEdit : PopupBaseEdit
	{
		readonly DateTimePicker pole;
		public DateEdit() : this(DateTimePickerFormat.Short) { }
		protected DateEdit(DateTimePickerFormat format) : base(new DateTimePicker { Format = format, ShowCheckBox = true, Checked = false })
		{
			pole = (DateTimePicker)Pole;
			pole.ValueChanged += (s, e) => Wpisano(pole.Checked ? (object)pole.Value : null);
		}
		public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
		internal override RepositoryItemTextEdit Wlasciwosci => Properties;
		/// <summary>Pusty, gdy EditValue nie jest datą (pole niezaznaczone).</summary>
		public override string Text { get => EditValue is DateTime ? base.Text : ""; }
		protected override void Pokaz()
		{
			if (EditValue is DateTime d) pole.Value = d < pole.MinDate ? pole.MinDate : d;
			pole.Checked = EditValue is DateTime;
		}
	}
	public class TimeEdit : DateEdit
	{
		public TimeEdit() : base(DateTimePickerFormat.Time) { }
	}
	/// <summary>Grupa przycisków opcji z Properties.Items; EditValue to Value wybranej pozycji.</summary>
	public class RadioGroup : BaseEdit
	{
		public RadioGroup() : base(new Panel()) { }
		public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
		public event EventHandler SelectedIndexChanged;
		public int SelectedIndex => Properties.Items.FindIndex(i => RepositoryItemLookUpEdit.Rowne(i.Value, EditValue));
		protected override void Zastosuj()
		{
			if (Pole.Controls.Count != Properties.Items.Count)
			{
				Pole.Controls.Clear();
				int kolumny = Math.Max(1, Properties.Columns == 0 ? Properties.Items.Count : Properties.Columns);
				for (int i = 0; i < Properties.Items.Count; i++)
				{
					var item = Properties.Items[i];
					var rb = new RadioButton { Text = item.Description, AutoSize = true, Left = i % kolumny * Math.Max(1, Width / kolumny), Top = i / kolumny * 22 };
					rb.CheckedChanged += (s, e) => { if (rb.Checked) Wpisano(item.Value); };
					Pole.Controls.Add(rb);
				}
			}
			for (int i = 0; i < Pole.Controls.Count; i++) Pole.Controls[i].Enabled = Properties.Items[i].Enabled;
			Wypelnianie = true; try { Pokaz(); } finally { Wypelnianie = false; }
		}
		protected override void Pokaz()
		{
			if (Pole.Controls.Count != Properties.Items.Count) return;
			for (int i = 0; i < Pole.Controls.Count; i++) ((RadioButton)Pole.Controls[i]).Checked = i == SelectedIndex;
		}
		protected override void OnEditValueChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); base.OnEditValueChanged(); }
	}
	/// <summary>Obraz: EditValue to Image albo bajty obrazu.</summary>
	public class PictureEdit : BaseEdit
	{
		readonly PictureBox pole;
		public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }) { pole = (PictureBox)Pole; }
		public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
		public BorderStyles BorderStyle { get; set; }
		public Image Image { get => pole.Image; set => EditValue = value; }
		public void LoadAsync(string adres) => pole.LoadAsync(adres);
		protected override void Pokaz()
		{
			pole.Image = EditValue is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : EditValue as Image;
		}
		protected override void Zastosuj() { pole.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
	}
	/// <summary>Lista rozwijana z pozycjami do zaznaczania; EditValue to wartości zaznaczonych pozycji rozdzielone przecinkiem.</summary>
	public class CheckedComboBoxEdit : PopupBaseEdit
	{
		public CheckedComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DropDownHeight = 1 })
		{
			((ComboBox)Pole).DropDown += (s, e) =>
			{
				var menu = new ContextMenuStrip();
				foreach (var item in Properties.Items)
				{
					var m = new ToolStripMenuItem(item.ToString()) { Checked = item.CheckState == CheckState.Checked, CheckOnClick = true };
					m.CheckedChanged += (o, a) => { item.CheckState = m.Checked ? CheckState.Checked : CheckState.Unchecked; EditValue = string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value)); };
					menu.Items.Add(m);
				}
				menu.Show(this, new Point(0, Height));
			};
		}
		public new RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();
		internal override RepositoryItemTextEdit Wlasciwosci => Properties;
		protected override void Pokaz()
		{
			var wartosci = (EditValue?.ToString() ?? "").Split(',').Select(s => s.Trim()).ToList();
			foreach (var item in Properties.Items) item.CheckState = wartosci.Contains(item.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
			var c = (ComboBox)Pole;
			c.Items.Clear();
			c.Items.Add(string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked)));
			c.SelectedIndex = 0;
		}
	}
	/// <summary>Etykieta rysująca swój tekst (znaczniki HTML pominięte).</summary>
	public class LabelControl : BaseStyleControl
	{
		LabelAutoSizeMode rozmiar;
		public LabelControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); BackColor = Color.Transparent; }
		public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
		public LabelAutoSizeMode AutoSizeMode { get => rozmiar; set { rozmiar = value; Dopasuj(); } }
		public ImageAlignToText ImageAlignToText { get; set; }
		public LineLocation LineLocation { get; set; }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Dopasuj(); Invalidate(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Dopasuj(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); if (rozmiar == LabelAutoSizeMode.Vertical) Dopasuj(); }
		/// <summary>Rozmiar według tekstu: cały (Default, Horizontal) albo wysokość przy danej szerokości (Vertical); None zostawia rozmiar.</summary>
		void Dopasuj()
		{
			string tekst = Regex.Replace(Text ?? "", "<[^>]*>", "");
			if (rozmiar == LabelAutoSizeMode.Vertical) Height = TextRenderer.MeasureText(tekst, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding).Height;
			else if (rozmiar != LabelAutoSizeMode.None) Size = TextRenderer.MeasureText(tekst, Font, Size.Empty, TextFormatFlags.NoPadding);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			var wyrownanie = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
			TextRenderer.DrawText(e.Graphics, Regex.Replace(Text ?? "", "<[^>]*>", ""), Font, ClientRectangle, ForeColor, wyrownanie | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
		}
	}
	public class HyperlinkLabelControl : LabelControl
	{
		public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
	}
	public class BaseButton : BaseStyleControl, IButtonControl
	{
		protected readonly Button Przycisk = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };
		public BaseButton()
		{
			Controls.Add(Przycisk);
			Przycisk.Click += (s, e) => PerformClick();
		}
		public BorderStyles ButtonStyle { get; set; }
		public DialogResult DialogResult { get; set; }
		public DefaultBoolean ShowFocusRectangle { get; set; }
		void IButtonControl.NotifyDefault(bool domyslny) { }
		public void PerformClick()
		{
			if (!Enabled) return;
			if (DialogResult != DialogResult.None && FindForm() is Form f) f.DialogResult = DialogResult;
			OnClick(EventArgs.Empty);
		}
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Przycisk.Text = Text; }
	}
	public class SimpleButton : BaseButton
	{
		public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Przycisk.Image = value; } }
		public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			Przycisk.Image = ImageOptions.Image;
			// ImageOptions.Location is ignored: an image with text always sits before the text,
			// whereas DevExpress places it by that setting.
			if (ImageOptions.Image != null && Text != "") Przycisk.TextImageRelation = TextImageRelation.ImageBeforeText;
		}
	}
	public class SimpleButtonImageOptions
	{
		public Image Image { get; set; }
		public ImageLocation Location { get; set; }
	}
	/// <summary>Przycisk, który po kliknięciu rozwija przypięte menu (DropDownControl).</summary>
	public class DropDownButton : SimpleButton
	{
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public object DropDownControl { get; set; }
		/// <summary>
		/// Any click raises Click and then opens the menu, whereas a DevExpress drop-down button by
		/// default raises Click from its main part and opens the menu from its arrow.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			(DropDownControl as PopupMenu)?.Pokaz(this, new Point(0, Height));
		}
	}
	public enum DropDownArrowStyle { Default, Show, Hide }
	public enum ImageAlignToText { None, LeftCenter }
	public enum ImageLocation { Default, MiddleCenter, MiddleLeft, TopLeft, MiddleRight }
	public enum LabelAutoSizeMode { Default, Vertical, None, Horizontal }
	public enum LineLocation { Default, Right, Left }
	public class PanelControl : Panel, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public new BorderStyles BorderStyle { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		protected override void OnCreateControl() { base.OnCreateControl(); Appearance.Zastosuj(this); }
	}
	/// <summary>Panel z tytułem (Text) w górnym pasku.</summary>
	public class GroupControl : PanelControl
	{
		public GroupControl() { Padding = new Padding(2, 20, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Point(4, 3), ForeColor);
		}
	}
	public class SplitGroupPanel : GroupControl
	{
		public SplitGroupPanel() { Padding = Padding.Empty; }
		public int MinSize { get; set; }
		/// <summary>Rozmiar panelu wyznacza SplitterPosition, nie skalowanie okna; skalowana jest tylko zawartość.</summary>
		protected override void ScaleControl(SizeF skala, BoundsSpecified zakres) => base.ScaleControl(skala, zakres & BoundsSpecified.Location);
		protected override void OnPaint(PaintEventArgs e) { }
	}
	/// <summary>Dwa panele z przesuwanym rozdzielaczem; SplitterPosition to rozmiar panelu stałego (FixedPanel).</summary>
	public class SplitContainerControl : BaseStyleControl, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly Splitter rozdzielacz = new Splitter();
		bool poziomo = true;
		SplitFixedPanel staly = SplitFixedPanel.Panel1;
		SplitPanelVisibility widocznosc;
		int pozycja = 100;
		public SplitContainerControl()
		{
			Controls.Add(Panel2);
			Controls.Add(rozdzielacz);
			Controls.Add(Panel1);
			rozdzielacz.SplitterMoved += (s, e) => { pozycja = poziomo ? PanelStaly.Width : PanelStaly.Height; SplitterMoved?.Invoke(this, EventArgs.Empty); };
			Uloz();
		}
		public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
		public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
		public event EventHandler SplitterMoved;
		public bool Horizontal { get => poziomo; set { poziomo = value; Uloz(); } }
		public SplitFixedPanel FixedPanel { get => staly; set { staly = value; Uloz(); } }
		public SplitPanelVisibility PanelVisibility { get => widocznosc; set { widocznosc = value; Uloz(); } }
		public int SplitterPosition { get => pozycja; set { pozycja = value; Uloz(); } }
		SplitGroupPanel PanelStaly => staly == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Uloz(); }

		void Uloz()
		{
			var drugi = PanelStaly == Panel1 ? Panel2 : Panel1;
			bool oba = widocznosc == SplitPanelVisibility.Both;
			Panel1.Visible = widocznosc != SplitPanelVisibility.Panel2;
			Panel2.Visible = widocznosc != SplitPanelVisibility.Panel1;
			rozdzielacz.Visible = oba;
			drugi.Dock = DockStyle.Fill;
			PanelStaly.Dock = !oba ? DockStyle.Fill : poziomo ? (PanelStaly == Panel1 ? DockStyle.Left : DockStyle.Right) : (PanelStaly == Panel1 ? DockStyle.Top : DockStyle.Bottom);
			rozdzielacz.Dock = PanelStaly.Dock == DockStyle.Fill ? DockStyle.Left : PanelStaly.Dock;
			// żaden panel nie jest mniejszy niż jego MinSize, jakakolwiek pozycja by była ustawiona (także przeciąganiem)
			rozdzielacz.MinSize = PanelStaly.MinSize; rozdzielacz.MinExtra = drugi.MinSize;
			int rozmiar = Math.Max(PanelStaly.MinSize, Math.Min(pozycja, poziomo ? Width - rozdzielacz.Width - drugi.MinSize : Height - rozdzielacz.Height - drugi.MinSize));
			if (poziomo) PanelStaly.Width = rozmiar; else PanelStaly.Height = rozmiar;
			// dokowanie idzie od tyłu: najpierw panel stały, potem rozdzielacz, na końcu panel wypełniający
			drugi.BringToFront();
			PanelStaly.SendToBack();
		}
	}
	public enum SplitFixedPanel { None, Panel1, Panel2 }
	public enum SplitPanelVisibility { Both, Panel1, Panel2 }
	public class FormIconOptions
	{
		public Icon Icon { get; set; }
		public bool ShowIcon { get; set; } = true;
	}
	public class XtraForm : Form
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public FormIconOptions IconOptions { get; } = new FormIconOptions();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		/// <summary>Okno nie jest mniejsze niż MinimumSize, także gdy rozmiar wyznacza AutoSize.</summary>
		protected override void SetBoundsCore(int x, int y, int szerokosc, int wysokosc, BoundsSpecified zakres) => base.SetBoundsCore(x, y, Math.Max(szerokosc, MinimumSize.Width), Math.Max(wysokosc, MinimumSize.Height), zakres);
		protected override void OnLoad(EventArgs e)
		{
			if (IconOptions.Icon != null) Icon = IconOptions.Icon;
			ShowIcon = IconOptions.ShowIcon;
			Appearance.Zastosuj(this);
			base.OnLoad(e);
		}
	}
	public class XtraUserControl : UserControl
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
	}
	public class XtraScrollableControl : ScrollableControl
	{
		public XtraScrollableControl() { AutoScroll = true; }
		public bool AlwaysScrollActiveControlIntoView { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public int ScrollBarSmallChange { get; set; }
	}
	public static class XtraMessageBox
	{
		/// <summary>
		/// The look-and-feel argument is dropped and a standard Windows message box is shown, not
		/// the skinned DevExpress dialog.
		/// </summary>
		public static DialogResult Show(UserLookAndFeel wyglad, string tekst, string tytul, MessageBoxButtons przyciski, MessageBoxIcon ikona) => MessageBox.Show(tekst, tytul, przyciski, ikona);
		public static DialogResult Show(string tekst, string tytul, MessageBoxButtons przyciski, MessageBoxIcon ikona) => MessageBox.Show(tekst, tytul, przyciski, ikona);
	}
	public enum SettingsCompatibilityMode { Latest }
	public static class WindowsFormsSettings
	{
		public static SettingsCompatibilityMode DefaultSettingsCompatibilityMode { get; set; }
	}
	/// <summary>Lista z polami wyboru; pozycje to CheckedListBoxItem.</summary>
	public class BaseCheckedListBoxControl : BaseStyleControl
	{
		protected readonly CheckedListBox Lista = new CheckedListBox { Dock = DockStyle.Fill };
		public BaseCheckedListBoxControl()
		{
			Controls.Add(Lista);
			Lista.ItemCheck += (s, e) =>
			{
				Items[e.Index].CheckState = e.NewValue;
				ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
			};
		}
		public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public CheckedItemCollection CheckedItems { get { var c = new CheckedItemCollection(); c.AddRange(Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value)); return c; } }
		public bool CheckOnClick { get => Lista.CheckOnClick; set => Lista.CheckOnClick = value; }
		/// <summary>
		/// Every mode other than None becomes One, since the WinForms CheckedListBox throws on
		/// MultiSimple and MultiExtended; the DevExpress control allows multiple selection.
		/// </summary>
		public SelectionMode SelectionMode { get => Lista.SelectionMode; set => Lista.SelectionMode = value == SelectionMode.None ? value : SelectionMode.One; }
		public int SelectedIndex => Lista.SelectedIndex;
		public event ItemCheckEventHandler ItemCheck;
		public string GetItemText(int indeks) => Items[indeks].ToString();
		public bool GetItemChecked(int indeks) => Items[indeks].CheckState == CheckState.Checked;
		public void SetItemChecked(int indeks, bool zaznaczony) { Items[indeks].CheckState = zaznaczony ? CheckState.Checked : CheckState.Unchecked; Odswiez(); }
		protected override void OnCreateControl() { base.OnCreateControl(); Odswiez(); }
		void Odswiez()
		{
			if (Lista.Items.Count != Items.Count) { Lista.Items.Clear(); Lista.Items.AddRange(Items.ToArray()); }
			for (int i = 0; i < Items.Count; i++) if (Lista.GetItemCheckState(i) != Items[i].CheckState) Lista.SetItemCheckState(i, Items[i].CheckState);
		}
	}
	public class CheckedListBoxControl : BaseCheckedListBoxControl { }
	public class CheckedItemCollection : List<object> { }
}
namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, UltraFlat, HotFlat, Simple, Flat, Style3D, Office2003 }
	public enum ButtonPredefines { Ellipsis, Combo, DropDown, Plus }
	public enum CheckStyles { Standard, UserDefined, Radio }
	public class CheckedListBoxItem
	{
		public CheckedListBoxItem(object wartosc, string opis) { Value = wartosc; Description = opis; }
		public object Value { get; set; }
		internal readonly string Description;
		public CheckState CheckState { get; set; }
		public override string ToString() => Description ?? Value?.ToString() ?? "";
	}
	public class CheckedListBoxItemCollection : List<CheckedListBoxItem> { }
	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int indeks, CheckState stan) { Index = indeks; State = stan; }
		public int Index { get; }
		public CheckState State { get; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
	public class ClosedEventArgs : EventArgs { }
	public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
	public class ComboBoxItemCollection : List<object> { }
	public class EditorButton
	{
		public EditorButton() { }
		/// <summary>
		/// The kind is dropped and no buttons are drawn beside the editor, unlike DevExpress, which
		/// shows each button of the collection.
		/// </summary>
		public EditorButton(ButtonPredefines rodzaj) { }
	}
	public class EditorButtonCollection : List<EditorButton> { }
	public enum FilterButtonShowMode { Default, SmartTag, Button }
	public class ImageComboBoxItem
	{
		/// <summary>
		/// The image index is dropped, so items show no image, unlike DevExpress, which draws the
		/// image from SmallImages.
		/// </summary>
		public ImageComboBoxItem(string opis, object wartosc, int obraz) { Description = opis; Value = wartosc; }
		internal readonly string Description;
		internal readonly object Value;
	}
	public class ImageComboBoxItemCollection : List<ImageComboBoxItem> { }
	/// <summary>Pokaz obrazów: klik przechodzi do następnego.</summary>
	public class ImageSlider : Control, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		int biezacy;
		public ImageSlider() { SetStyle(ControlStyles.ResizeRedraw, true); }
		public bool AllowLooping { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public List<Image> Images { get; } = new List<Image>();
		public ImageLayoutMode LayoutMode { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		/// <summary>
		/// AllowLooping is ignored and the index always wraps from the last image to the first,
		/// whereas DevExpress wraps only when looping is allowed.
		/// </summary>
		protected override void OnClick(EventArgs e) { if (Images.Count > 0) biezacy = (biezacy + 1) % Images.Count; Invalidate(); base.OnClick(e); }
		protected override void OnPaint(PaintEventArgs e)
		{
			if (Images.Count == 0) return;
			var obraz = Images[Math.Min(biezacy, Images.Count - 1)];
			float skala = Math.Min((float)Width / obraz.Width, (float)Height / obraz.Height);
			e.Graphics.DrawImage(obraz, (Width - obraz.Width * skala) / 2, (Height - obraz.Height * skala) / 2, obraz.Width * skala, obraz.Height * skala);
		}
	}
	public class LookUpColumnInfo
	{
		public LookUpColumnInfo(string pole) : this(pole, pole) { }
		/// <summary>
		/// Caption and width are dropped and only the field name is kept, unlike DevExpress, which
		/// stores both for the popup columns.
		/// </summary>
		public LookUpColumnInfo(string pole, string tytul, int szerokosc = 0) { FieldName = pole; }
		internal readonly string FieldName;
		public bool Visible { get; set; } = true;
	}
	public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
	{
		public LookUpColumnInfo this[string pole] => Find(c => string.Equals(c.FieldName, pole, StringComparison.OrdinalIgnoreCase));
	}
	public enum PictureSizeMode { Clip, Squeeze, Zoom, Stretch }
	public enum PictureStoreMode { Default, Image }
	public enum PopupBorderStyles { Default, NoBorder }
	public class RadioGroupItem
	{
		public RadioGroupItem(object wartosc, string opis) { Value = wartosc; Description = opis; }
		internal readonly object Value;
		internal readonly string Description;
		public bool Enabled { get; set; } = true;
	}
	public class RadioGroupItemCollection : List<RadioGroupItem> { }
	public enum SearchMode { Default, AutoComplete }
	public enum StyleIndeterminate { Grayed, Unchecked }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}
namespace DevExpress.XtraEditors.Mask
{
	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
		public char PlaceHolder { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
	}
	public enum MaskType { None, Numeric, RegEx }
}
namespace DevExpress.XtraEditors.Repository
{
	public enum CalendarView { Default, Classic }
	public class CheckEditImageOptions
	{
		public Image ImageChecked { get; set; }
		public int ImageIndexChecked { get; set; }
		public object Images { get; set; }
		public Image ImageUnchecked { get; set; }
	}
	public class ContextButtonImageOptions
	{
		public Image Image { get; set; }
	}
	public class PictureEditInitialImageOptions
	{
		public Image Image { get; set; }
	}
	/// <summary>Ustawienia edytora (także edytora w komórce siatki lub drzewa) i jego zdarzenia.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() => PoInicjalizacji?.Invoke();
		internal Action PoInicjalizacji;
		public bool AllowFocused { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public bool AutoHeight { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public string Name { get; set; }
		public string NullText { get; set; }
		public bool ReadOnly { get; set; }
		public event EventHandler Click;
		public event EventHandler EditValueChanged;
		public event KeyEventHandler KeyUp;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event CancelEventHandler Validating;

		internal void Kliknieto(object edytor) => Click?.Invoke(edytor, EventArgs.Empty);
		internal void ZmienionoWartosc(object edytor) => EditValueChanged?.Invoke(edytor, EventArgs.Empty);
		internal void Nacisnieto(object edytor, KeyEventArgs e) => KeyUp?.Invoke(edytor, e);
		internal void Wcisnieto(object edytor, MouseEventArgs e) => MouseDown?.Invoke(edytor, e);
		internal void Puszczono(object edytor, MouseEventArgs e) => MouseUp?.Invoke(edytor, e);
		/// <summary>Sprawdza wartość wpisaną w komórce; true, gdy obsługa zdarzenia jej nie odrzuciła.</summary>
		internal bool Sprawdz(object edytor) { var e = new CancelEventArgs(); Validating?.Invoke(edytor, e); return !e.Cancel; }
		/// <summary>Edytor, który komórka podaje jako nadawcę zdarzeń.</summary>
		internal virtual BaseEdit NowyEdytor() => new TextEdit();
	}
	public class RepositoryItemCollection : List<RepositoryItem> { }
	public class RepositoryItemTextEdit : RepositoryItem
	{
		public MaskProperties Mask { get; } = new MaskProperties();
		public int MaxLength { get; set; }
		public char PasswordChar { get; set; }
	}
	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public ScrollBars ScrollBars { get; set; }
	}
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public BorderStyles ButtonsStyle { get; set; }
		public ContextButtonImageOptions ContextImageOptions { get; } = new ContextButtonImageOptions();
		public TextEditStyles TextEditStyle { get; set; }
	}
	public class RepositoryItemCheckEdit : RepositoryItem
	{
		public string Caption { get; set; }
		public CheckStyles CheckStyle { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
		public StyleIndeterminate NullStyle { get; set; }
		public object ValueChecked { get; set; }
		public object ValueGrayed { get; set; }
		public object ValueUnchecked { get; set; }
		internal override BaseEdit NowyEdytor() => new CheckEdit();
	}
	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
	{
		public bool AllowMultiSelect { get; set; }
		public int DropDownRows { get; set; }
		public bool SelectAllItemVisible { get; set; }
		public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public CheckedListBoxItemCollection GetItems() => Items;
	}
	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public int DropDownRows { get; set; }
		public bool HideSelection { get; set; }
		public bool HotTrackItems { get; set; }
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public PopupBorderStyles PopupBorderStyle { get; set; }
		public bool ShowPopupShadow { get; set; }
		public bool Sorted { get; set; }
	}
	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		public HorzAlignment GlyphAlignment { get; set; }
		public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
		public object SmallImages { get; set; }
	}
	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public DefaultBoolean CalendarTimeEditing { get; set; }
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public CalendarView CalendarView { get; set; }
		public DayOfWeek FirstDayOfWeek { get; set; }
		public DefaultBoolean VistaDisplayMode { get; set; }
	}
	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public bool SingleClick { get; set; }
	}
	/// <summary>Ustawienia listy wyboru: źródło (DataTable, słownik, lista), pole wyświetlane i pole wartości.</summary>
	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
	{
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
		public object DataSource { get; set; }
		public string DisplayMember { get; set; }
		public string ValueMember { get; set; }
		public int DropDownRows { get; set; }
		public SearchMode SearchMode { get; set; }
		public bool ShowHeader { get; set; }
		/// <summary>Źródło jest czytane przy każdym użyciu, więc nie ma czego przygotowywać.</summary>
		public void ForceInitialize() { }
		public object GetDataSourceValue(string pole, int wiersz) { var w = Wiersze(); return wiersz >= 0 && wiersz < w.Count ? Pobierz(w[wiersz], pole) : null; }
		public void PopulateColumns()
		{
			Columns.Clear();
			if (DataSource is DataTable t) foreach (DataColumn c in t.Columns) Columns.Add(new LookUpColumnInfo(c.ColumnName));
		}
		internal override BaseEdit NowyEdytor() => new LookUpEdit();

		/// <summary>Słownik jako źródło: klucz jest wartością, wartość tekstem, gdy pola nie są podane.</summary>
		internal string PoleWartosci => string.IsNullOrEmpty(ValueMember) && DataSource is IDictionary ? "Key" : ValueMember;
		internal string PoleWyswietlane => string.IsNullOrEmpty(DisplayMember) && DataSource is IDictionary ? "Value" : DisplayMember;
		internal IList Wiersze() => DataSource is IListSource z ? z.GetList() : DataSource is IList l ? l : DataSource is IEnumerable e ? e.Cast<object>().ToList() : new List<object>();
		internal static object Pobierz(object wiersz, string pole)
		{
			if (wiersz == null || string.IsNullOrEmpty(pole)) return wiersz;
			if (wiersz is DataRowView r) return r.Row.Table.Columns.Contains(pole) ? r[pole] : null;
			var w = TypeDescriptor.GetProperties(wiersz).Find(pole, true);
			if (w != null) return w.GetValue(wiersz);
			return wiersz.GetType().GetField(pole, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.GetValue(wiersz);
		}
		internal static bool Rowne(object a, object b) => Equals(a, b) || a != null && b != null && !(a is DBNull) && a.ToString() == b.ToString();
	}
	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public PictureEditInitialImageOptions InitialImageOptions { get; } = new PictureEditInitialImageOptions();
		public ContentAlignment PictureAlignment { get; set; }
		public PictureStoreMode PictureStoreMode { get; set; }
		public bool ShowMenu { get; set; }
		public PictureSizeMode SizeMode { get; set; }
		internal override BaseEdit NowyEdytor() => new PictureEdit();
	}
	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public int Columns { get; set; }
		public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
	}
	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public DefaultBoolean AllowNullInput { get; set; }
		public string EditMask { get; set; }
		public bool IsFloatValue { get; set; } = true;
		public decimal MaxValue { get; set; }
		public decimal MinValue { get; set; }
		public bool ValidateOnEnterKey { get; set; }
		internal override BaseEdit NowyEdytor() => new SpinEdit();
	}
}
namespace DevExpress.XtraWaitForm
{
	/// <summary>Panel oczekiwania: tytuł i opis rysowane tekstem.</summary>
	public class ProgressPanel : BaseStyleControl
	{
		string tytul = "", opis = "";
		public ProgressPanel() { SetStyle(ControlStyles.ResizeRedraw, true); }
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
		public bool AutoHeight { get; set; }
		public bool AutoWidth { get; set; }
		public int ImageHorzOffset { get; set; }
		public bool ShowDescription { get; set; } = true;
		public string Caption { get => tytul; set { tytul = value; Invalidate(); } }
		public string Description { get => opis; set { opis = value; Invalidate(); } }
		/// <summary>
		/// Only the caption and description are drawn, whereas DevExpress also draws an animated
		/// wait indicator beside them.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, Caption, new Font(Font, FontStyle.Bold), new Point(8, 8), ForeColor);
			if (ShowDescription) TextRenderer.DrawText(e.Graphics, Description, Font, new Point(8, 28), ForeColor);
		}
	}
	public class WaitForm : XtraForm
	{
		public virtual void SetCaption(string tytul) { }
		public virtual void SetDescription(string opis) { }
		public virtual void ProcessCommand(Enum polecenie, object argument) { }
	}
}
namespace DevExpress.XtraSplashScreen
{
	/// <summary>Okno powitalne/oczekiwania pokazywane bez blokowania wątku.</summary>
	public class SplashScreenManager : Component
	{
		static Form okno;
		public SplashScreenManager(Form rodzic, Type typOkna, bool pokazRodzica, bool zamykajZRodzicem) { }
		public int ClosingDelay { get; set; }
		/// <summary>
		/// The form is created and shown on the calling thread, whereas DevExpress runs splash and
		/// wait forms on a thread of their own. The instance constructor's arguments are ignored.
		/// </summary>
		public static void ShowForm(Type typ, bool pokazRodzica, bool zamykajZRodzicem)
		{
			CloseForm();
			okno = (Form)Activator.CreateInstance(typ);
			okno.StartPosition = FormStartPosition.CenterScreen;
			okno.Show();
			okno.Refresh();
		}
		public static void CloseForm()
		{
			okno?.Close();
			okno = null;
		}
	}
}
namespace DevExpress.XtraLayout
{
	public class LayoutControlItem : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public string CustomizationFormText { get; set; }
		public Point Location { get; set; }
		public string Name { get; set; }
		public Size Size { get; set; }
		public Size TextSize { get; set; }
	}
}
