/*
 * Shows the result of a company data lookup in a modal dialog and records the user's choice. When
 * the form loads, it asks CompanyServiceController.GetCegInfo to fill the Ceginfo passed to the
 * constructor. It then renders either an error message or a table of company fields as HTML in the
 * embedded browser, or for one error code navigates the browser to a page. The error code and
 * flags in the data decide which buttons show. Each button sets flags on CompanyData and sets
 * DialogResult, which closes the dialog, so the caller reads the choice from CompanyData
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace CompanyInformationservices
{
    public class CeginfoForm : Form
    {
        /// <summary>
        /// The form writes the button choice into this object's Atad and Dijbekerokell flags.
        /// </summary>
        public Ceginfo CompanyData;
        private System.Windows.Forms.WebBrowser bongeszo;
        private System.Windows.Forms.Button kilepesButton;
        private System.Windows.Forms.Button atadasButton;
        private System.Windows.Forms.Button bekeresButton;
        #region ctors
        /// <summary>
        /// alap ctor
        /// </summary>
        public CeginfoForm(Ceginfo _ci)
        {
            // The Load handler reads CompanyData, and Load fires only when the form is shown, so
            // assigning it after InitializeComponent is in time.
            InitializeComponent();
            CompanyData = _ci;
        }
        #endregion
        /// <summary>
        /// mégsemes gomb
        /// </summary>
        private void kilepesButton_Click(object sender, EventArgs e)
        {
            // Clears both flags, so a plain exit is told apart from the request button, which also
            // returns Cancel.
            CompanyData.Atad = false;
            CompanyData.Dijbekerokell = false;
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// átadásra kiválasztó gomb
        /// </summary>
        private void atadasButton_Click(object sender, EventArgs e)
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

            // The lookup runs on the UI thread, so the form does not respond until it returns.
            Cursor.Current = Cursors.WaitCursor;

            bool res = CompanyServiceController.GetCegInfo(CompanyData);

            Cursor.Current = Cursors.Default;

            // A failed call overwrites any error text and sets Errorcode to -1, which is neither 0
            // nor 101, so the generic error branch below renders it.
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

            // The header cell spans both columns of the two-column rows added below, and each
            // branch that uses this string closes the table.
            string table = stylepart + @"<table width=""100%"">" +
            @"<th colspan=""2"" class=""gridheader"">Online KKV cégadat-bekérő szolgáltatás</th>" + System.Environment.NewLine;
            if (CompanyData.Errorcode != 0)
            {
                // With Errorcode 101, no HTML is rendered and the browser loads a fixed page
                // instead. Only the request button is shown, so the user can exit or request data.
                if (CompanyData.Errorcode == 101)
                {
                    atadasButton.Visible = false;
                    bekeresButton.Visible = true;
                    bongeszo.Navigate("http://www.company-portal.example/KKV_Index.aspx?cim=km15&typ=3");
                }
                else
                {
                    // The error text is HTML-encoded so it is shown as text and cannot add markup.
                    string err = @"<tr><td class=""griddata""><b>HIBA: " + WebUtility.HtmlEncode(CompanyData.Error) + @"</b></td></tr>";
                    this.bongeszo.DocumentText = table + err + @"</table>";
                    this.atadasButton.Visible = false;
                    this.bekeresButton.Visible = false;
                }
            }
            else
            {
                // Alapot equal to 0 gives the red notice; any other value gives the plain one.
                string talapdijString = CompanyData.Alapot == 0 ? @"<font color=""Red"">Tranzakció díjköteles!</font>" : @"Tranzakció ingyenes.";
                string rowWithNoteFormat = @"<tr><td class=""griddata"">{0}</td><td class=""griddata"">{1} {2}</td></tr>";
                string rowFormat = @"<tr><td width=""120"" class=""griddata"">{0}</td><td class=""griddata"">{1}</td></tr>";

                // Text fields are HTML-encoded, while the date and count are formatted here and
                // need no encoding. The date uses a four-digit year, then month and day, joined by
                // dots.
                string rows =
                string.Format(rowFormat, "Lejárati dátum:", CompanyData.Lejarat.ToString("yyyy.MM.dd")) +
                string.Format(rowFormat, "Felhasznált lekérdezések:", CompanyData.UsedCount.ToString()) +
                string.Format(rowWithNoteFormat, "Állapot:", WebUtility.HtmlEncode(CompanyData.Allapotstring), talapdijString) +
                string.Format(rowFormat, "Cégnév:", WebUtility.HtmlEncode(CompanyData.Name)) +
                string.Format(rowFormat, "Rövidített név:", WebUtility.HtmlEncode(CompanyData.Rnev)) +
                string.Format(rowFormat, "Cím:", WebUtility.HtmlEncode(CompanyData.Address)) +
                string.Format(rowFormat, "Email:", WebUtility.HtmlEncode(CompanyData.Email)) +
                string.Format(rowFormat, "Cégjegyzék szám:", WebUtility.HtmlEncode(CompanyData.CompanyRegistrationNumber));

                this.bongeszo.DocumentText = table + rows + "</table>";
                // On success, the two buttons follow the flags in the returned data.
                this.atadasButton.Visible = CompanyData.Atadkell;
                this.bekeresButton.Visible = CompanyData.Dijbekerokell;
            }
        }

        /// <summary>
        /// kezeletlen adatok bekérése gomb
        /// </summary>
        private void bekeresButton_Click(object sender, EventArgs e)
        {
            // Returns Cancel like the exit button, but the Dijbekerokell flag set here lets the
            // caller tell the two apart.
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

        /// <summary>
        /// Builds the browser and three buttons, wires their Click handlers and the Load handler
        /// that starts the lookup, and fixes the dialog size and border.
        /// </summary>
        private void InitializeComponent()
        {
            this.bongeszo = new System.Windows.Forms.WebBrowser();
            this.kilepesButton = new System.Windows.Forms.Button();
            this.atadasButton = new System.Windows.Forms.Button();
            this.bekeresButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            //bongeszo
            this.bongeszo.Dock = System.Windows.Forms.DockStyle.Top;
            this.bongeszo.Location = new System.Drawing.Point(0, 0);
            this.bongeszo.MinimumSize = new System.Drawing.Size(20, 20);
            this.bongeszo.Name = "err";
            this.bongeszo.Size = new System.Drawing.Size(658, 250);
            this.bongeszo.TabIndex = 0;
            // 
            // kilepesButton
            // 
            this.kilepesButton.Location = new System.Drawing.Point(566, 278);
            this.kilepesButton.Name = "Kilépés";
            this.kilepesButton.Size = new System.Drawing.Size(75, 23);
            this.kilepesButton.TabIndex = 1;
            this.kilepesButton.Text = "Kilépés";
            this.kilepesButton.UseVisualStyleBackColor = true;
            this.kilepesButton.Click += new System.EventHandler(this.kilepesButton_Click);
            // 
            // atadasButton
            // 
            this.atadasButton.Location = new System.Drawing.Point(477, 278);
            this.atadasButton.Name = "Átadás";
            this.atadasButton.Size = new System.Drawing.Size(75, 23);
            this.atadasButton.TabIndex = 2;
            this.atadasButton.Text = "Átadás";
            this.atadasButton.UseVisualStyleBackColor = true;
            this.atadasButton.Click += new System.EventHandler(this.atadasButton_Click);
            // 
            // bekeresButton
            // 
            this.bekeresButton.Location = new System.Drawing.Point(318, 278);
            this.bekeresButton.Name = "Hibás cégadatok bekérése";
            this.bekeresButton.Size = new System.Drawing.Size(143, 23);
            this.bekeresButton.TabIndex = 3;
            this.bekeresButton.Text = "Hibás cégadatok bekérése";
            this.bekeresButton.UseVisualStyleBackColor = true;
            this.bekeresButton.Click += new System.EventHandler(this.bekeresButton_Click);
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 316);
            this.Controls.Add(this.bekeresButton);
            this.Controls.Add(this.atadasButton);
            this.Controls.Add(this.kilepesButton);
            this.Controls.Add(this.bongeszo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Ellenőrző kérdezőbiz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ellenőrző kérdezőbiz";
            this.Load += new System.EventHandler(this.CeginfoForm_Load);
            this.ResumeLayout(false);
        }


    }
}
