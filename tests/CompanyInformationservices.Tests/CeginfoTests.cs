/*
 * Runs the CompanyServiceController lookups against a CIS service process that CisFixture starts
 * once for the test class and kills afterwards. Direct tests call GetCegInfo and check the fields
 * it fills in. Dialog tests go through Parbeszed, which hooks Application.Idle to find the visible
 * CeginfoForm shown by GetCeginfoWind, runs assertions or a button click on it, closes it, and
 * rethrows any failure once the call has returned. Expected names, addresses and codes depend on
 * the company data the service process reads.
 */
using CompanyInformationservices;
using CompanyInformationservices.CISServiceReference;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace CompanyInformationservices.Tests
{
    /// <summary>
    /// a CIS helyettesítő (stubs/CisService) a tesztek idejére, a localhost-on
    /// </summary>
    public sealed class CisFixture : IDisposable
    {
        /// <summary>
        /// Starts the service executable from the test output folder when xUnit builds the fixture;
        /// standard output is redirected so the constructor can read it, which requires
        /// UseShellExecute to be false.
        /// </summary>
        private readonly Process cis = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CisService.exe")) { UseShellExecute = false, RedirectStandardOutput = true });

        public CisFixture()
        {
            // Blocks until the process writes its first line, which the service prints only after
            // its host has opened, so no test calls before the endpoint is listening.
            cis.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Kill is needed because the service process otherwise sleeps forever after starting.
            cis.Kill();
        }
    }

    public class CeginfoTests : IClassFixture<CisFixture>
    {
        private static Ceginfo Ceg(string adoszam, bool atadkell = true)
        {
            // A new Guid per call gives every Ceginfo its own registration code, so no two tests
            // send the same one; Lekerdezes relies on this when it expects a UsedCount of 1 after
            // a single call.
            return new Ceginfo { Adoszam = adoszam, Regkod = Guid.NewGuid().ToString(), Atadkell = atadkell };
        }

        static CeginfoTests()
        {
            // monón a WCF hívás a Load-ban időnként a WinForms SynchronizationContext-jére vár, és időtúllépésig áll
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// a GetCeginfoWind párbeszédét nyitja meg, és ha már látszik, a tennivalót végzi rajta, majd bezárja;
        /// utána eldobja, hogy a monós WebBrowser ne a következő párbeszéd közben fejezze be magát
        /// </summary>
        private static void Parbeszed(Ceginfo ci, Action<CeginfoForm> tennivalo)
        {
            CeginfoForm form = null;
            Exception hiba = null;
            EventHandler idle = (s, e) =>
            {
                // Acts only once: after the first form has been handled, later idle events do
                // nothing.
                if (form != null) return;
                form = Application.OpenForms.OfType<CeginfoForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // A failing assertion is stored rather than thrown, so it does not escape through
                // the message loop, and Close still runs so that GetCeginfoWind can return.
                try { tennivalo(form); } catch (Exception ex) { hiba = ex; }
                form.Close();
            };
            // The handler is attached before the call because the call does not return while the
            // dialog is open; the finally block detaches it so dialogs in later tests do not
            // trigger it.
            Application.Idle += idle;
            try { CompanyServiceController.GetCeginfoWind(ci); }
            finally { Application.Idle -= idle; form?.Dispose(); }
            if (hiba != null) throw new Exception("a párbeszédben", hiba);
        }

        private static Button Gomb(Form form, string szoveg)
        {
            // Single throws when no button or more than one button has the caption, so a renamed
            // or duplicated button fails the test; only direct children of the form are searched.
            return form.Controls.OfType<Button>().Single(b => b.Text == szoveg);
        }

        [Theory]
        [InlineData("1234567-2-42")]
        [InlineData("12345677-2-42")]
        public void AdoszamEllenorzes(string adoszam)
        {
            // One number is a digit short in its first group and the other has the full length;
            // both must give code 100 with no name, while GetCegInfo still returns true.
            Ceginfo ci = Ceg(adoszam);
            Assert.True(CompanyServiceController.GetCegInfo(ci));
            Assert.Equal(100, ci.Errorcode);
            Assert.Equal("Nem legális adószám", ci.Error);
            Assert.Null(ci.Name);
        }

        [Fact]
        public void SvcCeginfoSajatNevetJelenti()
        {
            foreach (var p in typeof(SvcCeginfo).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)))
            {
                SvcCeginfo x = new SvcCeginfo();
                string jelentett = null;
                x.PropertyChanged += (s, e) => jelentett = e.PropertyName;
                // The value is picked by type (for example, an int property gets 1 through
                // ChangeType), and jelentett keeps the last name raised, so a setter that reports
                // another property fails.
                p.SetValue(x, p.PropertyType == typeof(string) ? "x" : p.PropertyType == typeof(DateTime) ? (object)DateTime.Today : Convert.ChangeType(1, p.PropertyType));
                Assert.Equal(p.Name, jelentett);
            }
        }

        [Fact]
        public void Lekerdezes()
        {
            Ceginfo ci = Ceg("12345676-2-42");
            Assert.True(CompanyServiceController.GetCegInfo(ci));
            Assert.Equal(0, ci.Errorcode);
            // These values come from the company data and the expiry setting read by the service
            // process.
            Assert.Equal("Példa Kereskedelmi Korlátolt Felelősségű Társaság", ci.Name);
            Assert.Equal("1051, Budapest, Minta, utca, 12, B, I, 2, 3", ci.Address);
            Assert.Equal("info@pelda-kereskedo.example", ci.Email);
            Assert.Equal(1, ci.UsedCount);
            Assert.Equal(new DateTime(2027, 12, 31), ci.Lejarat);
        }

        [Theory]
        [InlineData("12345676-2-42", true, true)]
        [InlineData("24680132-2-13", false, false)]
        public void ParbeszedMutatja(string adoszam, bool atadkell, bool dijbekerokell)
        {
            Parbeszed(Ceg(adoszam, atadkell), form =>
            {
                // The dialog title is the tax number followed by the query text; the visibility of
                // the two buttons follows Atadkell and whether a fee request is allowed.
                Assert.Equal(adoszam + " adatok lekérdezése...", form.Text);
                Assert.Equal(atadkell, Gomb(form, "Átadás").Visible);
                Assert.Equal(dijbekerokell, Gomb(form, "Hibás cégadatok bekérése").Visible);
            });
        }

        [Theory]
        [InlineData("Átadás", true, false, DialogResult.OK)]
        [InlineData("Kilépés", false, false, DialogResult.Cancel)]
        [InlineData("Hibás cégadatok bekérése", false, true, DialogResult.Cancel)]
        public void Valasztas(string gomb, bool atad, bool dijbekerokell, DialogResult eredmeny)
        {
            Ceginfo ci = Ceg("12345676-2-42");
            Parbeszed(ci, form =>
            {
                // Each button must set the expected DialogResult and leave Atad and Dijbekerokell
                // as the checks below expect once the dialog has closed.
                Gomb(form, gomb).PerformClick();
                Assert.Equal(eredmeny, form.DialogResult);
            });
            Assert.Equal(atad, ci.Atad);
            Assert.Equal(dijbekerokell, ci.Dijbekerokell);
        }

        [Theory]
        [InlineData("11112222-2-42", 101)]
        [InlineData("11112223-2-42", 100)]
        public void ParbeszedHibaja(string adoszam, int errorcode)
        {
            Ceginfo ci = Ceg(adoszam);
            Parbeszed(ci, form =>
            {
                Assert.False(Gomb(form, "Átadás").Visible);
                // The fee-request button appears only for 101, the code the service returns when
                // the company is not found; 100 marks a number that was rejected as invalid.
                Assert.Equal(errorcode == 101, Gomb(form, "Hibás cégadatok bekérése").Visible);
            });
            Assert.Equal(errorcode, ci.Errorcode);
        }
    }
}
