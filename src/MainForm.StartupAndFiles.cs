/*
 * Sets up the main editor window at start-up and handles its file commands. MainForm_Load reads
 * serial-port and buffer settings from the current user's registry, builds the extra message,
 * checkbox and grid rows by copying the designer's first controls, detaches the top-level panels,
 * and then shows the info page before calling PerformNew. The toolbar handler switches the editor
 * page by attaching one panel at a time. New, open, save and close all pass through
 * PerformProgrammingChange, which offers to save while bParamChanged is set.
 * SetCaptionWithFileName clears bParamChanged and bNewFile after a successful open or save.
 * Loading reads an XML file whose name and version must match before its data subtree is parsed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using Microsoft.Win32;
using Programmatore_ZalreTec.Properties;

namespace Programmatore_ZalreTec
{
    public partial class MainForm : Form
    {
        #region Class Variables
        /// <summary>
        /// file_prog holds the full path of the open file and stays empty until a file is opened or
        /// saved. file_prog_short is that file's name without its extension, shown in the window
        /// title.
        /// </summary>
        private string file_prog = "", file_prog_short = "";
        /// <summary>
        /// Written into each saved file. On load, the file's version text must equal this value
        /// exactly or the file is rejected.
        /// </summary>
        private string prog_version = "1.0.0";
        /// <summary>
        /// Relative path under HKEY_CURRENT_USER where the serial port and the buffer sizes are
        /// stored as string values.
        /// </summary>
        private string strRegistryKey = "Software\\Programmatore ZALRETECDIN";
        /// <summary>
        /// MainForm_Load replaces this relative value with the User folder under the application's
        /// start-up path. The open and save dialogs start in that folder.
        /// </summary>
        private string UserDir = "User";
        #endregion

        #region Constructor
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Closing takes two steps. First any unsaved changes are offered for saving, and a
        /// cancelled or failed save keeps the form open. Then the user must confirm the exit.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PerformProgrammingChange() == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Button2 (No) is the default, so pressing Enter at this prompt keeps the program
            // open.
            DialogResult result = MessageBox.Show("Si vuole uscire dal programma?",
               "Termine programma", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The order matters here. Settings and data objects are created before the controls that
        /// show them, and PerformNew runs last, once every grid row and cloned control exists for
        /// SetFields to fill.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            UserDir = String.Format("{0}\\User", Application.StartupPath);

            if (Directory.Exists(UserDir) == false)
            {
                Directory.CreateDirectory(UserDir);
            }
            // The key is opened writable so that missing values can be written back with their
            // defaults. It is created on first run.
            RegistryKey subkey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
            if (subkey == null)
            {
                subkey = Registry.CurrentUser.CreateSubKey(strRegistryKey);
            }

            String valueName = "Porta seriale";
            // Each setting follows the same rule. A missing value is written to the registry with
            // its default. A value that cannot be parsed falls back to the default in memory only,
            // and the registry keeps the bad text.
            String valueString = (string)subkey.GetValue(valueName);
            if (valueString == null)
            {
                valueString = "1";
                subkey.SetValue(valueName, valueString);
            }

            try
            {
                m_PortaSeriale = Int32.Parse(valueString);
            }
            catch (Exception)
            {
                m_PortaSeriale = 1;
            }

            // For example, a stored value of "3" gives PortName "COM3" and the status text " Porta
            // COM3". A value of "abc" fails to parse and gives COM1.
            CommPort.PortName = String.Format("COM{0}", m_PortaSeriale.ToString());
            StatusLabelPort.Text = " Porta " + CommPort.PortName;

            valueName = "Buffer Rx";
            valueString = (string)subkey.GetValue(valueName);
            if (valueString == null)
            {
                valueString = "32";
                subkey.SetValue(valueName, valueString);
            }

            try
            {
                iBufferRx = Int32.Parse(valueString);
            }
            catch (Exception)
            {
                iBufferRx = 32;
            }

            valueName = "Buffer Tx";
            valueString = (string)subkey.GetValue(valueName);
            if (valueString == null)
            {
                valueString = "64";
                subkey.SetValue(valueName, valueString);
            }
            try
            {
                iBufferTx = Int32.Parse(valueString);
            }
            catch (Exception)
            {
                iBufferTx = 64;
            }
            subkey.Close();

            dp = new DataProgramming();
            // Sixteen phone memories and two outputs are created. GridViewNumeri and
            // GridViewUscite later get exactly one row for each element of these arrays.
            m_Phone_numbers = new PhoneNumber[16];
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                m_Phone_numbers[i] = new PhoneNumber();
            }

            // Output 1 is fixed to the remote-control event and output 2 to the GSM-fault event.
            // FillGridRow_Uscite picks its columns from this event.
            m_Outputs = new Output[2];
            m_Outputs[0] = new Output(EVENTO_USCITA.TELECOMANDO);
            m_Outputs[1] = new Output(EVENTO_USCITA.ANOMALIA_GSM);

            // Layout is suspended for the whole rebuild and resumed once, near the end, before the
            // info panel is attached.
            this.SuspendLayout();

            // ToolStripMain
            ProfessionalColorTable ctTSmain = new ProfessionalColorTable();
            ctTSmain.UseSystemColors = true;
            ToolStripMain.Renderer = new ToolStripProfessionalRenderer(ctTSmain);
            ToolStripMain.Top = MnuMain.Height + ToolBarStripMain.Height;
            ToolStripMain.Height = ClientSize.Height;

            // ToolbarMain
            ProfessionalColorTable ctToolbar = new ProfessionalColorTable();
            ctToolbar.UseSystemColors = true;
            ToolBarStripMain.Renderer = new ToolStripProfessionalRenderer(ctToolbar);

            // MenuMain
            ProfessionalColorTable ctMenu = new ProfessionalColorTable();
            ctMenu.UseSystemColors = true;
            MnuMain.Renderer = new ToolStripProfessionalRenderer(ctMenu);

            // The image-list indices do not follow button order. Index 8 goes to print preview and
            // index 4 to print.
            TSButtonNew.Image = ToolBarImageList.Images[0];
            TSButtonOpen.Image = ToolBarImageList.Images[1];
            TSButtonSave.Image = ToolBarImageList.Images[2];
            TSButtonSaveAs.Image = ToolBarImageList.Images[3];
            TSButtonPrintPreview.Image = ToolBarImageList.Images[8];
            TSButtonExit.Image = ToolBarImageList.Images[5];
            TSButtonProgram.Image = ToolBarImageList.Images[6];
            TSButtonLoad.Image = ToolBarImageList.Images[7];
            TSButtonPrint.Image = ToolBarImageList.Images[4];


            StatusLabelDescrizione.Visible = false;
            StatusProgressBar.Visible = false;

            // Remove all panels
            ArrayList alist = new ArrayList();
            // Each top-level Panel is placed below the menu and toolbar, to the right of
            // ToolStripMain, and sized to the client area. It is then detached, so only the panel
            // of the selected page is attached later.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    alist.Add(c);
                    c.Top = MnuMain.Height + ToolBarStripMain.Height;
                    c.Left = ToolStripMain.Width;
                    c.Size = this.ClientSize;
                }
            }
            // Panels are gathered in the first loop and removed in this second loop, so the
            // Controls collection is not changed while it is being enumerated.
            for (int i = 0; i < alist.Count; i++)
            {
                this.Controls.Remove((Control)alist[i]);
            }

            /* Added first message */
            PanelMessaggiSMS.SuspendLayout();
            TableLayoutMessage.SuspendLayout();
            // The designer's controls for message 0 become element 0 of each array. Elements 1 and
            // up are new controls that copy their layout properties.
            TableLayoutMessaggio = new TableLayoutPanel[TableLayoutMessage.RowCount];
            LabelMessaggio = new Label[4];
            TextBoxMessaggio = new TextBox[4];
            LabelMessaggio[0] = LabelMessaggio0;
            TextBoxMessaggio[0] = TextBoxMessaggio0;
            TableLayoutMessaggio[0] = TableLayoutMessaggio0;
            // The loop count comes from dp.MessaggiSms.Length, while the label and textbox arrays
            // have four slots. Each new row is placed in row i of TableLayoutMessage.
            for (int i = 1; i < dp.MessaggiSms.Length; i++)
            {
                // Label
                LabelMessaggio[i] = new Label();
                LabelMessaggio[i].Anchor = LabelMessaggio0.Anchor;
                LabelMessaggio[i].AutoSize = LabelMessaggio0.AutoSize;
                LabelMessaggio[i].Location = LabelMessaggio0.Location;
                LabelMessaggio[i].Name = String.Format("LabelMessaggio{0}", i);
                LabelMessaggio[i].Size = LabelMessaggio0.Size;
                switch (i)
                {
                    case 0: LabelMessaggio[i].Text = "Messaggio SMS allarme ingresso 1"; break;
                    case 1: LabelMessaggio[i].Text = "Messaggio SMS fine allarme ingresso 1"; break;
                    case 2: LabelMessaggio[i].Text = "Messaggio SMS allarme ingresso 2"; break;
                    case 3: LabelMessaggio[i].Text = "Messaggio SMS fine allarme ingresso 2"; break;
                }
                // TextBox
                TextBoxMessaggio[i] = new TextBox();
                TextBoxMessaggio[i].Anchor = TextBoxMessaggio0.Anchor;
                TextBoxMessaggio[i].Location = TextBoxMessaggio0.Location;
                TextBoxMessaggio[i].MaxLength = TextBoxMessaggio0.MaxLength;
                TextBoxMessaggio[i].Name = String.Format("TextBoxMessaggio{0}", i);
                TextBoxMessaggio[i].Size = TextBoxMessaggio0.Size;
                // Tab order follows message order. Message i gets TabIndex i + 1.
                TextBoxMessaggio[i].TabIndex = i + 1;
                // TableLayout
                TableLayoutMessaggio[i] = new TableLayoutPanel();
                TableLayoutMessaggio[i].ColumnCount = TableLayoutMessaggio0.ColumnCount;
                foreach (ColumnStyle cs in TableLayoutMessaggio0.ColumnStyles)
                {
                    // Column and row styles are copied one by one into new style objects. The new
                    // panel then shares no style objects with the designer panel.
                    TableLayoutMessaggio[i].ColumnStyles.Add(new ColumnStyle(cs.SizeType, cs.Width));
                }
                TableLayoutMessaggio0.Location = new Point(5, 5);
                TableLayoutMessaggio[i].Name = String.Format("TableLayoutMessaggio{0}", i);
                TableLayoutMessaggio[i].RowCount = TableLayoutMessaggio0.RowCount;
                foreach (RowStyle rs in TableLayoutMessaggio0.RowStyles)
                {
                    TableLayoutMessaggio[i].RowStyles.Add(new RowStyle(rs.SizeType, rs.Height));
                }
                TableLayoutMessaggio[i].Size = TableLayoutMessaggio0.Size;
                // Adding to collections
                TableLayoutMessaggio[i].Controls.Add(TextBoxMessaggio[i], 0, 1);
                TableLayoutMessaggio[i].Controls.Add(LabelMessaggio[i], 0, 0);
                TableLayoutMessage.Controls.Add(TableLayoutMessaggio[i], 0, i);
            }
            // The handlers are attached to every textbox, including the designer's textbox 0.
            for (int i = 0; i < TextBoxMessaggio.Length; i++)
            {
                TextBoxMessaggio[i].KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                TextBoxMessaggio[i].TextChanged += new EventHandler(TextBox_TextChanged);
            }
            // After the rows are added, the container height is set to a fixed 258.
            TableLayoutMessage.Height = 258;
            TableLayoutMessage.ResumeLayout(true);
            PanelMessaggiSMS.ResumeLayout(true);

            // Uscite
            PanelUscite.SuspendLayout();
            // GridView Uscite
            GridViewUscite.ColumnCount = 9;
            GridViewUscite.Columns[0].Name = "Stato riposo";
            GridViewUscite.Columns[1].Name = "Tipo uscita";
            GridViewUscite.Columns[2].Name = "Durata uscita";
            GridViewUscite.Columns[3].Name = "Ingresso";
            GridViewUscite.Columns[4].Name = "Funz.CLIP";
            GridViewUscite.Columns[5].Name = "SMS comando on";
            GridViewUscite.Columns[6].Name = "SMS comando off";
            GridViewUscite.Columns[7].Name = "Descr.comando on";
            GridViewUscite.Columns[8].Name = "Descr.comando off";
            
            // Every column sizes to its content and cannot be sorted, so the row order always
            // matches the index in m_Outputs.
            for (int i = 0; i < GridViewUscite.ColumnCount; i++)
            {
                GridViewUscite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                GridViewUscite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The flag is raised before the grid rows are created, and this method does not lower
            // it again.
            b_LockEventChanged = true;
            for (int i = 0; i < m_Outputs.Length; i++)
            {
                DataGridViewRow Row = new DataGridViewRow();
                // This is a temporary header. FillGridRow_Uscite later replaces it with the number
                // and the event name.
                Row.HeaderCell.Value = String.Format("Uscita {0}", i + 1);
                GridViewUscite.Rows.Add(Row);
            }
            PanelUscite.ResumeLayout(true);

            // Numeri telefonici
            PanelNumeri.SuspendLayout();
            // GridView Numeri telefonici
            GridViewNumeri.ColumnCount = 8;
            GridViewNumeri.Columns[0].Name = "Numero telefonico";
            GridViewNumeri.Columns[1].Name = "Sms i1";
            GridViewNumeri.Columns[2].Name = "Sms i2";
            GridViewNumeri.Columns[3].Name = "Sms cred.res.";
            GridViewNumeri.Columns[4].Name = "Sms scad.sim";
            GridViewNumeri.Columns[5].Name = "Acc.rem.";
            GridViewNumeri.Columns[6].Name = "Clip 1";
            GridViewNumeri.Columns[7].Name = "Clip 2";

            for (int i = 0; i < GridViewNumeri.ColumnCount; i++)
            {
                GridViewNumeri.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                GridViewNumeri.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // This comes after the loop, so the phone-number column fills the leftover width while
            // the other columns still size to their content.
            GridViewNumeri.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            b_LockEventChanged = true;
            CaricaPrefissi();
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                DataGridViewRow Row = new DataGridViewRow();
                // The header text numbers rows from 1, so row 0 is shown as "Memoria 1".
                Row.HeaderCell.Value = String.Format("Memoria {0}", i + 1);
                GridViewNumeri.Rows.Add(Row);
            }

            TableLayoutAssociazioni.SuspendLayout();
            // Checkbox 0 is the designer's control, and its events are not attached here. Boxes 1
            // to 3 are cloned and labelled input 2, low remaining credit and SIM expiry.
            CheckBoxSms = new CheckBox[4];
            CheckBoxSms[0] = CheckBoxSms0;
            for (int i = 1; i < CheckBoxSms.Length; i++)
            {
                CheckBoxSms[i] = new CheckBox();
                CheckBoxSms[i].Anchor = CheckBoxSms0.Anchor;
                CheckBoxSms[i].AutoSize = CheckBoxSms0.AutoSize;
                CheckBoxSms[i].Location = CheckBoxSms0.Location;
                CheckBoxSms[i].Name = String.Format("CheckBoxSms{0}", i);
                CheckBoxSms[i].Padding = CheckBoxSms0.Padding;
                CheckBoxSms[i].Size = CheckBoxSms0.Size;
                // The clones take tab indices right after the designer's box: 1, 2 and 3 places
                // after it.
                CheckBoxSms[i].TabIndex = CheckBoxSms0.TabIndex + i;
                CheckBoxSms[i].UseVisualStyleBackColor = CheckBoxSms0.UseVisualStyleBackColor;
                if (i < 2) CheckBoxSms[i].Text = String.Format("ingresso {0}", i+1);
                else if(i == 2) CheckBoxSms[i].Text = "basso credito res.";
                else if(i == 3) CheckBoxSms[i].Text = "scadenza sim";
                CheckBoxSms[i].CheckedChanged += new EventHandler(CheckBoxIngresso_CheckedChanged);
                CheckBoxSms[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                // Box i goes in row i + 1, one row below the box before it.
                TableLayoutAssociazioni.Controls.Add(CheckBoxSms[i], 0, i + 1);
            }
            TableLayoutAssociazioni.ResumeLayout(true);
            PanelNumeri.ResumeLayout(true);

            // The info page starts selected, so its toolbar button and menu item are marked here.
            // The info panel is the only panel attached at start-up.
            TSButtonInfo.Checked = true;
            MnuInfo.Checked = true;

            PanelInfo.SuspendLayout();
            TextBoxTitolo.Focus();
            PanelInfo.ResumeLayout(true);
            this.ResumeLayout(true);
            this.Controls.Add(PanelInfo);

            // The programmer gets a reference to this form, and its progress event is routed to
            // programmer_OnProgramming.
            programmer = new Programmer(this);
            programmer.OnProgramming += new ProgEventHandler(programmer_OnProgramming);

            // PerformNew loads default data into every field and resets the change flags. It runs
            // last because SetFields needs the cloned controls and grid rows.
            PerformNew();
        }
        #endregion

        #region Events

        /// <summary>
        /// Switching pages is blocked while ProgrammingLock is set. Clicking the page that is
        /// already shown does nothing.
        /// </summary>
        private void ToolStripMainButton_Click(object sender, EventArgs e)
        {
            if (ProgrammingLock) return;
            ToolStripButton button = (ToolStripButton)sender;
            if (button.Checked) return;

            this.SuspendLayout();
            // Every item in ToolStripMain must be a ToolStripButton, and every item under MnuView
            // a ToolStripMenuItem, because both loops cast each item to that type.
            foreach (ToolStripButton b in ToolStripMain.Items)
            {
                b.Checked = false;
            }
            foreach (ToolStripMenuItem mnu in MnuView.DropDownItems)
            {
                mnu.Checked = false;
            }
            // Remove all panels
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    this.Controls.Remove(c);
                }
            }

            // Only the clicked button stays checked. Each case below checks the matching menu
            // item, attaches its panel and sets the focus.
            button.Checked = true;

            switch (button.Name)
            {
                case "TSButtonInfo":
                    MnuInfo.Checked = true;
                    this.Controls.Add(PanelInfo);
                    TextBoxTitolo.Focus();
                    TextBoxTitolo.SelectionLength = 0;
                    break;
                case "TSButtonNumeri":
                    MnuNumeri.Checked = true;
                    this.Controls.Add(PanelNumeri);
                    PanelNumeri.Focus();
                    CheckDataProgrammingChange();
                    // A cell that is already current cannot become current again. Choosing column
                    // 0 or column 1 based on the present cell makes sure the current cell really
                    // moves to row 0.
                    GridViewNumeri.Rows[0].Selected = true;
                    if (GridViewNumeri.CurrentCell == GridViewNumeri.Rows[0].Cells[1])
                    {
                        GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[0];
                    }
                    else
                    {
                        GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[1];
                    }
                    break;
                case "TSButtonMessaggiSms":
                    MnuMessaggiSms.Checked = true;
                    this.Controls.Add(PanelMessaggiSMS);
                    TextBoxMessaggio[0].Focus();
                    TextBoxMessaggio[0].SelectionLength = 0;
                    break;
                case "TSButtonOpzioniGenerali":
                    MnuOpzioniGenerali.Checked = true;
                    this.Controls.Add(PanelOpzioniGenerali);
                    UpDownAudioOut.Focus();
                    break;
                case "TSButtonOpzioniUscite":
                    MnuOpzioniUscite.Checked = true;
                    this.Controls.Add(PanelUscite);
                    GridViewUscite.Rows[0].Selected = true;
                    if (GridViewUscite.CurrentCell == GridViewUscite.Rows[0].Cells[1])
                    {
                        GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[0];
                    }
                    else
                    {
                        GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[1];
                    }
                    break;
            }

            this.ResumeLayout(true);
        }

        /* Methos */
        private void FillGridUscite(DataProgramming dp)
        {
            // The rows are built from m_Outputs, not from the dp argument. dp is used only for the
            // editor fields of output 1.
            for (int i = 0; i < m_Outputs.Length; i++)
            {
                FillGridRow_Uscite(i);
            }
            GridViewUscite.CurrentCell = GridViewUscite.Rows[0].Cells[0];
            int n = 0;
            // The grid's Tag holds the index of the output shown in the editor fields, here 0,
            // which is labelled "Uscita 1".
            GridViewUscite.Tag = n;
            LabelUscita.Text = String.Format("Uscita {0}", n + 1);
            SetFields_Uscita(dp.Outputs[n]);
        }

        /// <summary>
        /// Builds the nine display strings for one output row and writes them at once with
        /// SetValues. Columns that do not apply show "N/D".
        /// </summary>
        private void FillGridRow_Uscite(int index)
        {
            DataGridViewRow r = GridViewUscite.Rows[index];
            String[] strArray = new String[9];
            string namestate = "";
            switch (m_Outputs[index].Evento)
            {
                case EVENTO_USCITA.TELECOMANDO:
                    namestate = "Telecomando";
                    break;
                case EVENTO_USCITA.ANOMALIA_GSM:
                    namestate = "Anomalia GSM";
                    break;
            }
            // For example, index 0 with the remote-control event gives the header "Uscita 1 -
            // (Telecomando)".
            r.HeaderCell.Value = String.Format("Uscita {0} - ({1})", index + 1, namestate);
            strArray[0] = m_Outputs[index].StatoRiposo == STATO_RIPOSO.OFF ? "Off" : "On";
            if (m_Outputs[index].Evento == EVENTO_USCITA.TELECOMANDO)
            {
                strArray[1] = m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE ? "Bistabile" : "Impulsiva";
                if (m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE)
                {
                    strArray[2] = "N/D";
                }
                else
                {
                    // An impulse output shows its duration. For example, DurataImpulso 5 gives "5
                    // sec". A bistable output has no duration and shows "N/D".
                    strArray[2] = String.Format("{0} sec", m_Outputs[index].DurataImpulso.ToString());
                }
                // The trailing spaces pad these two columns, which size to all cells.
                strArray[3] = String.Format("{0}              ", m_Outputs[index].IngressoReazione);
                strArray[4] = m_Outputs[index].FunzioneClip ? "Sì              " : "No              ";
                // The SMS columns depend on the editor's current combo-box and up-down values, not
                // on the stored output. A row can therefore show differently depending on which
                // output is loaded into the editor.
                if (ComboBoxFunzioneClip.SelectedIndex == 1)
                {
                    strArray[5] = "N/D";
                    strArray[6] = "N/D";
                    strArray[7] = "N/D";
                    strArray[8] = "N/D";
                }
                else
                {
                    strArray[5] = m_Outputs[index].CodiceSmsOn;
                    strArray[6] = m_Outputs[index].CodiceSmsOff;
                    strArray[7] = m_Outputs[index].DescrizioneComandoOn;
                    strArray[8] = m_Outputs[index].DescrizioneComandoOff;
                    // With reaction input 0 and tipo uscita index 1 selected in the editor, only
                    // the "on" command and its text are shown. The "off" columns show "N/D".
                    if (UpDownIngressoReazione.Value == 0 && ComboBoxTipoUscita.SelectedIndex == 1)
                    {
                        strArray[6] = "N/D";
                        strArray[8] = "N/D";
                    }
                }
            }
            else
            {
                // Outputs that are not remote-controlled, here the GSM-fault output, show only
                // their rest state. All other columns show "N/D".
                strArray[1] = "N/D";
                strArray[2] = "N/D";
                strArray[3] = "N/D";
                strArray[4] = "N/D";
                strArray[5] = "N/D";
                strArray[6] = "N/D";
                strArray[7] = "N/D";
                strArray[8] = "N/D";
            }
            r.SetValues(strArray);
        }

        /// <summary>
        /// Like FillGridUscite, the rows come from m_Phone_numbers and dp supplies only memory 1
        /// for the editor fields. Tag records 0 as the memory being edited.
        /// </summary>
        private void FillGridNumeri(DataProgramming dp)
        {
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                FillGridRow_Numeri(i);
            }
            GridViewNumeri.CurrentCell = GridViewNumeri.Rows[0].Cells[0];
            int n = 0;
            GridViewNumeri.Tag = n;
            LabelMemoriaTelefonica.Text = String.Format("Memoria telefonica {0}", n + 1);
            SetFields_MemoriaTelefonica(dp[n]);
            TextBoxNumeroTelefonico.Focus();
        }

        private void FillGridRow_Numeri(int index)
        {
            DataGridViewRow r = GridViewNumeri.Rows[index];
            String[] strArray = new String[8];
            strArray[0] = m_Phone_numbers[index].Numero;
            // The SMS flags fill columns 1 onward in array order. Columns 5 to 7 are then set to
            // remote access and the two CLIP remote-control flags.
            for (int i = 0; i < m_Phone_numbers[index].AssociazioneSms.Length; i++)
            {
                strArray[i + 1] = m_Phone_numbers[index].AssociazioneSms[i] ? "Sì" : "No";
            }
            strArray[5] = m_Phone_numbers[index].AccessoRemoto ? "Sì" : "No";
            strArray[6] = m_Phone_numbers[index].Clip_Telecomando1 ? "Sì" : "No";
            strArray[7] = m_Phone_numbers[index].Clip_Telecomando2 ? "Sì" : "No";

            r.SetValues(strArray);
        }

        private void MnuFile_Click(object sender, EventArgs e)
        {
            // One handler serves every File menu item. The toolbar buttons presumably share it,
            // and the item is matched by reference.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item == MnuNew)
            {
                // New does nothing when the data is already a fresh, unchanged default set.
                // Otherwise the user confirms the reset, then gets the chance to save pending
                // changes.
                if (bNewFile == true && bParamChanged == false) return;
                DialogResult result = MessageBox.Show("Caricare i dati di default?", MnuNew.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.No)
                    return;
                if (PerformProgrammingChange() == DialogResult.Cancel) return;
                PerformNew();
            }
            else if (item == MnuOpen)
            {
                if (PerformProgrammingChange() == DialogResult.Cancel) return;
                OpenFileDialog OpenDlg = new OpenFileDialog();
                OpenDlg.Title = "Apri file di programmazione";
                OpenDlg.Filter = "File di programmazione ZALRETEC/LINKDIN |*.mlk";
                OpenDlg.InitialDirectory = UserDir;
                OpenDlg.ShowDialog();
                // An empty file name means the dialog was closed without choosing a file, and
                // nothing changes.
                if (OpenDlg.FileName != "")
                {
                    DataProgramming dataprogramming = LoadProgrammingFile(OpenDlg.FileName, prog_version);
                    // A null result means the file was rejected and an error was already shown.
                    // The current data and file path are left as they were.
                    if (dataprogramming != null)
                    {
                        file_prog = OpenDlg.FileName;
                        dp = dataprogramming;
                        SetFields(dp);
                        CheckDataProgrammingChange();
                        SetCaptionWithFileName(file_prog);
                        // After a load the view returns to the info page. If that page is already
                        // showing, the toolbar handler returns at once.
                        TSButtonInfo.PerformClick();
                    }
                }
            }
            else if (item == MnuSave)
            {
                PerformSave();
            }
            else if (item == MnuSaveAs)
            {
                PerformSaveAs();
            }
            else if (item == MnuPrintPreview)
            {
                // CurrentPage starts again at 1 before each preview and each print.
                CurrentPage = 1;
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.WindowState = FormWindowState.Maximized;
                preview.Icon = Resources.Dalvidor;
                preview.Document = PrintDocumentProgramming;
                // Mono's preview leaves its own controller on the document, and Stampa would then
                // print into it: the controller in use before the preview is put back.
                PrintController controller = PrintDocumentProgramming.PrintController;
                preview.ShowDialog();
                preview.Dispose();
                PrintDocumentProgramming.PrintController = controller;
            }
            else if (item == MnuPrint)
            {
                CurrentPage = 1;
                PrintDialog PrintDlg = new PrintDialog();
                PrintDlg.AllowPrintToFile = true;
                PrintDlg.Document = this.PrintDocumentProgramming;
                DialogResult result = PrintDlg.ShowDialog();
                PrintDlg.Dispose();
                // The document is printed only when the print dialog is confirmed.
                if (result == DialogResult.OK)
                {
                    PrintDocumentProgramming.Print();
                }
            }
            else if (item == MnuExit)
            {
                Close();
            }
        }

        /// <summary>
        /// Both the working data and dp_backup are reset to defaults. bNewFile makes the next Save
        /// go through Save As, and bParamChanged is cleared so no save prompt appears until
        /// something is edited.
        /// </summary>
        private void PerformNew()
        {
            this.Text = "Programmatore ZALRETEC / LINK DIN - [ Nuovo ]";
            dp = new DataProgramming();
            dp_backup = new DataProgramming();
            SetFields(dp);
            bNewFile = true;
            bParamChanged = false;
        }

        /// <summary>
        /// A file that has never been saved goes through Save As. Unchanged data is not written.
        /// Otherwise the user confirms, and answering No leaves bParamChanged set.
        /// </summary>
        private void PerformSave()
        {
            if (bNewFile == true)
            {
                PerformSaveAs();
                return;
            }
            if (bParamChanged == false)
                return;

            DialogResult result = MessageBox.Show("Salvare i dati correnti?", MnuSave.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // The data is rebuilt from the editor fields just before writing, so the file
                // matches what is on screen. SetCaptionWithFileName then clears the change flags.
                dp = GetDataProgramming();
                SaveProgrammingFile(file_prog, dp, prog_version);
                SetCaptionWithFileName(file_prog);
            }
        }

        private void PerformSaveAs()
        {
            SaveFileDialog SaveDlg = new SaveFileDialog();
            SaveDlg.Title = "Salva file di programmazione";
            SaveDlg.Filter = "File di programmazione ZALRETEC|*.mlk";
            // The program name in TextBoxNome is offered as the file name. The file is saved only
            // when the dialog returns a name that is not empty and differs from that offered text.
            SaveDlg.FileName = TextBoxNome.Text;
            SaveDlg.InitialDirectory = UserDir;
            SaveDlg.ShowDialog();
            if (SaveDlg.FileName != "" && SaveDlg.FileName != TextBoxNome.Text)
            {
                file_prog = SaveDlg.FileName;
                dp = GetDataProgramming();
                SaveProgrammingFile(file_prog, dp, prog_version);
                // A successful Save As makes the chosen path the current file and clears bNewFile.
                // Later Saves then write to it directly.
                SetCaptionWithFileName(file_prog);
            }
            SaveDlg.Dispose();
        }

        /// <summary>
        /// Returns OK when work may go on: no changes, saved, or discarded. Returns Cancel when
        /// the user cancels the prompt or the save does not happen. Callers must stop on Cancel.
        /// </summary>
        private DialogResult PerformProgrammingChange()
        {
            // If nothing is marked as changed, no prompt appears and work goes on at once.
            if (bParamChanged == false) return DialogResult.OK;

            DialogResult result = MessageBox.Show("Salvare le modifiche apportate?", "AVVISO", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                // For example, if the data is new and the Save As dialog saves nothing,
                // bParamChanged stays true and Cancel is returned.
                PerformSave();
                // A completed save clears bParamChanged.
                return bParamChanged ? DialogResult.Cancel : DialogResult.OK;
            }
            else if (result == DialogResult.No)
                return DialogResult.OK;
            else
                return result;
        }

        /// <summary>
        /// Strips the extension from the file name for the title. For example, "impianto.mlk" has
        /// the extension ".mlk" and gives "impianto". It also clears both flags, which marks the
        /// file as loaded or saved.
        /// </summary>
        private void SetCaptionWithFileName(string file_prog)
        {
            FileInfo fileinfo = new FileInfo(file_prog);
            file_prog_short = fileinfo.Name;
            string parte_ext = fileinfo.Extension;
            file_prog_short = file_prog_short.Substring(0, file_prog_short.Length - parte_ext.Length);
            this.Text = String.Format("Programmatore ZALRETEC / LINK DIN - [ {0} ]", file_prog_short);
            bParamChanged = false;
            bNewFile = false;
        }
        #endregion

        #region Programming File

        /// <summary>
        /// Returns the parsed data, or null after showing an error when the file is not valid. Only
        /// XmlException is caught, so errors in opening or reading the file leave this method.
        /// </summary>
        private DataProgramming LoadProgrammingFile(string filename, string version)
        {
            XmlReader xmlr;
            XmlTextReader xmltr = new XmlTextReader(filename);
            // With no resolver, the reader does not fetch external resources that the file refers
            // to.
            xmltr.XmlResolver = null;

            // Whitespace handling.
            xmltr.WhitespaceHandling = WhitespaceHandling.None;
            DataProgramming dp = null;
            string deviceType = "";
            string loadedVersion = "";
            try
            {
                xmltr.MoveToContent();
                dp = new DataProgramming();
                // The expected layout is a programming-file root holding name, version and data,
                // in that order. Each ReadStartElement throws XmlException if the next element
                // differs.
                xmltr.ReadStartElement("programming-file");
                xmltr.ReadStartElement("name");
                deviceType = xmltr.ReadString();
                // The device name is compared without regard to case, so "zalretec" is also
                // accepted.
                if (!deviceType.ToUpper().Equals("ZALRETEC"))
                {
                    throw new XmlException("Tipo di file non corretto.");
                }
                xmltr.ReadEndElement();
                xmltr.ReadStartElement("version");
                loadedVersion = xmltr.ReadString();
                xmltr.ReadEndElement();
                // The check uses the form's prog_version field. With prog_version "1.0.0", a file
                // marked "1.0.1" is rejected.
                if (!loadedVersion.Equals(prog_version))
                {
                    throw new XmlException("Versione di file non corretta.");
                }
                // The data element must be present and not empty. An empty data element is treated
                // as a wrong version.
                if (xmltr.Name == "data" && xmltr.IsStartElement() && !xmltr.IsEmptyElement)
                {
                    // The subtree reader limits LoadData to the data element. Closing it leaves
                    // the main reader on the data end tag, which ReadEndElement then consumes.
                    xmlr = xmltr.ReadSubtree();
                    LoadData(xmlr, dp);
                    xmlr.Close();
                    xmltr.ReadEndElement();
                }
                else
                {
                    throw new XmlException("Versione di file non corretta.");
                }
                xmltr.Close();
                return dp;
            }
            catch (XmlException)
            {
                string err = "Attenzione! Formato file di programmazione non valido\r\n";
                MessageBox.Show(err, "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                xmltr.Close();
                return null;
            }
        }

        /// <summary>
        /// Walks every element in the data subtree and hands each non-empty info-user and
        /// programming-data element to its own loader. Loading info-user first lets dp.InfoUser be
        /// passed on when programming-data follows.
        /// </summary>
        private void LoadData(XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
                    {
                        switch (xmlr.Name)
                        {
                            case "info-user":
                                if (!xmlr.IsEmptyElement)
                                {
                                    // Each section gets its own subtree reader. Closing it moves
                                    // the outer reader to the section's end tag, so the while loop
                                    // carries on with the next sibling.
                                    XmlReader xmlrTemp = xmlr.ReadSubtree();
                                    LoadInfoUser(xmlrTemp, dp);
                                    xmlrTemp.Close();
                                }
                                break;
                            case "programming-data":
                                if (!xmlr.IsEmptyElement)
                                {
                                    XmlReader xmlrTemp = xmlr.ReadSubtree();
                                    LoadDataProgramming(xmlrTemp, dp.InfoUser, dp);
                                    xmlrTemp.Close();
                                }
                                break;
                            // Unknown elements are ignored, but the loop still reads through their
                            // contents one node at a time.
                            default:
                                break;
                        }

                    }
                }
            }
            catch (XmlException exc)
            {
                // The error is thrown again as a new XmlException carrying only the message, so
                // LoadProgrammingFile's catch shows the invalid-format warning.
                throw new XmlException(exc.Message);
            }
        }
        #endregion
    }
}
