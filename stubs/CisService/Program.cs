// A CIS webszolgáltatás (tavrogzites.svc) helyettesítője: itt nem érhető el, ezért ez a WCF szolgáltatás
// válaszol helyette a localhost-on, a mellette álló cegek.xml cégeiből.
using CompanyInformationservices.CISServiceReference;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace CisService
{
    public class Cis : Icis
    {
        private static readonly Dictionary<string, int> felhasznalt = new Dictionary<string, int>();

        public bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(a + d + b));
            if (m != BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant())
            {
                x = new SvcCeginfo { Errorcode = 1, Error = "Hibás jelszó" };
                return true;
            }
            x = Cegek().FirstOrDefault(c => c.Adoszam.Replace("-", "") == a)
                ?? new SvcCeginfo { Adoszam = a, Errorcode = 101, Error = "A cég nem található a cégadatbázisban." };
            lock (felhasznalt)
            {
                int db;
                felhasznalt.TryGetValue(b, out db);
                x.Felhasznaltdb = felhasznalt[b] = db + 1;
            }
            x.Maxdb = int.Parse(ConfigurationManager.AppSettings["Maxdb"]);
            x.Lejarat = DateTime.Parse(ConfigurationManager.AppSettings["Lejarat"], CultureInfo.InvariantCulture);
            return true;
        }

        private static List<SvcCeginfo> Cegek()
        {
            using (FileStream f = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cegek.xml")))
            {
                return (List<SvcCeginfo>)new DataContractSerializer(typeof(List<SvcCeginfo>)).ReadObject(f);
            }
        }
    }

    public static class Program
    {
        public static void Main()
        {
            Uri cim = new Uri(ConfigurationManager.AppSettings["Cim"]);
            ServiceHost host = new ServiceHost(typeof(Cis), cim);
            host.AddServiceEndpoint(typeof(Icis), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("A CIS helyettesítő fut: " + cim);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
