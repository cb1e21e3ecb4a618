/*
 * A small fixed dialog that shows the device's date and time, or an error, in one bordered label.
 * Its Leggi and Sincronizza buttons do no device work themselves: each clears the label and hands
 * the request to the main form through ReadClock or SyncClock. Whatever the outcome is, it is put
 * into the label afterwards through SetText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Finestra per la lettura e la sincronizzazione dell'orologio del dispositivo.
    /// </summary>
    public class ClockSettings : Form
    {
        /// <summary>
        /// Main form that runs the clock read and the sync; the dialog keeps no device state of its
        /// own.
        /// </summary>
        private MainForm m_Form;
        /// <summary>
        /// This is the only control kept as a field, because SetText has to reach it after
        /// construction.
        /// </summary>
        private Label LabelOrologio;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="form">Form principale che esegue la lettura e la sincronizzazione</param>
        public ClockSettings(MainForm form)
        {
            m_Form = form;

            LabelOrologio = new Label();
            LabelOrologio.Location = new Point(12, 12);
            LabelOrologio.Size = new Size(296, 40);
            LabelOrologio.TextAlign = ContentAlignment.MiddleCenter;
            LabelOrologio.BorderStyle = BorderStyle.Fixed3D;
            // Uses the form's own font family, made larger and bold so the date and time stand
            // out.
            LabelOrologio.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);

            Button ButtonLeggi = new Button();
            ButtonLeggi.Text = "Leggi";
            ButtonLeggi.Location = new Point(12, 64);
            ButtonLeggi.Size = new Size(90, 26);
            ButtonLeggi.Click += new EventHandler(ButtonLeggi_Click);

            Button ButtonSincronizza = new Button();
            ButtonSincronizza.Text = "Sincronizza";
            ButtonSincronizza.Location = new Point(115, 64);
            ButtonSincronizza.Size = new Size(90, 26);
            ButtonSincronizza.Click += new EventHandler(ButtonSincronizza_Click);

            Button ButtonChiudi = new Button();
            ButtonChiudi.Text = "Chiudi";
            ButtonChiudi.Location = new Point(218, 64);
            ButtonChiudi.Size = new Size(90, 26);
            // A Cancel result closes the modal dialog without needing a Click handler;
            // CancelButton below makes Esc do the same.
            ButtonChiudi.DialogResult = DialogResult.Cancel;

            Controls.Add(LabelOrologio);
            Controls.Add(ButtonLeggi);
            Controls.Add(ButtonSincronizza);
            Controls.Add(ButtonChiudi);
            CancelButton = ButtonChiudi;
            ClientSize = new Size(320, 102);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Impostazioni orologio";
        }

        /// <summary>
        /// Mostra la data e l'ora del dispositivo, o l'errore dell'operazione.
        /// </summary>
        /// <param name="text">Testo da visualizzare</param>
        public void SetText(string text)
        {
            LabelOrologio.Text = text;
        }

        private void ButtonLeggi_Click(object sender, EventArgs e)
        {
            // Clears the previous result so that any text shown afterwards belongs to this
            // request.
            SetText("");
            m_Form.ReadClock();
        }

        private void ButtonSincronizza_Click(object sender, EventArgs e)
        {
            // Cleared for the same reason as in the Leggi handler, before the sync request starts.
            SetText("");
            m_Form.SyncClock();
        }
    }
}
