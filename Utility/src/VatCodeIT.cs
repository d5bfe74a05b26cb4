using System;

namespace Utility
{
    //Verifica integrità codice fiscale/p.iva
    public class VatCodeIT
    {
        #region Costanti

        static int[] ListaPari = new int[] { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };

        #endregion

        #region MetodiPrincipali

        /// <summary>
        /// A null code throws at Length. Shorter codes are left-padded with zeros, so "123" is
        /// checked as "00000000123". Codes longer than 11 characters are rejected.
        /// </summary>
        public static bool VatCodeCheck(string csVatCode)
        {
            //se la lunghezza del codice fiscale è inferiore di 11 caratteri,
            //inserisco degli "0" all'inizio della stringa fino a riempire la quota
            if (csVatCode.Length < 11) { csVatCode = csVatCode.PadLeft(11, '0'); }
            //se non ho 11 caratteri è sbagliato!
            if (csVatCode.Length != 11) { return false; }

            int iCod = 0;

            //inizio con la sommatoria
            for (int i = 0; i < 11; i++)
            {
                string csL = csVatCode.Substring(i, 1);
                int iPos = "0123456789".IndexOf(csL);

                if (iPos == -1) { return false; }

                //ricavo valore numerico
                int iVal = int.Parse(csL);

                //se il numero è pari allora effettuo una conversione particolare
                if (i % 2 == 1) { iVal = ListaPari[iPos]; }

                //sommo
                iCod += iVal;
            }

            // An all-zero code sums to 0 and is rejected even though 0 % 10 == 0.
            return iCod % 10 == 0 && iCod != 0;
        }

        #endregion
    }
}
