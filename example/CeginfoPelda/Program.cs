using CompanyInformationservices;
using System;
using System.Windows.Forms;

namespace CeginfoPelda
{
    /// <summary>
    /// a hívó program (pl. egy számlázó) szerepe: adószám és regisztrációs kód a parancssorból
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // monón a WCF hívás a Load-ban időnként a WinForms SynchronizationContext-jére vár, és időtúllépésig áll
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Both arguments are required, so fewer than two throws IndexOutOfRangeException;
            // Atadkell true lets the form show the transfer button.
            Ceginfo ci = new Ceginfo { Adoszam = args[0], Regkod = args[1], Atadkell = true };
            CompanyServiceController.GetCeginfoWind(ci);
            // The results are read back from ci after the call.
            Console.WriteLine("Atad: " + ci.Atad);
            Console.WriteLine("Dijbekerokell: " + ci.Dijbekerokell);
            Console.WriteLine("Errorcode: " + ci.Errorcode);
            Console.WriteLine("Error: " + ci.Error);
            Console.WriteLine("Name: " + ci.Name);
            Console.WriteLine("Address: " + ci.Address);
        }
    }
}
