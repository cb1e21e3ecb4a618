/*
 * A modal dialog for choosing the COM port number. The caller passes in the current number and
 * shows the dialog, then reads PortaSeriale when the result is OK. OK and Enter return OK, while
 * Annulla and Esc return Cancel and leave the caller's setting untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PortaSeriale
{
    /// <summary>
    /// Finestra per la scelta della porta seriale COM di comunicazione con il dispositivo.
    /// </summary>
    public class SettingsForm : Form
    {
        private NumericUpDown UpDownPorta;

        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="porta">Numero della porta seriale corrente</param>
        public SettingsForm(int porta)
        {
            Label LabelPorta = new Label();
            LabelPorta.Text = "Porta seriale COM";
            LabelPorta.Location = new Point(12, 16);
            LabelPorta.Size = new Size(120, 20);

            UpDownPorta = new NumericUpDown();
            // Minimum and Maximum have to be set before Value: with the default maximum of 100, a
            // current port of 150 would be rejected. Any value outside 1 to 255 makes the Value
            // setter throw.
            UpDownPorta.Minimum = 1;
            UpDownPorta.Maximum = 255;
            UpDownPorta.Value = porta;
            UpDownPorta.Location = new Point(140, 14);
            UpDownPorta.Size = new Size(60, 20);

            Button ButtonOk = new Button();
            ButtonOk.Text = "OK";
            ButtonOk.Location = new Point(30, 52);
            ButtonOk.Size = new Size(75, 26);
            ButtonOk.DialogResult = DialogResult.OK;

            Button ButtonAnnulla = new Button();
            ButtonAnnulla.Text = "Annulla";
            ButtonAnnulla.Location = new Point(115, 52);
            ButtonAnnulla.Size = new Size(75, 26);
            ButtonAnnulla.DialogResult = DialogResult.Cancel;

            Controls.Add(LabelPorta);
            Controls.Add(UpDownPorta);
            Controls.Add(ButtonOk);
            Controls.Add(ButtonAnnulla);
            AcceptButton = ButtonOk;
            CancelButton = ButtonAnnulla;
            ClientSize = new Size(220, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configura Porta Seriale";
        }

        /// <summary>
        /// Numero della porta seriale scelta.
        /// </summary>
        public int PortaSeriale
        {
            // Value is a decimal; with no decimal places and a step of 1 it holds whole numbers,
            // so the cast loses nothing. The property reads the control even after Annulla, so
            // callers must check the DialogResult first.
            get { return (int)UpDownPorta.Value; }
        }
    }
}
