namespace PELSANIA.RALSAVEL.HtmlEditor
{
    partial class RalsavelHtmlEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBoxHtml = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxHtml
            // 
            this.textBoxHtml.AcceptsReturn = true;
            this.textBoxHtml.AcceptsTab = true;
            this.textBoxHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHtml.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxHtml.Location = new System.Drawing.Point(0, 0);
            this.textBoxHtml.MaxLength = 0;
            this.textBoxHtml.Multiline = true;
            this.textBoxHtml.Name = "textBoxHtml";
            this.textBoxHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxHtml.Size = new System.Drawing.Size(500, 300);
            this.textBoxHtml.TabIndex = 0;
            this.textBoxHtml.WordWrap = false;
            // 
            // RalsavelHtmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxHtml);
            this.Name = "RalsavelHtmlEditor";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxHtml;
    }
}
