using System;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Struct utilizzata per contenere le informazioni relative al codici di accesso per 
    /// la programmazione del impianto.
    /// </summary>
    public struct Code
    {
        /// <summary>
        /// Codice tecnico.
        /// </summary>
        public string CodiceTecnico;
        /// <summary>
        /// Codice utente.
        /// </summary>
        public string CodiceUtente;
        /// <summary>
        /// Codice di stop.
        /// </summary>
        public string CodiceStop;

        /// <summary>
        /// The parameter exists only so the struct can have a constructor with arguments; its value
        /// is not used.
        /// </summary>
        public Code(bool nuovo)
        {
            CodiceUtente = "987654";
            CodiceStop = "654321";
            CodiceTecnico = "123456";
        }

        /// <summary>
        /// Metodo che verifica l'eguaglianza con una istanza della classe.
        /// </summary>
        /// <param name="cd">Classe passata</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(Code cd)
        {
            // Fields start as null unless this constructor is used, so the static string.Equals
            // compares them.
            if(!string.Equals(CodiceTecnico, cd.CodiceTecnico))
                return false;
            if( !string.Equals(CodiceUtente, cd.CodiceUtente))
                return false;
            if (!string.Equals(CodiceStop, cd.CodiceStop))
                return false;
            return true;
        }


    }
}
