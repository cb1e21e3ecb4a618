/*
 * Holds one device's whole configuration and converts it to and from a fixed 870-byte image. The
 * user-detail properties and the InfoUser property share the same m_InfoUser storage, and a few
 * properties write straight into the LineOption struct field. The constructor fills every field
 * and array with defaults. Serialize packs them at fixed offsets over a 0xff-filled buffer, and
 * Deserialize reads the same offsets back into the arrays the constructor created, so the two must
 * stay in step. Equals walks the same data and stops at the first difference.
 */
using System;
using System.Text;

namespace Programmatore_ZalreTec
{
    #region struct InfoUser
    /// <summary>
    /// Classe che contiene le informazioni inserite dall'utente
    /// </summary>
    public struct InfoUser
    {
        /// <summary>
        /// Nome del'impianto
        /// </summary>
        public string Titolo;
        /// <summary>
        /// Nome dell'utente
        /// </summary>
        public string Nome;
        /// <summary>
        /// Localita' dell'utente
        /// </summary>
        public string Citta;
        /// <summary>
        /// Cap dell'utente
        /// </summary>
        public string Cap;
        /// <summary>
        /// Indirizzo dell'utente
        /// </summary>
        public string Indirizzo;
        /// <summary>
        /// Numero telefonico dell'utente
        /// </summary>
        public string NumeroTelefonico;
        /// <summary>
        /// Numero del'impianto.
        /// </summary>
        public string NumeroCombinatore;
        /// <summary>
        /// Fax dell'utente
        /// </summary>
        public string Fax;
        /// <summary>
        /// Email dell'utente
        /// </summary>
        public string Email;
        /// <summary>
        /// Note dell'utente
        /// </summary>
        public string Note;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="nuovo">Variabile logica a true: crea struttura ---- Variabile logica a false: Evita ridondanza</param>
        public InfoUser(bool nuovo)
        {

            // Every field starts as an empty string because Equals calls the instance Equals on
            // this side's fields; a default InfoUser built without this constructor holds nulls
            // and would throw there.
            Titolo = "";
            Nome = "";
            Citta = "";
            Cap = "";
            Indirizzo = "";
            NumeroTelefonico = "";
            NumeroCombinatore = "";
            Fax = "";
            Email = "";
            Note = "";
        }

        /// <summary>
        /// Metodo che verifica l'eguaglianza con una istanza della classe.
        /// </summary>
        /// <param name="info">Classe passata</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(InfoUser info)
        {
            // Compares the ten fields one by one with case-sensitive ordinal equality and returns
            // false at the first field that differs; a null field in the argument simply counts as
            // different.
            if (!Titolo.Equals(info.Titolo))
                return false;
            if (!Nome.Equals(info.Nome))
                return false;
            if (!Citta.Equals(info.Citta))
                return false;
            if (!Cap.Equals(info.Cap))
                return false;
            if (!Indirizzo.Equals(info.Indirizzo))
                return false;
            if (!NumeroTelefonico.Equals(info.NumeroTelefonico))
                return false;
            if (!NumeroCombinatore.Equals(info.NumeroCombinatore))
                return false;
            if (!Fax.Equals(info.Fax))
                return false;
            if (!Email.Equals(info.Email))
                return false;
            if (!Note.Equals(info.Note))
                return false;
            return true;
        }
    }
    #endregion

    /// <summary>
    /// Classe che rappresenta un impianto del Zalretec
    /// </summary>
    public class DataProgramming
    {
        /// <summary>
        /// Shared storage for the single-field user properties below and for the InfoUser property,
        /// so a change through either view changes the same values.
        /// </summary>
        private InfoUser		m_InfoUser;				//info utente
        private string[]		m_MessaggiSms;			//i 4 messaggi SMS
        private PhoneNumber[]	m_NumeriTelefonici;		//i 16 numeri telefonici
        /// <summary>
        /// LineOption is a struct, so the OpzioniLinee getter hands out a copy; the
        /// RitardoAnomaliaGsm, SogliaCredito and ControlloCredito properties write into this field
        /// directly instead.
        /// </summary>
        private LineOption		m_LineOption;	        //opzioni sulla linea
        private Output[]		m_Output;				//le due uscite
        private TIPO_INGRESSO[]	m_Ingressi;             //Tipo di ingressi
        private string	        m_PrefissoInternazionale;	     //prefisso internazionale
        private bool            m_IngressoBlocco;      //blocco inserimento dei numeri sul combinatore
        private int             m_LivelloAudioIn;      //livello audio in ingresso
        private int             m_LivelloAudioOut;     //livelo audio in uscita
        private TIPO_VERSIONE   m_TipoVersione;        //Tipo di versione, se italiana o inglese
        private int             m_NumeroSms1;          //Numero di tentativi di invio SMS1  // 0x06
        private int             m_NumeroSms2;          //Numero di tentativi di invio SMS2  // 0x06
        private bool            m_UnitaGsm;            //Attivazione dell'unita' gsm        // 0x03
        private string          m_NumeroImpianto;      //Numero a cui e' associato l'impianto.   // 0x18 -> 0x1d
        private bool            m_NoAccessoRemotoTotale; // Abilita/Disabilita accesso remoto.


        //constructor
        public DataProgramming()
        {
            int i;

            //crea i dati
            m_InfoUser = new InfoUser(true);
            m_LineOption = new LineOption(true);
            // Stored with its leading '+'; Serialize skips that first character and Deserialize
            // puts it back.
            m_PrefissoInternazionale = "+39";
            m_IngressoBlocco = false;
            // These defaults sit inside the setter ranges: input level below 7, output level below
            // 4, SMS attempt counts below 10.
            m_LivelloAudioIn = 2;
            m_LivelloAudioOut = 2;
            m_TipoVersione = TIPO_VERSIONE.ITALIANA;
            m_NumeroSms1 = 1;
            m_NumeroSms2 = 1;
            m_NumeroImpianto = "";
            m_UnitaGsm = false;
            m_NoAccessoRemotoTotale = false;



            //numeri telefonici
            PhoneNumber[] nt = new PhoneNumber[16];
            // Sixteen entries are built because the NumeriTelefonici setter takes only an array of
            // exactly 16; any other length would leave the field null.
            for (i = 0; i < nt.Length; i++)
                nt[i] = new PhoneNumber();
            NumeriTelefonici = nt;

            //messaggi sms
            string[] msg = new string[4];
            // Four slots, the length the MessaggiSms setter demands; slots 1 and 3 start empty.
            msg[0] = "ALLARME FURTO";     msg[1] = "";
            msg[2] = "ALLARME RAPINA";  msg[3] = "";
            MessaggiSms = msg;

            //uscite
            Output[] outs = new Output[2];
            // Output is a struct, so the assignments below change the array elements in place;
            // output 0 starts driven by TELECOMANDO and output 1 by ANOMALIA_GSM.
            outs[0] = new Output(EVENTO_USCITA.TELECOMANDO);
            outs[1] = new Output(EVENTO_USCITA.ANOMALIA_GSM);
            outs[0].CodiceSmsOn = "1ON";
            outs[0].CodiceSmsOff = "1OFF";
            outs[0].DescrizioneComandoOn = "1 ATTIVATO";
            outs[0].DescrizioneComandoOff = "1 DISATTIVATO";

            outs[1].CodiceSmsOn = "2ON";
            outs[1].CodiceSmsOff = "2OFF";
            outs[1].DescrizioneComandoOn = "2 ATTIVATO";
            outs[1].DescrizioneComandoOff = "2 DISATTIVATO";
           
            Outputs = outs;
        
            //ingressi
            m_Ingressi = new TIPO_INGRESSO[2];
            // Two inputs, both NC; Serialize packs them into the two nibbles of byte 0x17.
            for (i = 0; i < m_Ingressi.Length; i++)
                m_Ingressi[i] = TIPO_INGRESSO.NC;
        }

        /// <summary>
        /// Metodo che mette in confronto due elementi istanziati della classe
        /// </summary>
        /// <param name="dp">Classe passata per il confronto</param>
        /// <returns>Il valore true se la classe è eguale, altrimenti un valore false</returns>
        public bool Equals(DataProgramming dp)
        {
            //verifica se le informazioni utente sono uguali
            if (!InfoUser.Equals(dp.InfoUser))
                return false;
            //verifica se le opzioni sulla linee sono uguali
            if (!OpzioniLinee.Equals(dp.OpzioniLinee))
                return false;
            //verifica se il prefisso internazionale è lo stesso
            if (!this.PrefissoInternazionale.Equals(dp.PrefissoInternazionale))
                return false;
            if (this.IngressoBlocco != dp.IngressoBlocco)
                return false;
            //verifica livelli audio
            if (LivelloAudioIn != dp.LivelloAudioIn)
                return false;
            if (LivelloAudioOut != dp.LivelloAudioOut)
                return false;
            if (NumeroSms1 != dp.NumeroSms1)
                return false;
            if (NumeroSms2 != dp.NumeroSms2)
                return false;
            if (Versione != dp.Versione)
                return false;
            if (UnitaGsm != dp.UnitaGsm)
                return false;
            // NumeroImpianto only counts when the GSM unit is enabled, so two objects with
            // UnitaGsm false and different numbers compare equal.
            if (UnitaGsm && !NumeroImpianto.Equals(dp.NumeroImpianto))
                return false;
            if (NoAccessoRemotoTotale != dp.NoAccessoRemotoTotale)
                return false;
            // The loops take their lengths from this object and use the same index on the other
            // one, so both sides need the constructor's lengths: 4 messages, 16 numbers, 2 outputs
            // and 2 inputs.
            int i;
            //verifica se la classe e' uguale al dp passato
            for (i = 0; i < this.MessaggiSms.Length; i++)
                if (!MessaggiSms[i].Equals(dp.MessaggiSms[i]))
                    return false;
            //verifica se i numeri telefonici sono uguali
            for (i = 0; i < NumeriTelefonici.Length; i++)
                if (!this[i].Equals(dp[i]))
                    return false;
            //verifica se le uscite sono uguali
            for (i = 0; i < Outputs.Length; i++)
                if (!Outputs[i].Equals(dp.Outputs[i]))
                    return false;
            //verifica se gli ingressi sono uguali
            for (i = 0; i < Ingressi.Length; i++)
                if (this.Ingressi[i] != dp.Ingressi[i])
                    return false;
            return true;
        }
        
        /// <summary>
        /// Metodo che serializza la classe in un array di byte
        /// </summary>
        /// <returns>Array di byte della classe</returns>
        public byte[] Serialize()
        {
            // 870 bytes cover the whole layout: the header from 0x00, phone records from 30,
            // output texts from 318 and SMS messages from 470, with the last of four 100-byte
            // messages ending at 870.
            byte[] EEdata = new byte[870];
            int i;
            //inizializza vettore con tutti bit a 1
            for (i = 0; i < EEdata.Length; i++)
                EEdata[i] = 0xff;
            EEdata[0x00] = (byte)Versione;
            // Byte 0x03 is written only when the GSM unit is off; when it is on, the byte keeps
            // its 0xff fill, and Deserialize reads any non-zero value there as on.
            if (UnitaGsm == false)
                EEdata[0x03] = 0;
            EEdata[0x04] = (byte)OpzioniLinee.IncrementoScadenza;
            // Flag byte built by adding distinct bits: bit 0 IngressoBlocco, bit 1
            // ScadenzaAutomatica, bit 2 NoAccessoRemotoTotale; all three set gives 1+2+4 = 7.
            EEdata[0x05] = 0;
            if (IngressoBlocco)
                EEdata[0x05] += 1;
            if (OpzioniLinee.ScadenzaAutomatica)
                EEdata[0x05] += 2;
            if (NoAccessoRemotoTotale)
                EEdata[0x05] += 4;
            // The low nibble holds the first attempt count and the high nibble the second; with 3
            // and 5 the byte is 0x03 | 0x50 = 0x53. The setters keep both counts below 10, so a
            // non-negative count fits in four bits.
            EEdata[0x06] = (byte)NumeroSms1;
            EEdata[0x06] |= (byte)((NumeroSms2 << 4) & 0xf0);
            EEdata[0x07] = (byte)LivelloAudioIn;
            EEdata[0x08] = (byte)LivelloAudioOut;
            EEdata[0x09] = (byte)OpzioniLinee.RitardoAnomaliaGsm;
            EEdata[0x0a] = (byte)(OpzioniLinee.ControlloCredito ? 1 : 0);
            EEdata[0x0b] = (byte)OpzioniLinee.SogliaCredito;
            // Only day and month are stored; when the expiry is disabled both bytes are 0xff,
            // which Deserialize reads back as disabled.
            if (OpzioniLinee.ScadenzaSimAbilitata)
            {
                EEdata[0x0c] = (byte)OpzioniLinee.ScadenzaSim.Day;
                EEdata[0x0d] = (byte)OpzioniLinee.ScadenzaSim.Month;
            }
            else {
                EEdata[0x0c] = 0xff;
                EEdata[0x0d] = 0xff;
            }
            // Each output takes two bytes from 0x0e: output 0 uses 0x0e-0x0f and output 1 uses
            // 0x10-0x11. The first byte keeps the event in bit 0 and IngressoReazione in the high
            // nibble, so reaction input 2 with ANOMALIA_GSM gives 0x21.
            for (i = 0; i < Outputs.Length; i++)
            {
                EEdata[0x0e + i * 2] = 0;
                if (Outputs[i].Evento == EVENTO_USCITA.ANOMALIA_GSM)
                    EEdata[0x0e + i * 2] |= 0x01;
                EEdata[0x0e + i * 2] |= (byte)(Outputs[i].IngressoReazione << 4);
                // The second byte holds the pulse length in its low bits only for an IMPULSIVA
                // output, plus bit 7 for FunzioneClip and bit 6 for a resting state of ON; an
                // impulsive output of 3 with clip gives 0x83. A BISTABILE output leaves the low
                // nibble zero, which is how Deserialize tells the two types apart.
                EEdata[0x0f + i * 2] = 0;
                if (Outputs[i].TipoUscita == TIPO_USCITA.IMPULSIVA)
                    EEdata[0x0f + i * 2] = (byte)Outputs[i].DurataImpulso;
                if (Outputs[i].FunzioneClip)
                    EEdata[0x0f + i * 2] |= 0x80;
                if (Outputs[i].StatoRiposo == STATO_RIPOSO.ON)
                    EEdata[0x0f + i * 2] |= 0x40;
            }
            // Copies up to three prefix characters after the leading '+' into 0x12-0x14; "+39"
            // writes '3' at 0x12 and '9' at 0x13 and leaves the rest 0xff, where Deserialize
            // stops. The next loop stores NumeroImpianto from 0x18 as digit values, subtracting
            // 0x30 so '7' becomes 7.
            for (i = 1; i < PrefissoInternazionale.Length; i++)
            {
                if (i >= 4)
                    break;
                EEdata[0x12 + i - 1] = (byte)PrefissoInternazionale[i];
            }
            //scrittura del numero
            for (i = 0; i < NumeroImpianto.Length; i++)
                EEdata[0x18 + i] = (byte)(NumeroImpianto[i] - 0x30);
            // Input 0 goes in the low nibble and input 1 in the high nibble; NC is 0 and NA is 1,
            // so NC then NA gives 0x10.
            EEdata[0x17] = (byte)Ingressi[0];
            EEdata[0x17] |= (byte)(((int)Ingressi[1] << 4) & 0xf0);
            // Sixteen records of 18 bytes each start at offset 30: bytes 0-15 hold the number as
            // digit values, byte 16 the SMS mask and byte 17 the flags. Record 15 ends at 30 +
            // 16*18 = 318, where the output texts begin. Unused digit slots keep 0xff, which
            // Deserialize takes as the end of the number.
            for (i = 0; i < NumeriTelefonici.Length; i++)
            {
                for (int j = 0; j < this[i].Numero.Length; j++)
                    EEdata[30 + i * 18 + j] = (byte)(this[i].Numero[j] - 0x30);
                //per far finire la stringa di caratteri
                EEdata[30 + i * 18 + 16] = 0;
                // Bit j of the mask marks message j: the expression gives 1, 2, 4 and 8 for j =
                // 0..3, the same as 1 << j, and because the bits differ the += acts like an OR;
                // messages 0 and 2 give 5.
                for (int j = 0; j < this[i].AssociazioneSms.Length; j++)
                    if (this[i].AssociazioneSms[j])
                        EEdata[30 + i * 18 + 16] += (byte)((j != 0) ? (2 << (j - 1)) : 1 );                 
                // Flag byte: bit 0 AccessoRemoto, bit 1 Clip_Telecomando1, bit 2
                // Clip_Telecomando2.
                EEdata[30 + i * 18 + 17] = 0;
                if (this[i].AccessoRemoto)
                    EEdata[30 + i * 18 + 17]++;
                if (this[i].Clip_Telecomando1)
                    EEdata[30 + i * 18 + 17] += 2;
                if (this[i].Clip_Telecomando2)
                    EEdata[30 + i * 18 + 17] += 4;
            }
            // Each output owns a 76-byte text block from 318: a 6-byte ON code, a 6-byte OFF code
            // and two 32-byte descriptions (6+6+32+32 = 76), so output 1 starts at 394. Characters
            // are cast straight to bytes, and unused slots keep 0xff.
            for (i = 0; i < Outputs.Length; i++)
            {
                for (int j = 0; j < Outputs[i].CodiceSmsOn.Length; j++)
                    EEdata[318 + 76 * i + j] = (byte)Outputs[i].CodiceSmsOn[j];
                for (int j = 0; j < Outputs[i].CodiceSmsOff.Length; j++)
                    EEdata[324 + 76 * i + j] = (byte)Outputs[i].CodiceSmsOff[j];
                for (int j = 0; j < Outputs[i].DescrizioneComandoOn.Length; j++)
                    EEdata[330 + 76 * i + j] = (byte)Outputs[i].DescrizioneComandoOn[j];
                for (int j = 0; j < Outputs[i].DescrizioneComandoOff.Length; j++)
                    EEdata[362 + 76 * i + j] = (byte)Outputs[i].DescrizioneComandoOff[j];
            }
            //messaggi sms
            for (i = 0; i < MessaggiSms.Length; i++)
                for (int j = 0; j < MessaggiSms[i].Length; j++)
                    EEdata[470 + 100 * i + j] = (byte)MessaggiSms[i][j];
            // The four messages take 100 bytes each from 470, so the last one ends at 470 + 400 =
            // 870, the buffer length.
            return EEdata;
        }

        /// <summary>
        /// Metodo che deserializza del'array di byte per costruire l'istanza della classe
        /// </summary>
        /// <param name="buffer">Array di buffer ricevuto dal'impianto</param>
        public void Deserialize(byte[] buffer)
        {
            int i;
            // A buffer shorter than the full image is ignored and the object keeps its current
            // values; a longer buffer is accepted and its extra bytes are not read.
            if (buffer.Length < 870)
                return;
            Versione = (TIPO_VERSIONE)buffer[0x00];
            // Any non-zero byte means the GSM unit is on, so the 0xff that Serialize leaves reads
            // back as true.
            UnitaGsm = (buffer[0x03] == 0 ? false : true);
            IngressoBlocco = ((buffer[0x05] & 0x01) > 0 ? true : false);
            NoAccessoRemotoTotale = ((buffer[0x05] & 0x04) > 0 ? true : false);
            // Splits the byte that Serialize packed: 0x53 gives 3 and 5. The values go through the
            // setters, so a nibble of 10 or more is dropped and the previous count stays; the
            // audio levels below are filtered the same way by their own limits.
            NumeroSms1 = (buffer[0x06] & 0x0f);
            NumeroSms2 = ((buffer[0x06] >> 4) & 0x0f);
            LivelloAudioIn = buffer[0x07];
            LivelloAudioOut = buffer[0x08];
            // OpzioniLinee returns a copy of the struct, so the fields are set on this local and
            // the whole struct is assigned back at the end; setting fields on the property itself
            // would not compile.
            LineOption linop = OpzioniLinee;
            linop.IncrementoScadenza = buffer[0x04];
            linop.ScadenzaAutomatica = ((buffer[0x05] & 0x02) > 0 ? true : false);
            linop.RitardoAnomaliaGsm = buffer[0x09];
            linop.ControlloCredito = (buffer[0x0a] > 0 ? true : false);
            linop.SogliaCredito = buffer[0x0b];
            // 0xff in either the day or the month marks the expiry as disabled, which matches what
            // Serialize writes when it is off.
            if (buffer[0x0c] == 0xff || buffer[0x0d] == 0xff)
            {
                linop.ScadenzaSimAbilitata = false;
                linop.ScadenzaSim = new DateTime(2000, 1, 1);
            }
            else
            {
                linop.ScadenzaSimAbilitata = true;
                // The year is not stored, so it is fixed at 2000; a month byte of 0 or above 12,
                // or a day past the end of the month, makes the DateTime constructor throw.
                linop.ScadenzaSim = new DateTime(2000, buffer[0x0d], buffer[0x0c]);
            }
            OpzioniLinee = linop;
            // Outputs[i] is an array element, so assigning its fields changes the stored struct in
            // place. The event comes from bit 0 and the reaction input from the high nibble.
            for (i = 0; i < Outputs.Length; i++)
            {
                Outputs[i].Evento = (EVENTO_USCITA)((buffer[0x0e + i * 2] & 0x01) > 0 ? 1 : 0);
                Outputs[i].IngressoReazione = ((buffer[0x0e + i * 2] >> 4) & 0x0f);
                Outputs[i].StatoRiposo = (STATO_RIPOSO)((buffer[0x0f + i * 2] & 0x40) > 0 ? 1 : 0 );
                Outputs[i].FunzioneClip = ((buffer[0x0f + i * 2] & 0x80) > 0 ? true : false);
                // A non-zero low nibble means IMPULSIVA with that duration; zero means BISTABILE,
                // and the duration then falls back to 1. For example 0x83 gives impulsive,
                // duration 3, clip on, resting state OFF.
                Outputs[i].TipoUscita = (TIPO_USCITA)((buffer[0x0f + i * 2] & 0x0f) > 0 ? 1 : 0);
                Outputs[i].DurataImpulso = (buffer[0x0f + i * 2] & 0x0f) > 0 ? (buffer[0x0f + i * 2] & 0x0f) : 1;
            }
            // Reads at most five bytes from 0x12 and stops at the first 0xff; slots it does not
            // reach stay '\0' and the Replace removes them, so the bytes '3', '9', 0xff give
            // "+39".
            char[] cdata = new char[5];
            for (i = 0; i < cdata.Length; i++)
            {
                if (buffer[0x12 + i] == 0xff)
                {
                    cdata[i] = '\0';
                    break;
                }
                cdata[i] = (char)buffer[0x12 + i];
            }
            PrefissoInternazionale = "+" + new string(cdata).Replace("\0", "");
            Ingressi[0] = (TIPO_INGRESSO)(buffer[0x17] & 0x0f);
            Ingressi[1] = (TIPO_INGRESSO)((buffer[0x17] >> 4) & 0x0f);
            StringBuilder sb = new StringBuilder();
            // Rebuilds the plant number from up to six digit values at 0x18, adding 0x30 back to
            // each and stopping at the first 0xff.
            for (i = 0; i < 6; i++)
            { 
                if (buffer[0x18 + i] == 0xFF)
                    break;
                sb.Append((char)(buffer[0x18 + i] + 0x30));
            }
            NumeroImpianto = sb.ToString();
            // Each record is parsed in place into the PhoneNumber already in the array; the
            // indexer can return null, so PhoneNumber is a reference type and the assignments
            // reach the stored entry. Digits stop at 0xff or after 16.
            for (i = 0; i < NumeriTelefonici.Length; i++)
            {
                sb = new StringBuilder();
                for (int j = 0; j < 16; j++)
                {
                    if (buffer[30 + i * 18 + j] == 0xff)
                        break;
                    sb.Append((char)(buffer[(30 + i * 18) + j] + 0x30));
                }
                this[i].Numero = sb.ToString();
                for (int j = 0; j < this[i].AssociazioneSms.Length; j++)
                {
                    // Uses the same bit for message j as Serialize: 1, 2, 4 or 8; a mask of 5 sets
                    // messages 0 and 2.
                    byte idx = (byte)((j > 0) ? (2<<(j-1)) : 1 );
                    this[i].AssociazioneSms[j] = ((buffer[30 + i * 18 + 16] & idx) > 0 ? true : false);                    
                }
                this[i].AccessoRemoto = ((buffer[30 + i * 18 + 17] & 0x01) > 0 ? true : false);
                this[i].Clip_Telecomando1 = ((buffer[30 + i * 18 + 17] & 0x02) > 0 ? true : false);
                this[i].Clip_Telecomando2 = ((buffer[30 + i * 18 + 17] & 0x04) > 0 ? true : false);
            }
            // Each text field is read from its fixed offset in the output's 76-byte block and cut
            // at the first 0xff; with no 0xff the whole field is taken, six characters for a code
            // and 32 for a description.
            for (i = 0; i < Outputs.Length; i++)
            {
                cdata = new char[6];
                for (int j = 0; j < cdata.Length; j++)
                {
                    cdata[j] = (char)buffer[318 + 76 * i + j];
                    // Compares the char with 0xff; the byte became a char with no conversion, so
                    // 0xff ends the text, and the slots after it stay '\0' in the fresh buffer.
                    if (cdata[j] == 0xff)
                    {
                        cdata[j] = '\0';
                        break;
                    }
                }
                Outputs[i].CodiceSmsOn = new string(cdata).Replace("\0", "");
                // A fresh buffer, so no characters of the ON code carry over into a shorter OFF code.
                cdata = new char[6];
                for (int j = 0; j < cdata.Length; j++)
                {
                    cdata[j] = (char)buffer[324 + 76 * i + j];
                    if (cdata[j] == 0xff)
                    {
                        cdata[j] = '\0';
                        break;
                    }
                }
                Outputs[i].CodiceSmsOff = new string(cdata).Replace("\0", "");
                cdata = new char[32];
                for (int j = 0; j < cdata.Length; j++)
                {
                    cdata[j] = (char)buffer[330 + 76 * i + j];
                    if (cdata[j] == 0xff)
                    {
                        cdata[j] = '\0';
                        break;
                    }
                }
                Outputs[i].DescrizioneComandoOn = new string(cdata).Replace("\0", "");
                // A fresh buffer for the OFF text too, as for the OFF code.
                cdata = new char[32];
                for (int j = 0; j < cdata.Length; j++)
                {
                    cdata[j] = (char)buffer[362 + 76 * i + j];
                    if (cdata[j] == 0xff)
                    {
                        cdata[j] = '\0';
                        break;
                    }
                }
                Outputs[i].DescrizioneComandoOff = new string(cdata).Replace("\0", "");
            }
            //messaggi sms
            for (i = 0; i < MessaggiSms.Length; i++)
            {
                // Each message is read from its 100-byte slot at 470 + 100*i with the same 0xff
                // cut-off and stored into the existing four-slot array.
                cdata = new char[100];
                for (int j = 0; j < cdata.Length; j++)
                {
                    cdata[j] = (char)buffer[470 + 100 * i + j];
                    if (cdata[j] == 0xff)
                    {
                        cdata[j] = '\0';
                        break;
                    }
                }
                MessaggiSms[i] = new string(cdata).Replace("\0", "");
            }
        }

        //proprieta'
        public string Titolo
        {
            get { return m_InfoUser.Titolo; }
            set { m_InfoUser.Titolo = value; }
        }
        public string Nome
        {
            get { return m_InfoUser.Nome; }
            set { m_InfoUser.Nome = value; }
        }
        /// <summary>
        /// Localita reads and writes the Citta field of InfoUser.
        /// </summary>
        public string Localita
        {
            get { return m_InfoUser.Citta; }
            set { m_InfoUser.Citta = value; }
        }
        public string Indirizzo
        {
            get { return m_InfoUser.Indirizzo; }
            set { m_InfoUser.Indirizzo = value; }
        }
        public string Cap
        {
            get { return m_InfoUser.Cap; }
            set { m_InfoUser.Cap = value; }
        }
        public string NumeroTelefonico
        {
            get { return m_InfoUser.NumeroTelefonico; }
            set { m_InfoUser.NumeroTelefonico = value; }
        }
        public string NumeroCombinatore
        {
            get { return m_InfoUser.NumeroCombinatore; }
            set { m_InfoUser.NumeroCombinatore = value; }
        }
        public string Fax
        {
            get { return m_InfoUser.Fax; }
            set { m_InfoUser.Fax = value; }
        }
        public string Email
        {
            get { return m_InfoUser.Email; }
            set { m_InfoUser.Email = value; }
        }
        public string Note
        {
            get { return m_InfoUser.Note; }
            set { m_InfoUser.Note = value; }
        }
        /// <summary>
        /// InfoUser is a struct, so the getter returns a copy; edits to that copy reach this object
        /// only when assigned back through the setter, or made through the single-field properties
        /// above.
        /// </summary>
        public InfoUser InfoUser
        {
            get { return m_InfoUser ; }
            set { m_InfoUser = value; }
        }

        public string [] MessaggiSms
        {
            get { return m_MessaggiSms; }
            // An array of any length other than 4 is ignored, and the old array stays.
            set { if (value.Length == 4)  m_MessaggiSms  = value; }
        }

        public PhoneNumber[] NumeriTelefonici
        {
            get { return m_NumeriTelefonici; }
            // An array of any length other than 16 is ignored, and the old array stays.
            set { if (value.Length == 16) m_NumeriTelefonici = value; }
        }
        public PhoneNumber this[int i]
        {
            // Only the upper bound is checked: an index of 16 or more returns null, while a
            // negative index throws from the array access. The setter does no check.
            get { if (i < NumeriTelefonici.Length)  return NumeriTelefonici[i]; return null; }
            set { NumeriTelefonici[i] = value; }
        }

        public LineOption OpzioniLinee
        {
            get { return m_LineOption; }
            set { m_LineOption = value; }
        }
        public int RitardoAnomaliaGsm
        {
            get { return m_LineOption.RitardoAnomaliaGsm; }
            set { m_LineOption.RitardoAnomaliaGsm = value; }
        }
        public int SogliaCredito
        {
            get { return m_LineOption.SogliaCredito; }
            set { m_LineOption.SogliaCredito = value; }
        }
        public bool ControlloCredito
        {
            get { return m_LineOption.ControlloCredito; }
            set { m_LineOption.ControlloCredito = value; }
        }
        /// <summary>
        /// Unlike MessaggiSms, this setter has no length check; Serialize, Deserialize and Equals
        /// loop over Outputs.Length.
        /// </summary>
        public Output[] Outputs
        {
            get { return m_Output; }
            set { m_Output = value; }
        }
        public TIPO_INGRESSO[] Ingressi
        {
            get { return m_Ingressi; }
            set { m_Ingressi = value; }
        }
        public int LivelloAudioIn
        {
            get { return m_LivelloAudioIn; }
            // Values of 7 or more are ignored and the old level stays; negative values are
            // accepted.
            set { if (value < 7) m_LivelloAudioIn = value; }
        }
        public int LivelloAudioOut
        {
            get { return m_LivelloAudioOut; }
            // Values of 4 or more are ignored and the old level stays.
            set { if (value < 4) m_LivelloAudioOut = value; }
        }
            
        public int NumeroSms1
        {
            get { return m_NumeroSms1; }
            // Values of 10 or more are ignored, which keeps a non-negative count within one nibble
            // of byte 0x06.
            set { if (value < 10) m_NumeroSms1 = value; }
        }
        public int NumeroSms2
        {
            get { return m_NumeroSms2; }
            set { if (value < 10) m_NumeroSms2 = value; }
        }
        public bool IngressoBlocco
        {
            get { return m_IngressoBlocco; }
            set { m_IngressoBlocco = value; }
        }
        /// <summary>
        /// Expected to start with '+', since Serialize drops the first character and Deserialize
        /// puts a '+' back.
        /// </summary>
        public string PrefissoInternazionale
        {
            get { return m_PrefissoInternazionale; }
            set { m_PrefissoInternazionale = value; }
        }
        public TIPO_VERSIONE Versione
        {
            get { return m_TipoVersione; }
            set { m_TipoVersione = value; }
        }
        /// <summary>
        /// Only digit characters round-trip: Serialize stores each character minus 0x30, and
        /// Deserialize rebuilds at most six of them.
        /// </summary>
        public string NumeroImpianto
        {
            get { return m_NumeroImpianto; }
            set { m_NumeroImpianto = value; }
        }
        public bool UnitaGsm
        {
            get { return m_UnitaGsm; }
            set { m_UnitaGsm = value; }
        }
        public bool NoAccessoRemotoTotale
        {
            get { return m_NoAccessoRemotoTotale; }
            set { m_NoAccessoRemotoTotale = value; }
        }

    }
}
