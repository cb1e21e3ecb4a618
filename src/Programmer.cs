using System;
using System.IO;
using System.IO.Ports;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Classe che legge e programma il dispositivo attraverso la porta seriale della form
    /// principale. I metodi Full* girano su un thread separato: l'interfaccia viene aggiornata con
    /// form.Invoke e l'esito viene notificato con l'evento OnProgramming.
    /// </summary>
    public class Programmer
    {
        private const byte STX = 0x02;
        private const byte ACK = 0x06;
        private const byte CMD_SCRITTURA = (byte)'W';
        private const byte CMD_LETTURA = (byte)'R';
        private const byte CMD_LEGGI_OROLOGIO = (byte)'T';
        private const byte CMD_IMPOSTA_OROLOGIO = (byte)'S';
        /// <summary>
        /// Numero massimo di byte di memoria scritti o letti con un comando.
        /// </summary>
        private const int DIM_BLOCCO = 32;

        private MainForm m_Form;
        private byte[] m_Buffer;

        /// <summary>
        /// Evento di fine lettura/programmazione.
        /// </summary>
        public event ProgEventHandler OnProgramming;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="form">Form principale che possiede la porta seriale e la barra di avanzamento</param>
        public Programmer(MainForm form)
        {
            m_Form = form;
            // Senza un timeout la lettura attenderebbe per sempre un dispositivo che non risponde.
            m_Form.SerialPort.ReadTimeout = 2000;
            m_Form.SerialPort.WriteTimeout = 2000;
        }

        /// <summary>
        /// Dati da programmare, o letti dal dispositivo al termine di una lettura.
        /// </summary>
        public byte[] Buffer
        {
            get { return m_Buffer; }
            set { m_Buffer = value; }
        }

        /// <summary>
        /// Scrive tutto il Buffer nella memoria del dispositivo, a blocchi di 32 byte.
        /// </summary>
        public void FullProgramming()
        {
            Esegui(TYPE_EVENT.Programming, delegate(SerialPort port)
            {
                AvviaAvanzamento("Programmazione in corso... ");
                for (int addr = 0; addr < m_Buffer.Length; addr += DIM_BLOCCO)
                {
                    int n = Math.Min(DIM_BLOCCO, m_Buffer.Length - addr);
                    byte[] payload = new byte[n + 2];
                    payload[0] = (byte)(addr >> 8);
                    payload[1] = (byte)addr;
                    Array.Copy(m_Buffer, addr, payload, 2, n);
                    Comando(port, CMD_SCRITTURA, payload, 0);
                    m_Form.Invoke(new DelegateVoidParameter(m_Form.IncValue));
                }
            });
        }

        /// <summary>
        /// Legge dal dispositivo tanti byte quanti ne contiene il Buffer, a blocchi di 32 byte, e li
        /// mette al posto del Buffer.
        /// </summary>
        public void FullReading()
        {
            Esegui(TYPE_EVENT.Reading, delegate(SerialPort port)
            {
                AvviaAvanzamento("Lettura dati in corso... ");
                byte[] letti = new byte[m_Buffer.Length];
                for (int addr = 0; addr < letti.Length; addr += DIM_BLOCCO)
                {
                    int n = Math.Min(DIM_BLOCCO, letti.Length - addr);
                    byte[] dati = Comando(port, CMD_LETTURA, new byte[] { (byte)(addr >> 8), (byte)addr, (byte)n }, n);
                    Array.Copy(dati, 0, letti, addr, n);
                    m_Form.Invoke(new DelegateVoidParameter(m_Form.IncValue));
                }
                m_Buffer = letti;
            });
        }

        /// <summary>
        /// Legge l'orologio del dispositivo: il Buffer diventa giorno, mese, anno % 100, ora, minuti.
        /// </summary>
        public void FullClockReading()
        {
            Esegui(TYPE_EVENT.ClkReading, delegate(SerialPort port)
            {
                m_Form.Invoke(new DelegateStringParameter(m_Form.SetText), "Lettura orologio in corso... ");
                m_Buffer = Comando(port, CMD_LEGGI_OROLOGIO, new byte[0], 5);
            });
        }

        /// <summary>
        /// Imposta l'orologio del dispositivo con i 5 byte del Buffer.
        /// </summary>
        public void FullClockProgramming()
        {
            Esegui(TYPE_EVENT.ClkProgramming, delegate(SerialPort port)
            {
                m_Form.Invoke(new DelegateStringParameter(m_Form.SetText), "Sincronizzazione orologio in corso... ");
                Comando(port, CMD_IMPOSTA_OROLOGIO, m_Buffer, 0);
            });
        }

        /// <summary>
        /// Apre la porta, esegue lo scambio, chiude la porta e notifica l'esito.
        /// </summary>
        private void Esegui(TYPE_EVENT type_event, Action<SerialPort> scambio)
        {
            SerialPort port = m_Form.SerialPort;
            TYPE_RESULT result = TYPE_RESULT.Ok;
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                result = TYPE_RESULT.PortError;
            }
            if (result == TYPE_RESULT.Ok)
            {
                try
                {
                    scambio(port);
                }
                catch (TimeoutException)
                {
                    result = TYPE_RESULT.TimeoutError;
                }
                catch (Exception)
                {
                    result = TYPE_RESULT.Error;
                }
                port.Close();
            }
            if (OnProgramming != null)
                OnProgramming(this, new ProgEventArgs(type_event, result));
        }

        private void AvviaAvanzamento(string testo)
        {
            m_Form.Invoke(new DelegateStringParameter(m_Form.SetText), testo);
            m_Form.Invoke(new DelegateIntParameter(m_Form.SetMaxValue), (m_Buffer.Length + DIM_BLOCCO - 1) / DIM_BLOCCO);
            m_Form.Invoke(new DelegateIntParameter(m_Form.SetValue), 0);
            m_Form.Invoke(new DelegateBoolParameter(m_Form.SetVisible), true);
        }

        /// <summary>
        /// Invia un comando: STX, comando, lunghezza, dati, checksum. Con risposta pari a 0 attende
        /// un ACK, altrimenti una trama dello stesso comando con quel numero di byte, che restituisce.
        /// </summary>
        private byte[] Comando(SerialPort port, byte comando, byte[] payload, int risposta)
        {
            byte[] frame = new byte[payload.Length + 4];
            frame[0] = STX;
            frame[1] = comando;
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            frame[frame.Length - 1] = Checksum(frame, 1, payload.Length + 2);
            port.Write(frame, 0, frame.Length);

            if (risposta == 0)
            {
                if (port.ReadByte() != ACK)
                    throw new InvalidDataException("Comando rifiutato dal dispositivo.");
                return null;
            }
            // Un NAK al posto di STX viene riconosciuto subito, senza attendere il timeout.
            if (port.ReadByte() != STX)
                throw new InvalidDataException("Comando rifiutato dal dispositivo.");
            byte[] answer = new byte[risposta + 3];
            for (int i = 0; i < answer.Length; i++)
                answer[i] = (byte)port.ReadByte();
            if (answer[0] != comando || answer[1] != risposta
                || answer[answer.Length - 1] != Checksum(answer, 0, risposta + 2))
                throw new InvalidDataException("Risposta del dispositivo non valida.");
            byte[] dati = new byte[risposta];
            Array.Copy(answer, 2, dati, 0, risposta);
            return dati;
        }

        private static byte Checksum(byte[] data, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++)
                sum += data[i];
            return (byte)sum;
        }
    }
}
