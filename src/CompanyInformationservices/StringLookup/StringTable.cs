using System;
using System.Collections.Generic;

namespace StringLookup
{
    /// <summary>
    /// csomagolt szövegtábla: minden bejegyzés 4 bájtos hossz, utána a szöveg UTF-16 karakterei,
    /// a bejegyzést a kezdő bájtjának eltolása azonosítja
    /// </summary>
    internal static class StringTable
    {
        private static readonly Dictionary<Int32, String> bejegyzesek = new Dictionary<Int32, String>();

        static StringTable()
        {
            // Each entry takes 4 + 2 × length bytes. For example, "Adoszam" (7 characters) is at
            // 2572 and "Ajto" is at 2572 + 4 + 14 = 2590.
            Int32 eltolas = 2572;
            foreach (String s in new[] { "Adoszam", "Ajto", "Alapitaseve", "Alapot", "Cegjegyzekszam", "Dijbekero", "Dijbekerokell",
                "Email", "Emelet", "Epulet", "Error", "Errorcode", "Felhasznaltdb", "Fvstatus", "Hazszam", "Irsz", "Kozterjell",
                "Lejarat", "Lepcsohaz", "Maxdb", "Nev", "Orszag", "RNev", "Telepules", "Utca" })
            {
                bejegyzesek.Add(eltolas, s);
                eltolas += 4 + 2 * s.Length;
            }
        }

        /// <summary>
        /// An offset that does not start an entry throws KeyNotFoundException.
        /// </summary>
        public static string GetString(int offset)
        {
            return bejegyzesek[offset];
        }
    }
}
