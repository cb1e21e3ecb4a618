using System;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Classe che definisce le opzioni di linea del impianto.
    /// </summary>
    public struct LineOption
    {
        /// <summary>
        /// Ritardo dopo il quale viene restituito allarme per anomalia GSM.
        /// </summary>
        public int RitardoAnomaliaGsm;
        /// <summary>
        /// Condizione per l'attivazione del controllo del credito.
        /// </summary>
        public bool ControlloCredito;
        /// <summary>
        /// Soglia di controllo del credito.
        /// </summary>
        public int SogliaCredito;
        /// <summary>
        /// Data di scadenza della sim.
        /// </summary>
        public DateTime ScadenzaSim;
        /// <summary>
        /// Condizione per l'attivazione della data di scadenza della sim.
        /// </summary>
        public bool ScadenzaSimAbilitata;
        /// <summary>
        /// Abilita il caricamento automatico della scadenza sim tramite sms.
        /// </summary>
        public bool ScadenzaAutomatica;
        /// <summary>
        /// Quantita' di Euro caricati con SMS'
        /// </summary>
        public int IncrementoScadenza;
        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="nuovo">Variabile logica a true: crea struttura ---- Variabile logica a false: Evita ridondanza</param>
        public LineOption(bool nuovo)
        {
            // Defaults used for a new installation; the parameter value is ignored.
            RitardoAnomaliaGsm = 10;
            ControlloCredito = false;
            SogliaCredito = 3;
            ScadenzaSimAbilitata = false;
            // The year is a fixed placeholder, because the image stores only the day and month.
            ScadenzaSim = new DateTime(2000, 1, 1);
            ScadenzaAutomatica = false;
            IncrementoScadenza = 11;

        }

        /// <summary>
        /// Metodo che verifica l'eguaglianza con una istanza della classe.
        /// </summary>
        /// <param name="line_op">Classe passata</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(LineOption line_op)
        {
            if (RitardoAnomaliaGsm != line_op.RitardoAnomaliaGsm)
                return false;
            if (ControlloCredito != line_op.ControlloCredito)
                return false;
            if (SogliaCredito != line_op.SogliaCredito)
                return false;
            if( ScadenzaSimAbilitata != line_op.ScadenzaSimAbilitata)
                return false;
            // Expiry date, automatic expiry and the increment only count when expiry is enabled,
            // so differences in disabled settings are ignored.
            if (ScadenzaSimAbilitata)
            {
                if (!ScadenzaSim.Equals(line_op.ScadenzaSim))
                    return false;
                if (ScadenzaAutomatica != line_op.ScadenzaAutomatica)
                    return false;
                if (ScadenzaAutomatica)
                    if (IncrementoScadenza != line_op.IncrementoScadenza)
                        return false;
            }
            return true;
        }
    }
}
