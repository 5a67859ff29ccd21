using Microsoft.VisualBasic;
using System;
using System.Diagnostics;

namespace DllModelli2016 {
    internal static class basCostanti {
        /// <summary>
        /// Set once when the class is first used, not at each print.
        /// </summary>
        public static string DataStampa = DateAndTime.Now.ToString();

        //-----------------------------------------------------------------------------------
        //Variabile di Connessione al Database
        //-----------------------------------------------------------------------------------
        public static ADODB.Connection Base = new ADODB.ConnectionClass();

        //-----------------------------------------------------------------------------------
        //procedura di Apertura del database (da non confondersi in VB6 con creazione di Istanza)
        //-----------------------------------------------------------------------------------
        public static void ApriDataBase(string Connessione) {
            // A fresh connection object is made on every call, so the shared Base is replaced, not
            // reopened; the one still open is closed first.
            if (Base.State != 0)
                Base.Close();
            Base = new ADODB.ConnectionClass();
            Base.ConnectionString = Connessione;
            Base.Open();
        }

        //-----------------------------------------------------------------------------------
        //FormattaADestra
        //-----------------------------------------------------------------------------------
        public static string FormattaADestra(string SS, short L) {
            short i;
            //SS: Stringa
            //L : Lunghezza finale della stringa
            try {
                // A zero or negative length returns the input unchanged.
                if (L > 0) {
                    if (Strings.Len(SS) != L) {
                        // Only shorter input is padded: Len counts a null string as 0, so null
                        // becomes L spaces; a longer string (i negative) is returned untouched,
                        // never cut. Example: "42" with L=5 gets three spaces, "   42".
                        i = (short)(L - Strings.Len(SS));
                        if (i > 0)
                            SS = Strings.Space(L - Strings.Len(SS)) + SS;
                    }
                }
            } catch (Exception ex) {
                Debug.Print("Errore : " + ex.Message);
            }
            return SS;
        }

    }
}
