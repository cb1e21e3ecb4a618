/*
 * An about dialog showing the program's title and the version of the assembly that holds it. A
 * single OK button closes it, and it also responds to Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Finestra delle informazioni sul programma.
    /// </summary>
    public class InfoForm : Form
    {
        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        public InfoForm()
        {
            Label LabelTitolo = new Label();
            LabelTitolo.Text = "Programmatore ZALRETEC / LINK DIN";
            // The form's font family, bold at 10 points, sets the title apart from the version
            // line.
            LabelTitolo.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            LabelTitolo.Location = new Point(12, 16);
            LabelTitolo.Size = new Size(296, 22);
            LabelTitolo.TextAlign = ContentAlignment.MiddleCenter;

            Label LabelVersione = new Label();
            LabelVersione.Text = String.Format("Versione {0}", typeof(InfoForm).Assembly.GetName().Version);
            LabelVersione.Location = new Point(12, 44);
            LabelVersione.Size = new Size(296, 20);
            LabelVersione.TextAlign = ContentAlignment.MiddleCenter;

            Button ButtonOk = new Button();
            ButtonOk.Text = "OK";
            ButtonOk.Location = new Point(122, 76);
            ButtonOk.Size = new Size(75, 26);
            // Returning OK closes the modal dialog without a Click handler; AcceptButton lets
            // Enter do the same.
            ButtonOk.DialogResult = DialogResult.OK;

            Controls.Add(LabelTitolo);
            Controls.Add(LabelVersione);
            Controls.Add(ButtonOk);
            AcceptButton = ButtonOk;
            ClientSize = new Size(320, 114);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Informazioni su...";
        }
    }
}
