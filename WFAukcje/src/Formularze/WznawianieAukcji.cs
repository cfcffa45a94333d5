/*
 * Lets the user set an auction's available quantity and then reactivate it. The constructor fills
 * the spin editor with the current quantity. Saving writes the edited value and then reactivates
 * the auction, closing with OK only when both calls succeed and with Cancel otherwise.
 */
namespace WFAukcje.Formularze
{
  using System;
  using System.Windows.Forms;
  using WFAukcje.Klasy;
  using DevExpress.XtraEditors;
  using DevExpress.Xpo;
  using DevExpress.Data.Filtering;
  using PELSANIA.RALSAVEL.Aukcje.Transakcje;

  public partial class WznawianieAukcji : DevExpress.XtraEditors.XtraForm
  {
    #region Pola

    private Int32 idAuckji;
    private Int32 amount;

    #endregion Pola


    #region Konstruktory

    public WznawianieAukcji(Int32 idAuckji)
    {
      this.InitializeComponent();
      this.idAuckji = idAuckji;
      this.amount = Convert.ToInt32(ProcedurySkladowane.PodajIloscAukcji(idAuckji));
      this.spinEditAmount.Value = amount;
    }
    #endregion Konstruktory

    #region Zdarzenia pomocnicze

    /// <summary>
    /// F10 and Esc are caught before the focused control gets them and are routed through the
    /// button clicks, so keys and mouse share one path.
    /// </summary>
    protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.F10)
      {
        this.sbtnZapisz.PerformClick();
        return true;
      }
      if (keyData == Keys.Escape)
      {
        this.sbtnAnuluj.PerformClick();
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    #endregion Zdarzenia pomocnicze


    #region Zdarzenia

    private void sbtnZapisz_Click(object sender, EventArgs e)
    {

      // Reactivation runs only if the quantity update returns true. Convert.ToInt32 rounds a
      // decimal to the nearest even number, so a value of 2.5 is saved as 2.
      if (ProcedurySkladowane.ZmienIloscAukcji(ProcedurySkladowane.PodajNrAukcji(idAuckji), idAuckji, Convert.ToInt32(this.spinEditAmount.EditValue)))
        if (ProcedurySkladowane.ReaktywujAukcje(idAuckji) > 0)
        {
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        else
        {
          this.DialogResult = DialogResult.Cancel;
          this.Close();
        }
      else
      {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }

    }

    private void sbtnAnuluj_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    #endregion Zdarzenia
  }
}
