using System;
namespace Programmatore_ZalreTec
{
    #region Enum

    /// <summary>
    /// Enum per specificare il tipo di ingresso, <code>TIPO_INGRESSO.NC</code>
    /// o <code>TIPO_INGRESSO.NA</code>
    /// </summary>
    public enum TIPO_INGRESSO
    {
        /// <summary>
        /// Enum per specificare ingresso tipo: NC.
        /// </summary>
        NC = 0x00,
        /// <summary>
        /// Enum per specificare ingresso tipo: NA.
        /// </summary>
        NA = 0x01
    }
    /// <summary>
    /// Enum usato per specificare il tipo di uscita, <code>TIPO_USCITA.BISTABILE</code>
    /// o <code>TIPO_USCITA.IMPULSIVA</code>
    /// </summary>
    public enum TIPO_USCITA
    {
        /// <summary>
        /// Uscita di tipo latch (o bistabile).
        /// </summary>
        BISTABILE = 0x00,
        /// <summary>
        /// Uscita di tipo impulso.
        /// </summary>
        IMPULSIVA = 0x01
    }
    /// <summary>
    /// Enum usato per specificare l'evento che comanda l'uscita, <code>EVENTO_USCITA.TELECOMANDO</code>
    /// o <code>EVENTO_USCITA.ANOMALIA_GSM</code>
    /// </summary>
    public enum EVENTO_USCITA
    {
        /// <summary>
        /// Uscita comandata da telecomando.
        /// </summary>
        TELECOMANDO = 0x00,
        /// <summary>
        /// Uscita attivata da anomalia GSM.
        /// </summary>
        ANOMALIA_GSM = 0x01
    }
    /// <summary>
    /// Enum usato per specificare lo stato di riposo di una determinata uscita, <code>STATO_RIPOSO.OFF</code>
    /// o <code>STATO_RIPOSO.ON</code>
    /// </summary>
    public enum STATO_RIPOSO
    {
        /// <summary>
        /// Uscita di tipo NA.
        /// </summary>
        OFF = 0x00,
        /// <summary>
        /// Uscita di tipo NC.
        /// </summary>
        ON = 0x01,
    }
    /// <summary>
    /// Enum usato per specificare il tipo di versione del impianto, <code>TIPO_VERSIONE.ITALIANA</code>
    /// o <code>TIPO_VERSIONE.INGLESE</code>
    /// </summary>
    public enum TIPO_VERSIONE
    {
        /// <summary>
        /// Versione italiana.
        /// </summary>
        ITALIANA = 0x00,
        /// <summary>
        /// Versione inglese.
        /// </summary>
        INGLESE = 0x01
    }
    /// <summary>
    /// Enum che indica l'evento della classe. 
    /// </summary>
    public enum TYPE_EVENT
    {
        /// <summary>
        /// evento di programmazione
        /// </summary>
        Programming,
        /// <summary>
        /// evento di lettura
        /// </summary>
        Reading,
        /// <summary>
        /// evento di lettura dell'orologio
        /// </summary>
        ClkReading,
        /// <summary>
        /// evento di programmazione dell'orologio
        /// </summary>
        ClkProgramming
    }
    /// <summary>
    /// Enum che indica il risultati di un'operazione.
    /// </summary>
    public enum TYPE_RESULT
    {
        /// <summary>
        /// porta di comunicazione non trovata
        /// </summary>
        PortError,
        /// <summary>
        /// time superato
        /// </summary>
        TimeoutError,
        /// <summary>
        /// errore in fase di inizializzazione
        /// </summary>
        InitError,
        /// <summary>
        /// errore generico
        /// </summary>
        Error,
        /// <summary>
        /// operazione terminata correttamente
        /// </summary>
        Ok
    }
    #endregion Enum

}
