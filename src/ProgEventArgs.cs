using System;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Argomenti dell'evento di fine lettura/programmazione del Programmer.
    /// </summary>
    public class ProgEventArgs : EventArgs
    {
        /// <summary>
        /// Operazione eseguita.
        /// </summary>
        public TYPE_EVENT TypeEvent;
        /// <summary>
        /// Esito dell'operazione.
        /// </summary>
        public TYPE_RESULT TypeResult;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="type_event">Operazione eseguita</param>
        /// <param name="type_result">Esito dell'operazione</param>
        public ProgEventArgs(TYPE_EVENT type_event, TYPE_RESULT type_result)
        {
            TypeEvent = type_event;
            TypeResult = type_result;
        }
    }
}
