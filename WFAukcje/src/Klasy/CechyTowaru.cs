/*
 * Builds one DevExpress editor for each category parameter at runtime, chosen from the parameter's
 * type and restrictions, and stacks the editors in a single column of a backstage client control.
 * Each editor gets a right-aligned label, an optional red asterisk and the next tab number. Each
 * editor is then recorded with its name and type string, so that ZwrocWartoscZKontrolki can later
 * read it back as a string and UstawWartoscWKontrolce can restore it. Dictionary parameters that
 * accept custom values also get a hidden text box, which is shown only when the lookup selects the
 * parameter's ambiguous value. The order is always: choose the editor, place it (this sets
 * pozycjaX and creates the label), then register it. The static pozycjaX, TabIndex and
 * bWlaczKontrolke are shared by every form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraExport.Xls;
using DevExpress.XtraRichEdit;

using Newtonsoft.Json.Linq;


using PELSANIA.RALSAVEL.Aukcje.Oferty;
using WFAukcje.Formularze;


namespace WFAukcje.Klasy {

	/// <summary>
	/// Builds parameter editors for a category at runtime, places them in a vertical column with
	/// right-aligned labels to their left, and converts values between those editors and strings.
	/// All layout state (pozycjaX, TabIndex) is static, so only one form may be generated at a
	/// time.
	/// </summary>
	public static class CechyTowaru {

		/// <summary>
		/// The methods that take a form receive it through parameters of these same names, which
		/// shadow these fields, so they work on the form that was passed in.
		/// </summary>
		private static DodajAukcje formularzAukcji;
		private static ExportProduktu formularzProduktu;

		/// <summary>
		/// For each entry in formularzAukcji.parameters, in list order, this picks an editor,
		/// places it one row below the previous one and records it in the form's lists. The lists
		/// and slownikKontrolekNiejednoznacznych are only appended to here.
		/// </summary>
		public static void GenerujKontrolkiZParametrowRest(DodajAukcje formularzAukcji, string catId, int? idArtykulu, bool czyOpisujace) {
			// Despite its name, x is the vertical position of the next row. It starts at 30 px and
			// is passed by ref, so every placement call pushes it down.
			int x = 30;

			// A null category or "0" means no category is chosen, and nothing is built or cleared.
			if (catId == null || catId.ToString() == "0")
				return;
			// Removing the previous editors and labels lets a new category be generated into the
			// same container without stacking on the old rows.
			formularzAukcji.backstageViewClientControlParametryRest.Controls.Clear();
			// Numbering starts at 1001 so generated editors follow the form's fixed controls in
			// tab order. Each placed editor takes the next number.
			TabIndex = 1001;
			// Outside describing mode isActive stays true, so every editor is enabled. Inside it,
			// the flag is recomputed for each parameter.
			bool isActive = true;

			foreach (var pole in formularzAukcji.parameters) {

				if (czyOpisujace) {
					// In "describing" mode, parameters that describe the product are shown but
					// disabled.
					isActive = pole.options.describesProduct.Value ? false : true;
				}

				string nazwaKontrolki;
				string typKontrolki;
				// The out values are pole.name and a type string such as "LookUpEdit" or
				// "SpinEdit". That type string later selects the branch used to read or write the
				// value.
				object kontrolka = DobierzKontrolkeIWypelnijJaUstawieniamiRest(pole, out nazwaKontrolki, out typKontrolki, catId);

				// The form-specific placement overload is used because it also handles the
				// fixed-width "Kategoria" box and custom-value boxes tagged "<id>_ext".
				UstawKontrolkeNaFormularzuRest(kontrolka, formularzAukcji.backstageViewClientControlParametryRest, ref x, pole, formularzAukcji, isActive);

				if (pole.required) {
					// A required parameter is added to both lists, so listaKontrolekCechTowaru
					// always holds every generated editor.
					formularzAukcji.listaKontrolekWymaganychCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
					formularzAukcji.listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
				}
				else {
					formularzAukcji.listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
				}


				//dodatkowa wartosc 
				if (pole.options.customValuesEnabled.Value && kontrolka is LookUpEdit) {
					// The tag ties three things together: it is the key in
					// slownikKontrolekNiejednoznacznych, the Tag of the text box (used by
					// placement to recognise it) and the suffix of its label's name. For example,
					// id "123" gives "123_ext".
					string labelTag = pole.id + "_ext";
					// This box is not created by DobierzKontrolkeIWypelnijJaUstawieniamiRest and
					// is not added to listaKontrolekCechTowaru. Its text is reached only through
					// slownikKontrolekNiejednoznacznych.
					object tekstbox = new TextEdit();
					(tekstbox as TextEdit).Name = pole.name + " wartość";
					(tekstbox as TextEdit).Size = new Size(550, 20);
					(tekstbox as TextEdit).Tag = labelTag;
					(tekstbox as TextEdit).Properties.MaxLength = 100;

					// The wrapper holds the box now. Its labelka is filled in later by the
					// custom-value label overload during placement.
					AllegroKontrolkaNiejednoznaczna alco = new AllegroKontrolkaNiejednoznaczna();
					alco.kontrolka = tekstbox as TextEdit;
					try {
						// Dictionary.Add throws if this parameter id is already registered. The
						// catch then swallows the exception, so the custom box is neither placed
						// nor wired to the lookup.
						formularzAukcji.slownikKontrolekNiejednoznacznych.Add(labelTag, alco);
						// Placed with the same pole right after the lookup, the box takes the next
						// row (30 px lower) and the next tab number. It starts hidden. The handler
						// attached next captures pole and labelTag, so each lookup toggles only
						// its own box.
						UstawKontrolkeNaFormularzuRest(tekstbox, formularzAukcji.backstageViewClientControlParametryRest, ref x, pole, formularzAukcji, isActive);
						(kontrolka as LookUpEdit).EditValueChanged += (sender, e) => LookUpEditRest_EditValueChanged(sender, e, pole.options.ambiguousValueId, labelTag, formularzAukcji);
					}
					catch {

					}
				}
			}
		}

		/// <summary>
		/// This overload follows the DodajAukcje version step for step. It differs in two ways: a
		/// failing Clear is ignored, and placement never pre-fills a custom-value box with a saved
		/// value.
		/// </summary>
		public static void GenerujKontrolkiZParametrowRest(ExportProduktu formularzProduktu, string catId, int? idArtykulu, bool czyOpisujace) {
			int x = 30;

			if (catId == null || catId.ToString() == "0")
				return;

			// Any exception from Clear is swallowed and generation goes on, adding rows to
			// whatever is still in the container.
			try {
				formularzProduktu.backstageViewClientControlParametryRest.Controls.Clear();
			}
			catch {
			}

			// Tab numbering restarts at 1001 on each generation, as in the DodajAukcje overload.
			TabIndex = 1001;
			bool isActive = true;

			foreach (var pole in formularzProduktu.parameters) {

				if (czyOpisujace) {
					// describesProduct decides the Enabled state passed to placement. The
					// custom-value box is later shown by its handler whatever this value is.
					isActive = pole.options.describesProduct.Value ? false : true;
				}

				string nazwaKontrolki;
				string typKontrolki;
				// Editor selection is shared with the other overloads, so a given parameter type
				// gets the same editor in every form.
				object kontrolka = DobierzKontrolkeIWypelnijJaUstawieniamiRest(pole, out nazwaKontrolki, out typKontrolki, catId);

				// The ExportProduktu placement overload is used so that "Kategoria" and "<id>_ext"
				// boxes are handled the same way as in the auction form.
				UstawKontrolkeNaFormularzuRest(kontrolka, formularzProduktu.backstageViewClientControlParametryRest, ref x, pole, formularzProduktu, isActive);

				if (pole.required) {
					formularzProduktu.listaKontrolekWymaganychCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
					formularzProduktu.listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
				}
				else {
					formularzProduktu.listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
				}


				//dodatkowa wartosc 
				if (pole.options.customValuesEnabled.Value && kontrolka is LookUpEdit) {
					// The key format matches the one used by the DodajAukcje overload and the
					// label overloads, which index the dictionary with the same expression.
					string labelTag = pole.id + "_ext";
					object tekstbox = new TextEdit();
					(tekstbox as TextEdit).Name = pole.name + " wartość";
					(tekstbox as TextEdit).Size = new Size(550, 20);
					(tekstbox as TextEdit).Tag = labelTag;
					(tekstbox as TextEdit).Properties.MaxLength = 100;

					AllegroKontrolkaNiejednoznaczna alco = new AllegroKontrolkaNiejednoznaczna();
					alco.kontrolka = tekstbox as TextEdit;
					try {
						// Registration must come before placement, because placing the box creates
						// its label and stores it under this key.
						formularzProduktu.slownikKontrolekNiejednoznacznych.Add(labelTag, alco);
						// If Add throws, execution jumps to the empty catch, so neither this line
						// nor the handler wiring runs for the duplicate.
						UstawKontrolkeNaFormularzuRest(tekstbox, formularzProduktu.backstageViewClientControlParametryRest, ref x, pole, formularzProduktu, isActive);
						(kontrolka as LookUpEdit).EditValueChanged += (sender, e) => LookUpEditRest_EditValueChanged(sender, e, pole.options.ambiguousValueId, labelTag, formularzProduktu);
					}
					catch {

					}
				}
			}
		}

		/// <summary>
		/// This overload neither clears the container nor fills a required list. The caller owns
		/// both.
		/// </summary>
		public static void GenerujKontrolkiZParametrowRest(BackstageViewTabItem formularzProduktu, Produkt prod, List<CatParameter> parameters, List<CechyTowaruKontrolki> listaKontrolekCechTowaru) {

			// The category id comes from the product itself, so prod.category must not be null.
			string catId = prod.category.id;
			int x = 30;
			if (catId == null || catId.ToString() == "0")
				return;

			// The row position starts at 30 and tab numbers at 1001, the same column layout as the
			// form overloads.
			TabIndex = 1001;


			// There is no describing mode here. The four-argument placement overload never sets
			// Enabled, so every editor stays at its default state.
			foreach (var pole in parameters) {
				string nazwaKontrolki;
				string typKontrolki;

				var kontrolka = DobierzKontrolkeIWypelnijJaUstawieniamiRest(pole, out nazwaKontrolki, out typKontrolki, catId);
				// The form-less placement overload has no "Kategoria" handling and no "<id>_ext"
				// handling, so custom-value boxes are never created on this tab.
				UstawKontrolkeNaFormularzuRest(kontrolka, formularzProduktu.ContentControl, ref x, pole);
				// Every parameter goes into the single list passed in. Required parameters are not
				// kept separately here.
				listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(nazwaKontrolki, typKontrolki, kontrolka, pole));
			}

			// Images are named img1, img2, … in the order they appear in prod.images.
			int i = 1;
			// Pictures are placed after all parameter editors and continue the same column from
			// the current x.
			foreach (PELSANIA.RALSAVEL.Aukcje.Oferty.Image img in prod.images) {
				object PictureEdit1 = new PictureEdit();
				string name = "img" + i;

				(PictureEdit1 as PictureEdit).Name = name;
				(PictureEdit1 as PictureEdit).Size = new Size(500, 500);
				(PictureEdit1 as PictureEdit).TabIndex = 0;
				(PictureEdit1 as PictureEdit).Tag = (object)img.url;
				i++;

				// A null pole works here because the PictureEdit branch of this overload never
				// reads pole and creates no label.
				UstawKontrolkeNaFormularzuRest(PictureEdit1, formularzProduktu.ContentControl, ref x, null);
				// The type "ProductPictureEdit" makes UstawWartoscWKontrolce load the value with
				// LoadAsync. ZwrocWartoscZKontrolki has no case for it and returns "".
				listaKontrolekCechTowaru.Add(CechyTowaruKontrolki.utworzKontrolke(name, "ProductPictureEdit", PictureEdit1, null));
			}
		}

		/// <summary>
		/// Maps the parameter's type string and restrictions to an editor. For example,
		/// "dictionary" with multipleChoices gives a checked list, "integer" without range gives an
		/// integer SpinEdit, and "float" with range gives a masked TextEdit. The name is always
		/// pole.name.
		/// </summary>
		private static object DobierzKontrolkeIWypelnijJaUstawieniamiRest(CatParameter pole, out string nazwaKontrolki, out string typKontrolki, string catId) {
			nazwaKontrolki = pole.name;
			object kontrolka;
			switch (pole.type) {
				case "dictionary":
					// multipleChoices must have a value here. True allows several ticks in a
					// checked list; false gives a single-choice lookup.
					if (pole.restrictions.multipleChoices.Value) {
						kontrolka = PrzygotujCheckedListBoxControlRest(pole);
						typKontrolki = "CheckedListBoxControl";
					}
					else {
						kontrolka = PrzygotujLookUpEditRest(pole);
						typKontrolki = "LookUpEdit";
					}
					break;
				case "integer":
					// When range is true, the value is entered as text, "min-max", instead of a
					// single number.
					if (!pole.restrictions.range.Value) {
						kontrolka = PrzygotujSpinEditIntegerRest(pole);
						typKontrolki = "SpinEdit";
					}
					else {
						kontrolka = PrzygotujTextEditRangeRest(pole, "int");
						typKontrolki = "TextEdit";
					}
					break;
				// Float parameters split the same way as integers, but they use a decimal SpinEdit
				// or the fractional range mask.
				case "float":
					if (!pole.restrictions.range.Value) {
						kontrolka = PrzygotujSpinEditFloatRest(pole);
						typKontrolki = "SpinEdit";
					}
					else {
						kontrolka = PrzygotujTextEditRangeRest(pole, "float");
						typKontrolki = "TextEdit";
					}
					break;
				// Plain text parameters use only the unit tooltip and the maxLength limit.
				case "string":
					kontrolka = PrzygotujTextEditRest(pole);
					typKontrolki = "TextEdit";
					break;
				default:
					// Unknown parameter types get a bare object. No placement branch matches it,
					// so nothing is shown, and it reads back as "".
					kontrolka = PrzygotujVoidRest(pole);
					typKontrolki = "object";
					break;
			}
			return kontrolka;
		}

		/// <summary>
		/// Creates the standard name label for an editor row, named "label_&lt;id&gt;". It reads
		/// pozycjaX, so it must run after a placement method has set that field.
		/// </summary>
		private static void UtworzLabelControlRest(BackstageViewClientControl parent, int pozycjaY, CatParameter pole) {
			LabelControl label = new LabelControl() {
				Parent = parent,
				LineLocation = LineLocation.Right,
				Name = "label_" + pole.id,
				AutoSizeMode = LabelAutoSizeMode.Vertical,
				Size = new Size(180, 13),
				Text = pole.name
			};
			// Far alignment pushes the text against the label's right edge, so short and long
			// names all end at the same x.
			label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			// With pozycjaX 210 and a 180-wide label, x = 210 - 15 - 180 = 15. The label ends 15
			// px left of the editor.
			int x = pozycjaX - 15 - label.Size.Width;
			label.Location = new Point(x, pozycjaY);

			// Only required parameters get the extra red "*" label, named "label2_<id>".
			if (pole.required) {
				LabelControl labelRequired = new LabelControl() {
					Parent = parent,
					LineLocation = LineLocation.Left,
					Name = "label2_" + pole.id,
					Size = new Size(20, 13),
					Text = "*"
				};
				labelRequired.Appearance.ForeColor = Color.Red;
				// The red asterisk sits at 210 - 10 = 200, in the 15 px gap between the label and
				// the editor.
				int xx = pozycjaX - 10;
				labelRequired.Location = new Point(xx, pozycjaY);
			}
		}
		/// <summary>
		/// Label for a custom-value box in the auction form, named "label_&lt;id&gt;_ext", with the
		/// text passed in as nazwa.
		/// </summary>
		private static void UtworzLabelControlRest(BackstageViewClientControl parent, int pozycjaY, CatParameter pole, string nazwa, DodajAukcje formularzAukcji) {
			string labelTag = pole.id + "_ext";
			LabelControl label = new LabelControl() {
				Parent = parent,
				LineLocation = LineLocation.Right,
				Name = "label_" + labelTag,
				AutoSizeMode = LabelAutoSizeMode.Vertical,
				Size = new Size(180, 13),
				Text = nazwa
			};
			label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			int x = pozycjaX - 15 - label.Size.Width;
			label.Location = new Point(x, pozycjaY);
			// The custom-value label starts hidden and disabled, and is toggled together with its
			// box.
			label.Enabled = false;
			label.Visible = false;

			// Storing the label on the same wrapper as the box lets
			// LookUpEditRest_EditValueChanged show or hide both through one key.
			formularzAukcji.slownikKontrolekNiejednoznacznych[labelTag].labelka = label;
		}
		/// <summary>
		/// Same as the DodajAukcje overload, but it writes into the product export form's
		/// dictionary.
		/// </summary>
		private static void UtworzLabelControlRest(BackstageViewClientControl parent, int pozycjaY, CatParameter pole, string nazwa, ExportProduktu formularzAukcji) {
			string labelTag = pole.id + "_ext";
			LabelControl label = new LabelControl() {
				Parent = parent,
				LineLocation = LineLocation.Right,
				Name = "label_" + labelTag,
				AutoSizeMode = LabelAutoSizeMode.Vertical,
				Size = new Size(180, 13),
				Text = nazwa
			};
			label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			int x = pozycjaX - 15 - label.Size.Width;
			label.Location = new Point(x, pozycjaY);
			label.Enabled = false;
			label.Visible = false;

			formularzAukcji.slownikKontrolekNiejednoznacznych[labelTag].labelka = label;
		}

		/// <summary>
		/// Label for an EAN row. It has a fixed name and text and is positioned from pozycjaX like
		/// the other labels.
		/// </summary>
		private static void UtworzLabelControlEanRest(BackstageViewClientControl parent, int pozycjaY) {
			LabelControl label = new LabelControl() {
				Parent = parent,
				LineLocation = LineLocation.Right,
				Name = "label_ean",
				AutoSizeMode = LabelAutoSizeMode.Vertical,
				Size = new Size(180, 13),
				Text = "Europejski Kod Towarowy EAN"
			};
			label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			int x = pozycjaX - 15 - label.Size.Width;
			label.Location = new Point(x, pozycjaY);
		}

		/// <summary>
		/// Places a TextEdit for the EAN in the next row at x 210, gives it one tab number and
		/// advances the row by 30. kontrolka must be a TextEdit, or the as-cast yields null and the
		/// Parent assignment throws.
		/// </summary>
		private static void UstawKontrolkeEanNaFormularzuRest(object kontrolka, BackstageViewClientControl parent, ref int pozycjaY_ostatniegoKomponentu, DodajAukcje formularzAukcji) {
			pozycjaX = 210;
			TextEdit textEdit = kontrolka as TextEdit;
			textEdit.Parent = parent;
			parent.Controls.Add(textEdit);
			textEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
			textEdit.TabIndex = TabIndex;
			TabIndex = TabIndex + 1;
			pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;

			// The label is created last, after pozycjaX has been set above.
			UtworzLabelControlEanRest(parent, textEdit.Location.Y);
		}
		/// <summary>
		/// Places one editor at x 210 and the current row, advances the row, numbers it in tab
		/// order and applies ifActive. MemoEdit and TimeEdit derive from TextEdit, so their checks
		/// must stay before the TextEdit branch. SpinEdit and LookUpEdit have no branch of their
		/// own and are placed by the TextEdit branch.
		/// </summary>
		private static void UstawKontrolkeNaFormularzuRest(object kontrolka, BackstageViewClientControl parent, ref int pozycjaY_ostatniegoKomponentu, CatParameter pole, DodajAukcje formularzAukcji, bool ifActive) {
			// Resetting pozycjaX on every call keeps the label x values fixed, whatever the field
			// held before.
			pozycjaX = 210;

			if (kontrolka is RadioGroup) {
				RadioGroup radio = kontrolka as RadioGroup;
				radio.Parent = parent;
				parent.Controls.Add(radio);
				radio.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				// Each editor advances the next row by its own height plus a gap: 70 for radio
				// groups, 110 for memos and pictures, 105 for lists, 30 for single-line editors.
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 70;
				// The label takes the editor's Y, which was read before the row advanced.
				UtworzLabelControlRest(parent, radio.Location.Y, pole);
				radio.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				radio.Enabled = ifActive;
			}
			else if (kontrolka is MemoEdit) {
				MemoEdit memoEdit = kontrolka as MemoEdit;
				memoEdit.Parent = parent;
				parent.Controls.Add(memoEdit);
				memoEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 110;
				UtworzLabelControlRest(parent, memoEdit.Location.Y, pole);
				memoEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				memoEdit.Enabled = ifActive;
			}
			else if (kontrolka is TimeEdit) {
				TimeEdit timeEdit = kontrolka as TimeEdit;
				timeEdit.Parent = parent;
				parent.Controls.Add(timeEdit);
				timeEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				UtworzLabelControlRest(parent, timeEdit.Location.Y, pole);
				timeEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				timeEdit.Enabled = ifActive;
			}
			else if (kontrolka is PictureEdit) {
				PictureEdit pictureEdit = kontrolka as PictureEdit;
				pictureEdit.Parent = parent;
				parent.Controls.Add(pictureEdit);
				pictureEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 110;
				pictureEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				pictureEdit.Enabled = ifActive;
			}
			else if (kontrolka is CheckedListBoxControl) {
				CheckedListBoxControl checkedListBoxControl_kontrolka = kontrolka as CheckedListBoxControl;
				checkedListBoxControl_kontrolka.Parent = parent;
				parent.Controls.Add(checkedListBoxControl_kontrolka);
				checkedListBoxControl_kontrolka.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 105;
				UtworzLabelControlRest(parent, checkedListBoxControl_kontrolka.Location.Y, pole);
				// This replaces the MultiSimple mode set in PrzygotujCheckedListBoxControlRest.
				// Several items can still be checked through CheckOnClick.
				checkedListBoxControl_kontrolka.SelectionMode = SelectionMode.One;
				checkedListBoxControl_kontrolka.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				// The handler is attached only to the control whose name is exactly this string.
				// That name comes from pole.name.
				if (checkedListBoxControl_kontrolka.Name == "Darmowe_opcje_przesylki") {
					checkedListBoxControl_kontrolka.ItemCheck += checkedListBoxControl_kontrolka_ItemCheck;
				}
				// Enabled is set last here, after placement and tab numbering.
				checkedListBoxControl_kontrolka.Enabled = ifActive;
			}
			else if (kontrolka is TextEdit) {
				TextEdit textEdit = kontrolka as TextEdit;
				textEdit.Parent = parent;
				parent.Controls.Add(textEdit);
				textEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				textEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;

				// This is a default state. The "Kategoria" and custom-value branches below can
				// override it to false.
				textEdit.Enabled = ifActive;

				if ("Kategoria" == pole.name) {

					// The category box is fixed at 90 px and read-only. Its description label
					// starts at 210 + 90 + 10 = 310 on the same row.
					textEdit.Size = new Size(90, 20);
					textEdit.Enabled = false;

					// Each call replaces the form's labelControl_Kategoria reference with a new
					// label positioned to the right of the box.
					formularzAukcji.labelControl_Kategoria = new LabelControl();
					formularzAukcji.labelControl_Kategoria.Location = new Point(textEdit.Location.X + textEdit.Size.Width + 10, textEdit.Location.Y);
					formularzAukcji.labelControl_Kategoria.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
				}

				// Ordinary editors have no Tag, which gives "", and "" never equals "<id>_ext".
				string czyDodatkowy = textEdit.Tag == null ? "" : textEdit.Tag.ToString();
				// The row advances before the label is created. The label uses the editor's own Y,
				// so it stays aligned with the editor.
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				// Custom-value boxes carry the tag "<id>_ext". That tag is the only thing that
				// distinguishes them from ordinary text parameters here.
				if (czyDodatkowy == pole.id + "_ext") {
					// The entry for this tag must already be in slownikKontrolekNiejednoznacznych,
					// because the label overload writes into it by key.
					UtworzLabelControlRest(parent, textEdit.Location.Y, pole, pole.name + " - wartość własna", formularzAukcji);
					if (formularzAukcji.ID.HasValue) {
						// Fills the box with the saved custom value for an existing listing.
						// pole.id must be numeric for int.Parse.
						textEdit.Text = ProcedurySkladowane.ZwrocWartoscDanegoPolaNiejednoznacznegoAukcji(formularzAukcji.ID, int.Parse(pole.id));
					}
					// The box stays disabled and hidden even when it has a saved value. Only the
					// lookup's EditValueChanged handler shows it, and it does so regardless of
					// ifActive.
					textEdit.Enabled = false;
					textEdit.Visible = false;
				}
				else {
					UtworzLabelControlRest(parent, textEdit.Location.Y, pole);
				}
			}
		}
		/// <summary>
		/// Same placement rules as the DodajAukcje overload, but custom-value boxes are never
		/// filled from stored data.
		/// </summary>
		private static void UstawKontrolkeNaFormularzuRest(object kontrolka, BackstageViewClientControl parent, ref int pozycjaY_ostatniegoKomponentu, CatParameter pole, ExportProduktu formularzAukcji, bool ifActive) {
			pozycjaX = 210;

			if (kontrolka is RadioGroup) {
				RadioGroup radio = kontrolka as RadioGroup;
				radio.Parent = parent;
				parent.Controls.Add(radio);
				radio.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 70;
				UtworzLabelControlRest(parent, radio.Location.Y, pole);
				radio.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				radio.Enabled = ifActive;
			}
			else if (kontrolka is MemoEdit) {
				MemoEdit memoEdit = kontrolka as MemoEdit;
				memoEdit.Parent = parent;
				parent.Controls.Add(memoEdit);
				memoEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 110;
				UtworzLabelControlRest(parent, memoEdit.Location.Y, pole);
				memoEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				memoEdit.Enabled = ifActive;
			}
			else if (kontrolka is TimeEdit) {
				TimeEdit timeEdit = kontrolka as TimeEdit;
				timeEdit.Parent = parent;
				parent.Controls.Add(timeEdit);
				timeEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				UtworzLabelControlRest(parent, timeEdit.Location.Y, pole);
				timeEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				timeEdit.Enabled = ifActive;
			}
			else if (kontrolka is PictureEdit) {
				PictureEdit pictureEdit = kontrolka as PictureEdit;
				pictureEdit.Parent = parent;
				parent.Controls.Add(pictureEdit);
				pictureEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 110;
				pictureEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				pictureEdit.Enabled = ifActive;
			}
			else if (kontrolka is CheckedListBoxControl) {
				CheckedListBoxControl checkedListBoxControl_kontrolka = kontrolka as CheckedListBoxControl;
				checkedListBoxControl_kontrolka.Parent = parent;
				parent.Controls.Add(checkedListBoxControl_kontrolka);
				checkedListBoxControl_kontrolka.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 105;
				UtworzLabelControlRest(parent, checkedListBoxControl_kontrolka.Location.Y, pole);
				checkedListBoxControl_kontrolka.SelectionMode = SelectionMode.One;
				checkedListBoxControl_kontrolka.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				if (checkedListBoxControl_kontrolka.Name == "Darmowe_opcje_przesylki") {
					checkedListBoxControl_kontrolka.ItemCheck += checkedListBoxControl_kontrolka_ItemCheck;
				}
				checkedListBoxControl_kontrolka.Enabled = ifActive;
			}
			else if (kontrolka is TextEdit) {
				TextEdit textEdit = kontrolka as TextEdit;
				textEdit.Parent = parent;
				parent.Controls.Add(textEdit);
				textEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				textEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;

				textEdit.Enabled = ifActive;

				if ("Kategoria" == pole.name) {

					textEdit.Size = new Size(90, 20);
					textEdit.Enabled = false;

					formularzAukcji.labelControl_Kategoria = new LabelControl();
					formularzAukcji.labelControl_Kategoria.Location = new Point(textEdit.Location.X + textEdit.Size.Width + 10, textEdit.Location.Y);
					formularzAukcji.labelControl_Kategoria.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
				}

				string czyDodatkowy = textEdit.Tag == null ? "" : textEdit.Tag.ToString();
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				// The custom-value label is written into this form's
				// slownikKontrolekNiejednoznacznych, so the tag must already be registered there.
				if (czyDodatkowy == pole.id + "_ext") {
					UtworzLabelControlRest(parent, textEdit.Location.Y, pole, pole.name + " - wartość własna", formularzAukcji);
					textEdit.Enabled = false;
					textEdit.Visible = false;
				}
				else {
					UtworzLabelControlRest(parent, textEdit.Location.Y, pole);
				}
			}
		}
		/// <summary>
		/// Placement for the product tab, which has no form object. This overload never sets
		/// Enabled and has no "Kategoria" or custom-value handling. Pictures here are 500 px tall
		/// and loaded from their Tag.
		/// </summary>
		private static void UstawKontrolkeNaFormularzuRest(object kontrolka, BackstageViewClientControl parent, ref int pozycjaY_ostatniegoKomponentu, CatParameter pole) {
			pozycjaX = 210;

			if (kontrolka is RadioGroup) {
				RadioGroup radio = kontrolka as RadioGroup;
				radio.Parent = parent;
				parent.Controls.Add(radio);
				radio.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 70;
				UtworzLabelControlRest(parent, radio.Location.Y, pole);
				radio.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
			}
			else if (kontrolka is MemoEdit) {
				MemoEdit memoEdit = kontrolka as MemoEdit;
				memoEdit.Parent = parent;
				parent.Controls.Add(memoEdit);
				memoEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 110;
				UtworzLabelControlRest(parent, memoEdit.Location.Y, pole);
				memoEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
			}
			else if (kontrolka is TimeEdit) {
				TimeEdit timeEdit = kontrolka as TimeEdit;
				timeEdit.Parent = parent;
				parent.Controls.Add(timeEdit);
				timeEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				UtworzLabelControlRest(parent, timeEdit.Location.Y, pole);
				timeEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
			}
			else if (kontrolka is PictureEdit) {
				PictureEdit pictureEdit = kontrolka as PictureEdit;
				pictureEdit.Parent = parent;
				parent.Controls.Add(pictureEdit);
				pictureEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				// Advances by 500 px of picture height plus a 10 px gap.
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 510;
				pictureEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				// Tag must hold the image URL, or ToString throws. LoadAsync fetches the image
				// without blocking the row layout that follows.
				pictureEdit.LoadAsync(pictureEdit.Tag.ToString());
				// Stretch fills the whole 500×500 box and ignores the image's aspect ratio.
				pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			}
			else if (kontrolka is CheckedListBoxControl) {
				CheckedListBoxControl checkedListBoxControl_kontrolka = kontrolka as CheckedListBoxControl;
				checkedListBoxControl_kontrolka.Parent = parent;
				parent.Controls.Add(checkedListBoxControl_kontrolka);
				checkedListBoxControl_kontrolka.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 105;
				UtworzLabelControlRest(parent, checkedListBoxControl_kontrolka.Location.Y, pole);
				checkedListBoxControl_kontrolka.SelectionMode = SelectionMode.One;
				checkedListBoxControl_kontrolka.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;
				if (checkedListBoxControl_kontrolka.Name == "Darmowe_opcje_przesylki") {
					checkedListBoxControl_kontrolka.ItemCheck += checkedListBoxControl_kontrolka_ItemCheck;
				}
			}
			else if (kontrolka is TextEdit) {
				TextEdit textEdit = kontrolka as TextEdit;
				textEdit.Parent = parent;
				parent.Controls.Add(textEdit);
				textEdit.Location = new Point(pozycjaX, pozycjaY_ostatniegoKomponentu);
				textEdit.TabIndex = TabIndex;
				TabIndex = TabIndex + 1;

				pozycjaY_ostatniegoKomponentu = pozycjaY_ostatniegoKomponentu + 30;
				// The label always uses the standard overload, because this tab never creates
				// "<id>_ext" boxes.
				UtworzLabelControlRest(parent, textEdit.Location.Y, pole);
			}
		}

		/// <summary>
		/// Updates bWlaczKontrolke only when the first item is the selected one. It records whether
		/// that item is checked.
		/// </summary>
		private static void checkedListBoxControl_kontrolka_ItemCheck(object sender, EventArgs e) {
			// This handler is attached only to lists named "Darmowe_opcje_przesylki". It writes
			// bWlaczKontrolke, which is a static flag shared by every form.
			CheckedListBoxControl chl = sender as CheckedListBoxControl;
			if (chl.SelectedIndex == 0) {
				if (chl.Items[0].CheckState == CheckState.Checked) {
					bWlaczKontrolke = true;
				}
				else {
					bWlaczKontrolke = false;
				}
			}
		}

		/// <summary>
		/// A free-text editor 550 px wide. The unit, if any, is shown as a tooltip, and maxLength,
		/// if any, limits the input.
		/// </summary>
		private static object PrzygotujTextEditRest(CatParameter pole) {
			object textEdit = new TextEdit();
			(textEdit as TextEdit).Name = pole.name;
			(textEdit as TextEdit).Size = new Size(550, 20);
			if (!string.IsNullOrEmpty(pole.unit)) {
				(textEdit as TextEdit).SuperTip = Utils.ZwrocSuperToolTip(pole.unit);
			}
			if (pole.restrictions.maxLength.HasValue) {
				(textEdit as TextEdit).Properties.MaxLength = pole.restrictions.maxLength.Value;
			}

			return textEdit;
		}
		/// <summary>
		/// The mask forces "min-max" text. For "int", "10-20" is accepted but "10.5-20" is not. The
		/// other mask also allows an optional fraction on each side, as in "1.5-2".
		/// UseMaskAsDisplayFormat formats the displayed text with the same mask.
		/// </summary>
		private static object PrzygotujTextEditRangeRest(CatParameter pole, string typ) {
			object textEdit = new TextEdit();
			(textEdit as TextEdit).Name = pole.name;
			(textEdit as TextEdit).Size = new Size(550, 20);
			if (!string.IsNullOrEmpty(pole.unit)) {
				(textEdit as TextEdit).SuperTip = Utils.ZwrocSuperToolTip(pole.unit);
			}
			if (typ == "int") {
				(textEdit as TextEdit).Properties.Mask.EditMask = "\\d+-\\d+";
			}
			else {
				(textEdit as TextEdit).Properties.Mask.EditMask = "\\d+(\\.\\d+)?-\\d+(\\.\\d+)?";
			}
			(textEdit as TextEdit).Properties.Mask.MaskType = MaskType.RegEx;
			(textEdit as TextEdit).Properties.Mask.UseMaskAsDisplayFormat = true;

			return textEdit;
		}
		/// <summary>
		/// Integer bounds are cast to int, which drops any fraction, so a min of 2.7 becomes 2.
		/// AllowNullInput lets the user clear the value, and ZwrocWartoscZKontrolki then returns
		/// "".
		/// </summary>
		private static object PrzygotujSpinEditIntegerRest(CatParameter pole) {
			object spinEdit = new SpinEdit();
			(spinEdit as SpinEdit).Name = pole.name;
			if (pole.restrictions.min.HasValue) {
				(spinEdit as SpinEdit).Properties.MinValue = (int)pole.restrictions.min.Value;
			}
			(spinEdit as SpinEdit).Properties.IsFloatValue = false;
			(spinEdit as SpinEdit).Properties.AllowNullInput = DefaultBoolean.True;
			if (pole.restrictions.max.HasValue) {
				(spinEdit as SpinEdit).Properties.MaxValue = (int)pole.restrictions.max.Value;
			}
			(spinEdit as SpinEdit).Size = new Size(550, 20);
			if (!string.IsNullOrEmpty(pole.unit)) {
				(spinEdit as SpinEdit).SuperTip = Utils.ZwrocSuperToolTip(pole.unit);
			}

			return spinEdit;
		}
		/// <summary>
		/// The float variant keeps fractional bounds by casting them to decimal, matching the
		/// SpinEdit's decimal MinValue and MaxValue.
		/// </summary>
		private static object PrzygotujSpinEditFloatRest(CatParameter pole) {
			object spinEdit = new SpinEdit();
			(spinEdit as SpinEdit).Properties.IsFloatValue = true;
			(spinEdit as SpinEdit).Name = pole.name;
			if (pole.restrictions.min.HasValue) {
				(spinEdit as SpinEdit).Properties.MinValue = (decimal)pole.restrictions.min.Value;
			}
			if (pole.restrictions.max.HasValue) {
				(spinEdit as SpinEdit).Properties.MaxValue = (decimal)pole.restrictions.max.Value;
			}
			(spinEdit as SpinEdit).Size = new Size(550, 20);
			if (!string.IsNullOrEmpty(pole.unit)) {
				(spinEdit as SpinEdit).SuperTip = Utils.ZwrocSuperToolTip(pole.unit);
			}
			(spinEdit as SpinEdit).Properties.AllowNullInput = DefaultBoolean.True;

			return spinEdit;
		}
		/// <summary>
		/// The lookup shows only the "value" column (the id column is hidden). ValueMember "id"
		/// makes EditValue the chosen id string, and "" means the placeholder. Each call on the
		/// same pole adds another placeholder entry to its dictionary.
		/// </summary>
		private static object PrzygotujLookUpEditRest(CatParameter pole) {
			LookUpEdit lookUpEdit = new LookUpEdit();
			(lookUpEdit as LookUpEdit).Name = pole.name;
			(lookUpEdit as LookUpEdit).Size = new Size(550, 20);
			(lookUpEdit as LookUpEdit).Properties.Columns.Add(new LookUpColumnInfo("id"));
			(lookUpEdit as LookUpEdit).Properties.Columns.Add(new LookUpColumnInfo("value"));
			(lookUpEdit as LookUpEdit).Properties.DisplayMember = "value";
			(lookUpEdit as LookUpEdit).Properties.ValueMember = "id";
			List<Dictionary> dane = pole.dictionary;
			Dictionary pusta = new Dictionary();
			pusta.id = "";
			pusta.value = "--Wybierz--";
			// The "--Wybierz--" entry with an empty id is inserted into the parameter's own
			// dictionary list, not a copy. Any later code that walks pole.dictionary sees it as
			// the first element.
			dane.Insert(0, pusta);
			(lookUpEdit as LookUpEdit).Properties.DataSource = dane;
			(lookUpEdit as LookUpEdit).Properties.Columns[0].Visible = false;
			(lookUpEdit as LookUpEdit).Properties.ShowHeader = false;
			(lookUpEdit as LookUpEdit).Properties.SearchMode = SearchMode.AutoComplete;
			(lookUpEdit as LookUpEdit).EditValue = pusta.id;
			return lookUpEdit;
		}
		/// <summary>
		/// value is the parameter's ambiguousValueId. For example, if it is "5" and the user picks
		/// the entry whose id is "5", the box and its label are shown and enabled. Any other
		/// choice, including the placeholder, hides both. Hiding does not clear the box's text.
		/// </summary>
		private static void LookUpEditRest_EditValueChanged(object sender, EventArgs e, string value, string tag, DodajAukcje formularzAukcji) {
			// Compares the selected id as text against the id that means "custom value". A null
			// EditValue is compared as an empty string.
			if (value == Convert.ToString((sender as LookUpEdit).EditValue)) {
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Enabled = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Visible = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Enabled = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Visible = true;
			}
			else {
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Enabled = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Visible = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Enabled = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Visible = false;
			}
		}
		/// <summary>
		/// Same toggle for the product export form. tag must be a key in that form's dictionary, or
		/// the indexer throws.
		/// </summary>
		private static void LookUpEditRest_EditValueChanged(object sender, EventArgs e, string value, string tag, ExportProduktu formularzAukcji) {
			if (value == Convert.ToString((sender as LookUpEdit).EditValue)) {
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Enabled = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Visible = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Enabled = true;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Visible = true;
			}
			else {
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Enabled = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].kontrolka.Visible = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Enabled = false;
				formularzAukcji.slownikKontrolekNiejednoznacznych[tag].labelka.Visible = false;
			}
		}
		/// <summary>
		/// Builds a checked list whose item Values are the dictionary ids and whose descriptions
		/// are the display values. ZwrocWartoscZKontrolki matches on the descriptions, and
		/// UstawWartoscWKontrolce matches on the ids.
		/// </summary>
		private static object PrzygotujCheckedListBoxControlRest(CatParameter pole) {

			object checkedListBoxControl = new CheckedListBoxControl();
			(checkedListBoxControl as CheckedListBoxControl).Name = pole.name;
			(checkedListBoxControl as CheckedListBoxControl).Size = new Size(550, 90);
			// The two lists are filled in the same loop, so index i pairs an id with its display
			// value.
			List<string> guidy = new List<string>();
			List<string> nazwy = new List<string>();
			foreach (var p in pole.dictionary) {
				guidy.Add(p.id);
				nazwy.Add(p.value);
			}

			string[] arrNazwy = nazwy.ToArray();
			string[] arrGuidy = guidy.ToArray();
			for (int i = 0; i < arrNazwy.Length; i++) {
				// Entries whose text is "-" get no item, so item positions in the control do not
				// line up with positions in pole.dictionary.
				if (arrNazwy[i] != "-") {
					(checkedListBoxControl as CheckedListBoxControl).Items.Add(new CheckedListBoxItem(arrGuidy[i], arrNazwy[i]));
				}
			}

			(checkedListBoxControl as CheckedListBoxControl).SelectionMode = SelectionMode.MultiSimple;
			(checkedListBoxControl as CheckedListBoxControl).CheckOnClick = true;
			return checkedListBoxControl;
		}
		/// <summary>
		/// Returns a placeholder object that matches no placement branch.
		/// </summary>
		private static object PrzygotujVoidRest(CatParameter pole) {
			return new object();
		}

		/// <summary>
		/// Reads an editor's value as a string, choosing the branch by the type name recorded at
		/// generation time. The two pipe-separated strings are used only for checked lists. For
		/// checked lists the formats differ: this method produces a numeric sum, while
		/// UstawWartoscWKontrolce reads comma-separated ids.
		/// </summary>
		public static string ZwrocWartoscZKontrolki(object kontrolka, string typKontrolki, string wartosciDoWyswietlenia, string wartosciDoWyslania) {
			string wartoscApi;

			switch (typKontrolki) {
				case "TextEdit":
					TextEdit te = kontrolka as TextEdit;
					wartoscApi = "";
					if (te.EditValue != null) {
						wartoscApi = te.EditValue.ToString();
					}
					break;
				case "SpinEdit":
					SpinEdit se = kontrolka as SpinEdit;
					wartoscApi = "";
					// ToString on the numeric value uses the current culture's decimal separator.
					if (se.EditValue != null) {
						wartoscApi = se.EditValue.ToString();
					}
					break;
				case "LookUpEdit":
					LookUpEdit lue = kontrolka as LookUpEdit;
					wartoscApi = "";
					// Because ValueMember is "id", this is the chosen dictionary id, or "" while
					// the placeholder is selected.
					if (lue.EditValue != null) {
						wartoscApi = lue.EditValue.ToString();
					}
					break;
				case "RadioGroup":
					RadioGroup rg = kontrolka as RadioGroup;
					wartoscApi = "";
					if (rg.EditValue != null) {
						wartoscApi = rg.EditValue.ToString();
					}
					break;
				case "CheckedListBoxControl":
					CheckedListBoxControl chlbc = kontrolka as CheckedListBoxControl;
					int kod = 0;
					// Both strings must be non-null for checked lists, or Split throws. Entries
					// are paired by position, so names[a] goes with wartosci[a].
					string[] nazwy = wartosciDoWyswietlenia.Split('|');
					string[] wartosci = wartosciDoWyslania.Split('|');
					for (int i = 0; i < chlbc.Items.Count; i++) {
						if (chlbc.GetItemChecked(i)) {
							for (int a = 0; a < nazwy.Count(); a++) {
								if (chlbc.GetItemText(i) == nazwy[a]) {
									// The result is the sum of the send values whose display names
									// match checked items. For example, checked items worth "2"
									// and "4" give "6". Matching is by display text, so names must
									// be unique in wartosciDoWyswietlenia. Every matching entry in
									// wartosciDoWyslania must parse as an int, or int.Parse
									// throws.
									kod = kod + int.Parse(wartosci[a]);
								}
							}
						}
					}
					wartoscApi = kod.ToString(); ;
					break;
				case "PictureEdit":
					PictureEdit pe = kontrolka as PictureEdit;
					string wartoscPolaString = "";

					// EditValue is cast to byte[]. A picture holding another value type would fail
					// here.
					if (pe.EditValue != null)
						wartoscPolaString = System.Convert.ToBase64String((byte[])pe.EditValue);

					wartoscApi = wartoscPolaString;
					break;
				case "MemoEdit":
					MemoEdit me = kontrolka as MemoEdit;
					wartoscApi = "";
					if (me.EditValue != null) {
						wartoscApi = me.EditValue.ToString();
					}
					break;
				case "TimeEdit":
					TimeEdit time = kontrolka as TimeEdit;
					wartoscApi = "";
					if (time.EditValue != null) {
						wartoscApi = time.EditValue.ToString();
					}
					break;
				// "object" editors and "ProductPictureEdit" fall through to here and read as "".
				default:
					wartoscApi = "";
					break;
			}

			return wartoscApi;
		}

		/// <summary>
		/// Restores a stored string into an editor, choosing the branch by the type name. Unknown
		/// type names are ignored. wartosciDoWyswietlenia and wartosciDoWyslania are not read.
		/// </summary>
		public static void UstawWartoscWKontrolce(object kontrolka, string typKontrolki, string wartosciDoWyswietlenia, string wartosciDoWyslania, string wartoscPola) {

			string zapisanaWartosc = wartoscPola;

			// A null or empty stored value leaves the control at its default, for example the
			// placeholder for a lookup.
			if (!string.IsNullOrEmpty(zapisanaWartosc)) {

				switch (typKontrolki) {
					case "LookUpEdit":
						(kontrolka as DevExpress.XtraEditors.LookUpEdit).EditValue = zapisanaWartosc.ToString();
						break;
					case "RadioGroup":
						(kontrolka as DevExpress.XtraEditors.RadioGroup).EditValue = zapisanaWartosc.ToString();
						break;
					case "CheckedListBoxControl":
						CheckedListBoxControl chlbc = kontrolka as CheckedListBoxControl;
						string wartoscZapisanaJakoCheckedListBox = zapisanaWartosc.ToString();
						// Stored values are read as a comma-separated list of item Values
						// (dictionary ids). Items are only ever checked here, never unchecked, so
						// earlier checks remain.
						string[] wartosci = wartoscZapisanaJakoCheckedListBox.Split(',');

						int iloscNodow = chlbc.Items.Count;
						for (int i = 0; i < iloscNodow; i++) {
							// Each stored id must match exactly. For example, "1, 2" splits into
							// "1" and " 2", and the leading space stops " 2" from matching an
							// item.
							if (wartosci.Contains((chlbc.Items[i] as CheckedListBoxItem).Value.ToString())) {
								chlbc.SetItemChecked(i, true);
							}
						}
						zapisanaWartosc = wartoscZapisanaJakoCheckedListBox.ToString();
						break;
					case "PictureEdit":
						(kontrolka as DevExpress.XtraEditors.PictureEdit).EditValue = Convert.FromBase64String(zapisanaWartosc);
						break;
					case "ProductPictureEdit":
						(kontrolka as DevExpress.XtraEditors.PictureEdit).LoadAsync(zapisanaWartosc);
						break;
					case "MemoEdit":
						(kontrolka as DevExpress.XtraEditors.MemoEdit).EditValue = zapisanaWartosc.ToString();
						break;
					case "TextEdit":
						(kontrolka as DevExpress.XtraEditors.TextEdit).EditValue = zapisanaWartosc;
						break;
					case "SpinEdit":
						(kontrolka as DevExpress.XtraEditors.SpinEdit).EditValue = float.Parse(zapisanaWartosc, System.Globalization.CultureInfo.InvariantCulture);
						break;
					case "TimeEdit":
						(kontrolka as DevExpress.XtraEditors.TimeEdit).EditValue = DateTime.Parse(zapisanaWartosc);
						break;
				}
			}
		}


		/// <summary>
		/// The value 742 is only a starting value. Every placement method sets pozycjaX to 210
		/// before creating labels, and label positions are computed from it, so labels must be
		/// created after placement.
		/// </summary>
		private static int pozycjaX = 742;
		/// <summary>
		/// Holds the next tab number. The generators reset it to 1001 and each placement takes one
		/// number, so three editors get 1001, 1002 and 1003 and leave it at 1004.
		/// </summary>
		public static int TabIndex = 1;
		/// <summary>
		/// Set only by checkedListBoxControl_kontrolka_ItemCheck. It keeps its last value across
		/// forms and generations, because nothing here resets it.
		/// </summary>
		public static bool bWlaczKontrolke = false;

	}
}
