// Stands in for the e-Poczta mail client's new-message window: sender (the mailbox of the session's configuration,
// ZD_KONFIGURACJA_POCZTY), recipient, subject and body as the program gave them; "Wyślij" keeps the message as a sent
// message of that mailbox (ZD_EMAIL, folder 2 "Wysłane", with its MIME source) without any mail server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EPoczta
{
    internal sealed class OknoWiadomosci : Form
    {
        private const int folderWyslane = 2;
        private readonly string connectionString;
        private readonly Dictionary<string, string> parametry;
        private readonly TextBox txtOd = new TextBox { ReadOnly = true };
        private readonly TextBox txtDo = new TextBox { Name = "txtDo" };
        private readonly TextBox txtTemat = new TextBox { Name = "txtTemat" };
        private readonly TextBox txtTresc = new TextBox { Name = "txtTresc", Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button btnWyslij = new Button { Text = "Wyślij" };
        private readonly Button btnAnuluj = new Button { Text = "Anuluj" };
        private int idProgramu;

        public OknoWiadomosci(string connectionString, Dictionary<string, string> parametry)
        {
            this.connectionString = connectionString;
            this.parametry = parametry;
            Text = "e-Poczta - Nowa wiadomość";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
            int y = 12;
            foreach (KeyValuePair<string, TextBox> pole in new[] { new KeyValuePair<string, TextBox>("Od:", txtOd), new KeyValuePair<string, TextBox>("Do:", txtDo), new KeyValuePair<string, TextBox>("Temat:", txtTemat) })
            {
                Controls.Add(new Label { Text = pole.Key, Location = new Point(12, y + 3), AutoSize = true });
                pole.Value.SetBounds(80, y, 548, 22);
                Controls.Add(pole.Value);
                y += 30;
            }
            txtTresc.SetBounds(12, y, 616, 420 - y - 48);
            Controls.Add(txtTresc);
            btnWyslij.SetBounds(456, 384, 80, 26);
            btnAnuluj.SetBounds(548, 384, 80, 26);
            btnWyslij.Click += (s, e) => Wyslij();
            btnAnuluj.Click += (s, e) => Close();
            Controls.Add(btnWyslij);
            Controls.Add(btnAnuluj);

            txtDo.Text = Parametr("ADRESAT");
            txtTemat.Text = Parametr("TEMAT");
            txtTresc.Text = Parametr("TRESC");
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("select ADRES_EMAIL, ID_PROGRAMU from ZD_KONFIGURACJA_POCZTY where ID = @id", conn))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = int.Parse(Parametr("ID_KONFIGURACJI"));
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read())
                        throw new Exception("Brak konfiguracji konta pocztowego.");
                    txtOd.Text = dr["ADRES_EMAIL"].ToString();
                    idProgramu = Convert.ToInt32(dr["ID_PROGRAMU"]);
                }
            }
        }

        private string Parametr(string kod)
        {
            string wartosc;
            return parametry.TryGetValue(kod, out wartosc) ? wartosc : "";
        }

        private void Wyslij()
        {
            if (txtDo.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj adresata.", "e-Poczta");
                return;
            }
            DateTime data = DateTime.Now;
            string idWiadomosci = Guid.NewGuid().ToString("N") + "@e-poczta";
            string mime = "From: " + txtOd.Text + "\r\nTo: " + txtDo.Text.Trim() + "\r\nSubject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(txtTemat.Text)) +
                "?=\r\nDate: " + data.ToUniversalTime().ToString("ddd, dd MMM yyyy HH:mm:ss +0000", System.Globalization.CultureInfo.InvariantCulture) +
                "\r\nMessage-ID: <" + idWiadomosci + ">\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(txtTresc.Text), Base64FormattingOptions.InsertLineBreaks) + "\r\n";
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand(@"insert into ZD_EMAIL(EMAIL_OD, EMAIL_DO, DATA, LICZBA_ZALACZNIKOW, POTWIERDZENIE_ODCZYTU, PRIORYTET, TEMAT, EMAIL_MESSAGEID,
                    ID_KONFIGURACJI, ID_FOLDERU, EMAIL_PRZECZYTANY, POP3_UNIQUEID, ID_PROGRAMU, ID_UZYTKOWNIKA, ID_FIRMY, TRESC, EMAIL_MIME_FORMAT)
                  values (@od, @do, @data, 0, @potwierdzenie, @priorytet, @temat, @message_id, @id_konfiguracji, @id_folderu, @przeczytany, @uid, @id_programu,
                    @id_uzytkownika, @id_firmy, @tresc, @mime)", conn))
                {
                    cmd.Parameters.Add("@od", SqlDbType.VarChar).Value = txtOd.Text;
                    cmd.Parameters.Add("@do", SqlDbType.VarChar).Value = txtDo.Text.Trim();
                    cmd.Parameters.Add("@data", SqlDbType.DateTime).Value = data;
                    cmd.Parameters.Add("@potwierdzenie", SqlDbType.Bit).Value = false;
                    cmd.Parameters.Add("@priorytet", SqlDbType.VarChar).Value = "Normalny";
                    cmd.Parameters.Add("@temat", SqlDbType.VarChar).Value = txtTemat.Text;
                    cmd.Parameters.Add("@message_id", SqlDbType.VarChar).Value = "<" + idWiadomosci + ">";
                    cmd.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = int.Parse(Parametr("ID_KONFIGURACJI"));
                    cmd.Parameters.Add("@id_folderu", SqlDbType.Int).Value = folderWyslane;
                    cmd.Parameters.Add("@przeczytany", SqlDbType.Bit).Value = true;
                    // The mailbox's fetch reads every POP3_UNIQUEID of the mailbox as a string, so a sent message
                    // carries its own Message-ID there, which no POP3 server hands out.
                    cmd.Parameters.Add("@uid", SqlDbType.VarChar).Value = idWiadomosci;
                    cmd.Parameters.Add("@id_programu", SqlDbType.Int).Value = idProgramu;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)decimal.Parse(Parametr("ID_UZYTKOWNIKA"));
                    cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = (int)decimal.Parse(Parametr("ID_FIRMY"));
                    cmd.Parameters.Add("@tresc", SqlDbType.VarChar).Value = txtTresc.Text;
                    cmd.Parameters.Add("@mime", SqlDbType.VarChar).Value = mime;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie udało się wysłać wiadomości: " + ex.Message, "e-Poczta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
