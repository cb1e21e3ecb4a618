namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Classe che rappresenta un'uscita digitale.
    /// </summary>
    public struct Output
    {
        /// <summary>
        /// Stato di riposo dello relè.
        /// </summary>
        public STATO_RIPOSO StatoRiposo;
        /// <summary>
        /// Tipo di uscita latch o impuls.
        /// </summary>
        public TIPO_USCITA TipoUscita;
        /// <summary>
        /// Durata dell'impulso in multipli di 0.1s.
        /// </summary>
        public int DurataImpulso;
        /// <summary>
        /// Evento generatore.
        /// </summary>
        public EVENTO_USCITA Evento;
        /// <summary>
        /// Ingresso di reazione.
        /// </summary>
        public int IngressoReazione;
        /// <summary>
        /// Attivo solo quando c'è squillo.
        /// </summary>
        public bool FunzioneClip;
        /// <summary>
        /// SMS ON.
        /// </summary>
        public string CodiceSmsOn;
        /// <summary>
        /// SMS OFF.
        /// </summary>
        public string CodiceSmsOff;
        /// <summary>
        /// Descrizione cmdON.
        /// </summary>
        public string DescrizioneComandoOn;
        /// <summary>
        /// Descrizione cmdOFF.
        /// </summary>
        public string DescrizioneComandoOff;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="evento">Evento generatore dell'uscita</param>
        public Output(EVENTO_USCITA evento)
        {
            // IngressoReazione must stay below 16, because it occupies the high nibble of the
            // event byte.
            Evento = evento;
            StatoRiposo = STATO_RIPOSO.OFF;
            TipoUscita = TIPO_USCITA.BISTABILE;
            // The duration only counts for IMPULSIVA and must fit the low bits of its byte
            // alongside the 0x40 and 0x80 flags.
            DurataImpulso = 3;
            IngressoReazione = 0;
            FunzioneClip = false;
            CodiceSmsOff = "";
            CodiceSmsOn = "";
            DescrizioneComandoOn = "";
            DescrizioneComandoOff = "";

        }

        /// <summary>
        /// Metodo che verifica l'eguaglianza con una istanza della classe.
        /// </summary>
        /// <param name="output">Classe passata</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(Output output)
        {
            if (StatoRiposo != output.StatoRiposo)
                return false;
            if (TipoUscita != output.TipoUscita)
                return false;
            if (DurataImpulso != output.DurataImpulso)
                return false;
            if (Evento != output.Evento)
                return false;
            // Reaction input, clip and SMS texts are compared only for TELECOMANDO outputs.
            if (Evento == EVENTO_USCITA.TELECOMANDO)
            {
                if (IngressoReazione != output.IngressoReazione)
                    return false;
                if (FunzioneClip != output.FunzioneClip)
                    return false;
                if (CodiceSmsOn != output.CodiceSmsOn)
                    return false;
                if (CodiceSmsOff != output.CodiceSmsOff)
                    return false;
                if (DescrizioneComandoOn != output.DescrizioneComandoOn)
                    return false;
                if (DescrizioneComandoOff != output.DescrizioneComandoOff)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Output is a struct, so out_dest is passed by reference for these assignments to reach
        /// the caller's variable.
        /// </summary>
        public void CopyTo(ref Output out_dest)
        {
            out_dest.Evento = Evento;
            out_dest.StatoRiposo = StatoRiposo;
            out_dest.TipoUscita = TipoUscita;
            out_dest.DurataImpulso = DurataImpulso;
            out_dest.IngressoReazione = IngressoReazione;
            out_dest.FunzioneClip = FunzioneClip;
            out_dest.CodiceSmsOff = CodiceSmsOff;
            out_dest.CodiceSmsOn = CodiceSmsOn;
            out_dest.DescrizioneComandoOff = DescrizioneComandoOff;
            out_dest.DescrizioneComandoOn = DescrizioneComandoOn;
        }
        /// <summary>
        /// Overwrites every field of this instance with the source values.
        /// </summary>
        public void CopyFrom(Output source)
        {
            Evento = source.Evento;
            StatoRiposo = source.StatoRiposo;
            TipoUscita = source.TipoUscita;
            DurataImpulso = source.DurataImpulso;
            IngressoReazione = source.IngressoReazione;
            FunzioneClip = source.FunzioneClip;
            CodiceSmsOff = source.CodiceSmsOff;
            CodiceSmsOn = source.CodiceSmsOn;
            DescrizioneComandoOff = source.DescrizioneComandoOff;
            DescrizioneComandoOn = source.DescrizioneComandoOn;
        }
    }
}
