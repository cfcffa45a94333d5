using System.Windows.Forms;

namespace PELSANIA.RALSAVEL.HtmlEditor
{
    /// <summary>
    /// Edytor opisu HTML oferty: kod HTML edytowany jako zwykły tekst (bez silnika przeglądarki).
    /// </summary>
    public partial class RalsavelHtmlEditor : UserControl
    {
        public RalsavelHtmlEditor()
        {
            InitializeComponent();
        }

        public string GetHtmlContent()
        {
            return textBoxHtml.Text;
        }

        public void SetHtmlContent(string html)
        {
            textBoxHtml.Text = html ?? "";
        }

        //Wstawia tekst w miejscu kursora (zastępuje zaznaczenie)
        public void InsertText(string tekst)
        {
            textBoxHtml.SelectedText = tekst ?? "";
            textBoxHtml.Focus();
        }

        //Zamknięcie edytora przed usunięciem panelu
        public void exitForm()
        {
            textBoxHtml.Enabled = false;
        }
    }
}
