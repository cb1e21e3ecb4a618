using System;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Classe che rappresenta una memoria telefonica del impianto.
    /// </summary>
    public class PhoneNumber
    {
        /// <summary>
        /// Numero telefonico.
        /// </summary>
        public string Numero = "";
        /// <summary>
        /// Associazione degli SMS: ingresso 1, ingresso 2, basso credito residuo, scadenza sim.
        /// </summary>
        public bool[] AssociazioneSms = new bool[4];
        /// <summary>
        /// Abilitazione all'accesso remoto.
        /// </summary>
        public bool AccessoRemoto;
        /// <summary>
        /// Funzione CLIP per il telecomando 1.
        /// </summary>
        public bool Clip_Telecomando1;
        /// <summary>
        /// Funzione CLIP per il telecomando 2.
        /// </summary>
        public bool Clip_Telecomando2;

        /// <summary>
        /// Copia membro a membro la classe nell'istanza passata.
        /// </summary>
        /// <param name="dest">Classe di destinazione</param>
        public void CopyTo(PhoneNumber dest)
        {
            dest.Numero = Numero;
            AssociazioneSms.CopyTo(dest.AssociazioneSms, 0);
            dest.AccessoRemoto = AccessoRemoto;
            dest.Clip_Telecomando1 = Clip_Telecomando1;
            dest.Clip_Telecomando2 = Clip_Telecomando2;
        }

        /// <summary>
        /// Metodo che verifica l'eguaglianza con una istanza della classe.
        /// </summary>
        /// <param name="pn">Classe passata</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(PhoneNumber pn)
        {
            if (!Numero.Equals(pn.Numero))
                return false;
            for (int i = 0; i < AssociazioneSms.Length; i++)
                if (AssociazioneSms[i] != pn.AssociazioneSms[i])
                    return false;
            if (AccessoRemoto != pn.AccessoRemoto)
                return false;
            if (Clip_Telecomando1 != pn.Clip_Telecomando1)
                return false;
            if (Clip_Telecomando2 != pn.Clip_Telecomando2)
                return false;
            return true;
        }
    }
}
