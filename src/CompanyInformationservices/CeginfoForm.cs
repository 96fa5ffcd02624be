using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace CompanyInformationservices
{
    public class CeginfoForm : Form
    {
        public Ceginfo CompanyData;
        private System.Windows.Forms.WebBrowser err;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        #region ctors
        /// <summary>
        /// alap ctor
        /// </summary>
        public CeginfoForm(Ceginfo _ci)
        {
            InitializeComponent();
            CompanyData = _ci;
        }
        #endregion
        /// <summary>
        /// mégsemes gomb
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CompanyData.Atad = false;
            CompanyData.Dijbekerokell = false;
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// átadásra kiválasztó gomb
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CompanyData.Atad = true;
            CompanyData.Dijbekerokell = false;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Form load maga a lényeg
        /// </summary>
        private void CeginfoForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanyData.Adoszam + @" adatok lekérdezése...";

            Cursor.Current = Cursors.WaitCursor;

            bool res = CompanyServiceController.GetCegInfo(CompanyData);

            Cursor.Current = Cursors.Default;

            if (!res)
            {
                CompanyData.Error = "Rendszerhiba lépett fel, kérjük próbálja meg ismét.";
                CompanyData.Errorcode = -1;
            }

            string stylepart =
            @"<style type=""text/css"">
            body {
                font: normal 12px auto ""Trebuchet MS"", Verdana, Arial, Helvetica, sans-serif;
                color: #4f6b72;
                background: #E6EAE9;
            }
            a {
                color: #c75f3e;
            }
            .gridheader {
                color: #5D221C;
                font: bold 14px ""Trebuchet MS"", Verdana, Arial, Helvetica, sans-serif;
                padding: 6px 6px 6px 12px;
                background: #d3d3d3;
            }
            .griddata {
                color: #000000;
                font-size: 12px;
                padding: 6px 6px 6px 12px;
                background: #ffffff;
            }
        </style>";

            string table = stylepart + @"<table width=""100%"">" +
            @"<th colspan=""2"" class=""gridheader"">Online KKV cégadat-bekérő szolgáltatás</th>" + System.Environment.NewLine;
            if (CompanyData.Errorcode != 0)
            {
                if (CompanyData.Errorcode == 101)
                {
                    button2.Visible = false;
                    button3.Visible = true;
                    err.Navigate("http://www.company-portal.example/KKV_Index.aspx?cim=km15&typ=3");
                }
                else
                {
                    string err = @"<tr><td class=""griddata""><b>HIBA: " + WebUtility.HtmlEncode(CompanyData.Error) + @"</b></td></tr>";
                    this.err.DocumentText = table + err + @"</table>";
                    this.button2.Visible = false;
                    this.button3.Visible = false;
                }
            }
            else
            {
                string talapdijString = CompanyData.Alapot == 0 ? @"<font color=""Red"">Tranzakció díjköteles!</font>" : @"Tranzakció ingyenes.";
                string rowWithNoteFormat = @"<tr><td class=""griddata"">{0}</td><td class=""griddata"">{1} {2}</td></tr>";
                string rowFormat = @"<tr><td width=""120"" class=""griddata"">{0}</td><td class=""griddata"">{1}</td></tr>";

                string d =
                string.Format(rowFormat, "Lejárati dátum:", CompanyData.Lejarat.ToString("yyyy.MM.dd")) +
                string.Format(rowFormat, "Felhasznált lekérdezések:", CompanyData.UsedCount.ToString()) +
                string.Format(rowWithNoteFormat, "Állapot:", WebUtility.HtmlEncode(CompanyData.Allapotstring), talapdijString) +
                string.Format(rowFormat, "Cégnév:", WebUtility.HtmlEncode(CompanyData.Name)) +
                string.Format(rowFormat, "Rövidített név:", WebUtility.HtmlEncode(CompanyData.Rnev)) +
                string.Format(rowFormat, "Cím:", WebUtility.HtmlEncode(CompanyData.Address)) +
                string.Format(rowFormat, "Email:", WebUtility.HtmlEncode(CompanyData.Email)) +
                string.Format(rowFormat, "Cégjegyzék szám:", WebUtility.HtmlEncode(CompanyData.CompanyRegistrationNumber));

                this.err.DocumentText = table + d + "</table>";
                this.button2.Visible = CompanyData.Atadkell;
                this.button3.Visible = CompanyData.Dijbekerokell;
            }
        }

        /// <summary>
        /// kezeletlen adatok bekérése gomb
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            CompanyData.Dijbekerokell = true;
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        IContainer components = null;

        private void InitializeComponent()
        {
            this.err = new System.Windows.Forms.WebBrowser();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();

            //err
            this.err.Dock = System.Windows.Forms.DockStyle.Top;
            this.err.Location = new System.Drawing.Point(0, 0);
            this.err.MinimumSize = new System.Drawing.Size(20, 20);
            this.err.Name = "err";
            this.err.Size = new System.Drawing.Size(658, 250);
            this.err.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(566, 278);
            this.button1.Name = "Kilépés";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Kilépés";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(477, 278);
            this.button2.Name = "Átadás";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Átadás";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(318, 278);
            this.button3.Name = "Hibás cégadatok bekérése";
            this.button3.Size = new System.Drawing.Size(143, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "Hibás cégadatok bekérése";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 316);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.err);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Ellenőrző kérdezőbiz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ellenőrző kérdezőbiz";
            this.Load += new System.EventHandler(this.CeginfoForm_Load);
            this.ResumeLayout(false);
        }


    }
}
