/*
 * Validates a company identifier locally, then fills a Ceginfo object from the remote ciservice
 * call. GetCegInfo strips non-digits from res.Adoszam and rejects it unless it has at least 11
 * digits and its eighth digit matches the check digit from Adoszamcv. It then hashes the digits,
 * today's date and res.Regkod with Md5AddSecret to build the password for the IcisClient request.
 * The reply's fields are copied back onto the same Ceginfo instance, which serves as both input
 * and output. GetCeginfoWind instead hands a Ceginfo to a modal CeginfoForm.
 */
using CompanyInformationservices.CISServiceReference;
using System;
using System.Linq;
using System.Text;

namespace CompanyInformationservices
{
    /// <summary>
    /// Holds request inputs (Adoszam, Regkod, Licenszkod, Prgkod) alongside the values GetCegInfo
    /// writes back.
    /// </summary>
    public class Ceginfo
    {
        public string Name { get; set; }
        public string Rnev { get; set; }
        public string Adoszam { get; set; }
        public string CompanyRegistrationNumber { get; set; }
        public string Orszag { get; set; }
        public string PostalCode { get; set; }
        public string Telepules { get; set; }
        public string Utca { get; set; }
        public string PublicArea { get; set; }
        public string HouseNumber { get; set; }
        public string Epulet { get; set; }
        public string StairwellNumber { get; set; }
        public string Emelet { get; set; }
        public string Email { get; set; }
        public string DoorNumber { get; set; }
        public decimal Alapot { get; set; }
        /// <summary>
        /// Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to the even
        /// neighbour, so 2.5 maps to case 2. Any result outside 0–8 yields null.
        /// </summary>
        public string Allapotstring { get { switch (Convert.ToInt32(Alapot)) { case 0: return "Nem kért alapinformációt."; case 1: return "Nem elfogadott adószám."; case 2: return "Nem található a cégadatbázisban."; case 3: return "Nincs érvényes alapdíjjal rendelkező cég."; case 4: return "Regisztrációs kód belónló alapinformációt."; case 5: return "Nincs pénzforgalmi vagy bankszámlája."; case 6: return "Nincs érvényes pénzforgalmi vagy bankszámlája."; case 7: return "Nincs nem törölt pénzforgalmi vagy deviza bankszámlájával rendelkező cég." ; case 8: return "Szolgáltáskódja nem engedi meg a pénzforgalmi vagy költségvetési bankszámlaszámmal rendelkező csakbónuszpontra jogosító cég szolgáltatásainak igénybevételét." ; default: return null; } } }
        /// <summary>
        /// Joins nine parts with ", " in a fixed order, and null parts become empty strings. Trim
        /// removes only whitespace at the two ends, so separators around empty parts stay in the
        /// result.
        /// </summary>
        public string Address { get { return (PostalCode + ", " + Telepules + ", " + Utca + ", " + PublicArea + ", " + HouseNumber + ", " + Epulet + ", " + StairwellNumber + ", " + Emelet + ", " + DoorNumber).Trim(); } }
        public int Alapitaseve { get; set; }
        public int Errorcode { get; set; }
        public string Error { get; set; }
        public int MaxCount { get; set; }
        public int UsedCount { get; set; }
        public DateTime Lejarat { get; set; }
        public bool Atad { get; set; }
        public bool Dijbekerokell { get; set; }
        public bool Atadkell { get; set; }
        public string Regkod { get; set; }
        public int Licenszkod { get; set; }
        public int Prgkod { get; set; }
    }

    public static class CompanyServiceController
    {
        private static System.Text.RegularExpressions.Regex digitsOnly;
        static CompanyServiceController()
        {
            // The pattern matches every non-digit character, so replacing its matches with ""
            // keeps only the digits.
            digitsOnly = new System.Text.RegularExpressions.Regex(@"[^\d]");
        }
        /// <summary>
        /// Returns the UTF-8 bytes' MD5 hash as 32 lowercase hex characters, two per byte via "x2".
        /// </summary>
        public static string Md5AddSecret(string strChange)
        {
            Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strChange);
            System.Security.Cryptography.MD5 ToHash = new System.Security.Cryptography.MD5CryptoServiceProvider();
            bytes = ToHash.ComputeHash(bytes);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (Int32 i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString("x2"));
            }
            return sb.ToString();
 
        }
        /// <summary>
        /// Requires at least seven digit characters, otherwise Int32.Parse or Substring throws.
        /// Weights 9,7,3,1,9,7,3 are applied in turn. For "1234567" the sum is 144, 144 % 10 is 4,
        /// 10 - 4 is 6, and 6 % 10 returns 6. The final % 10 turns a remainder of 0 into check
        /// digit 0 instead of 10.
        /// </summary>
        private static Int32 Adoszamcv(String s0)
        {
            Int32 I;
            Int32 j;
            Int32 t;
            Int32 S;
            S = 0;
            for (I = 0; I <= 6; I++)
            {
                t = Int32.Parse(s0.Substring(I, 1));
                switch (I)
                {
                    case 0: case 4: 
                        j = 9;
                        break;
                    case 1: case 5: 
                        j = 7;
                        break;
                    case 2: case 6: 
                        j = 3;
                        break;
                    case 3: 
                        j = 1;
                        break;
                    default: 
                        j = 0;
                        break;
                }
                S = S + t * j;
            }
            S = 10 - S % 10;
            return S % 10;
        }

        public static bool GetCegInfo(Ceginfo res)
        {
            //adószám csekk -----------------
            string tmp = digitsOnly.Replace(res.Adoszam, "");
            // On this early return and the one below, the method returns true while setting
            // Errorcode 100. Callers must therefore inspect Errorcode as well as the return value.
            if (tmp.Length < 11) {
                res.Errorcode = 100;
                res.Error = "Nem legális adószám";
                return true;
            }
            Int32 i = Adoszamcv(tmp.Substring(0, 7));
            // The eighth digit (index 7) is the one compared with the computed check digit; digits
            // after it are not checked here.
            Int32 j = Convert.ToInt32(tmp.Substring(7, 1));
            if (i != j) { 
                res.Errorcode = 100;
                res.Error = "Nem legális adószám";
                return true;
            }

            // The same yyyyMMdd date string is hashed into jelszo and passed to ciservice
            // alongside it.
            string jelszo = Md5AddSecret(tmp + DateTime.Today.ToString("yyyyMMdd") + res.Regkod);

	        IcisClient cis = new IcisClient();
 	        SvcCeginfo ci;
	        bool success = cis.ciservice(out ci, tmp, res.Regkod, DateTime.Today.ToString("yyyyMMdd"), jelszo, res.Licenszkod, res.Prgkod);

            // Orszag, Atad, Atadkell, Regkod, Licenszkod and Prgkod are not touched here, so they
            // keep whatever values the caller set.
            res.Name = ci.Nev;
	        res.Telepules = ci.Telepules;
	        res.Utca = ci.Utca;
	        res.HouseNumber = ci.Hazszam;
	        res.PostalCode = ci.Irsz;
	        res.Alapot = ci.Alapot;
	        res.CompanyRegistrationNumber = ci.Cegjegyzekszam;
	        // Overwrites the caller's formatted input with the value returned by the service.
	        res.Adoszam = ci.Adoszam;
	        res.DoorNumber = ci.Ajto;
	        res.Alapitaseve = ci.Alapitaseve;
	        res.Emelet = ci.Emelet;
	        res.Epulet = ci.Epulet;
	        res.Email = ci.Email;
	        res.Error = ci.Error;
	        res.Errorcode = ci.Errorcode;
	        res.UsedCount = ci.Felhasznaltdb;
	        res.PublicArea = ci.Kozterjell;
	        res.Lejarat = ci.Lejarat;
	        res.StairwellNumber = ci.Lepcsohaz;
	        res.MaxCount = ci.Maxdb;
	        res.Telepules = ci.Telepules;
	        res.Rnev = ci.RNev;
	        res.Dijbekerokell = ci.Dijbekerokell;
            cis.Close();
	        return success;
        }
        public static void GetCeginfoWind(Ceginfo ci)
        {
            // ShowDialog blocks until the form closes. The form receives the same Ceginfo
            // instance, not a copy.
            CeginfoForm ceginfoForm = new CeginfoForm(ci);
            ceginfoForm.ShowDialog();

            if (ceginfoForm.DialogResult == System.Windows.Forms.DialogResult.OK) {
            }
        }
    }
}
