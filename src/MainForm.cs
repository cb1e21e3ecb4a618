/*
 * Builds the form's panels, menus, toolbars and status bar, and wires their events to handlers.
 */
namespace Programmatore_ZalreTec {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Suspends layout first, so all settings take effect in one pass at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 =
                    new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.TSButtonInfo = new System.Windows.Forms.ToolStripButton();
            this.TSButtonNumeri = new System.Windows.Forms.ToolStripButton();
            this.TSButtonMessaggiSms = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniGenerali = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpzioniUscite = new System.Windows.Forms.ToolStripButton();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.TabelLayoutInfo = new System.Windows.Forms.TableLayoutPanel();
            this.LabelNome = new System.Windows.Forms.Label();
            this.TextBoxNome = new System.Windows.Forms.TextBox();
            this.LabelIndirizzo = new System.Windows.Forms.Label();
            this.LabelCitta = new System.Windows.Forms.Label();
            this.LabelFax = new System.Windows.Forms.Label();
            this.LabelEmail = new System.Windows.Forms.Label();
            this.LabelNote = new System.Windows.Forms.Label();
            this.TextBoxIndirizzo = new System.Windows.Forms.TextBox();
            this.TextBoxCitta = new System.Windows.Forms.TextBox();
            this.TextBoxFax = new System.Windows.Forms.TextBox();
            this.TextBoxEmail = new System.Windows.Forms.TextBox();
            this.TextBoxNote = new System.Windows.Forms.TextBox();
            this.LabelCap = new System.Windows.Forms.Label();
            this.TextBoxCap = new System.Windows.Forms.TextBox();
            this.LabelNumeroCombinatore = new System.Windows.Forms.Label();
            this.LabelNumeroUtente = new System.Windows.Forms.Label();
            this.TextBoxNumeroCombinatore = new System.Windows.Forms.TextBox();
            this.TextBoxNumeroUtente = new System.Windows.Forms.TextBox();
            this.LabelTitolo = new System.Windows.Forms.Label();
            this.TextBoxTitolo = new System.Windows.Forms.TextBox();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PanelMessaggiSMS = new System.Windows.Forms.Panel();
            this.TableLayoutMessage = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutMessaggio0 = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxMessaggio0 = new System.Windows.Forms.TextBox();
            this.LabelMessaggio0 = new System.Windows.Forms.Label();
            this.LabelMessaggiSMS = new System.Windows.Forms.Label();
            this.PanelNumeri = new System.Windows.Forms.Panel();
            this.TableLayoutAssociazioni = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAssociazioneSms = new System.Windows.Forms.Label();
            this.CheckBoxSms0 = new System.Windows.Forms.CheckBox();
            this.TableLayoutMemoria = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxAccessoRemoto = new System.Windows.Forms.ComboBox();
            this.LabelNumeroTelefonico = new System.Windows.Forms.Label();
            this.TextBoxNumeroTelefonico = new System.Windows.Forms.TextBox();
            this.LabelAccessoRemoto = new System.Windows.Forms.Label();
            this.LabelMemoriaTelefonica = new System.Windows.Forms.Label();
            this.LabelClipComando1 = new System.Windows.Forms.Label();
            this.ComboBoxClipComando1 = new System.Windows.Forms.ComboBox();
            this.LabelClipComando2 = new System.Windows.Forms.Label();
            this.ComboBoxClipComando2 = new System.Windows.Forms.ComboBox();
            this.GridViewNumeri = new System.Windows.Forms.DataGridView();
            this.LabelNumeri = new System.Windows.Forms.Label();
            this.MnuMain = new System.Windows.Forms.MenuStrip();
            this.MnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep = new System.Windows.Forms.ToolStripSeparator();
            this.MnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNumeri = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMessaggiSms = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniGenerali = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOpzioniUscite = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClockSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAiuto = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuManuale = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBarStripMain = new System.Windows.Forms.ToolStrip();
            this.TSButtonNew = new System.Windows.Forms.ToolStripButton();
            this.TSButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.TSButtonSave = new System.Windows.Forms.ToolStripButton();
            this.TSButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.TSButtonProgram = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.TSButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.TSSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSButtonExit = new System.Windows.Forms.ToolStripButton();
            this.ToolBarImageList = new System.Windows.Forms.ImageList(this.components);
            this.TableLayoutPanelPstn = new System.Windows.Forms.TableLayoutPanel();
            this.LabelImpianto = new System.Windows.Forms.Label();
            this.LabelPrefissoInt = new System.Windows.Forms.Label();
            this.LabelOpzioniPstn = new System.Windows.Forms.Label();
            this.ComboBoxVersione = new System.Windows.Forms.ComboBox();
            this.LabelVersione = new System.Windows.Forms.Label();
            this.LabelAudioOut = new System.Windows.Forms.Label();
            this.LabelAudioIn = new System.Windows.Forms.Label();
            this.UpDownAudioOut = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxPrefisso = new System.Windows.Forms.ComboBox();
            this.UpDownAudioIn = new System.Windows.Forms.NumericUpDown();
            this.LabelUnitaGsm = new System.Windows.Forms.Label();
            this.ComboBoxUnitaGsm = new System.Windows.Forms.ComboBox();
            this.TextBoxNumeroImpianto = new System.Windows.Forms.TextBox();
            this.ComboBoxNoAccessoRemoto = new System.Windows.Forms.ComboBox();
            this.LabelNoAccessoRemoto = new System.Windows.Forms.Label();
            this.PanelOpzioniGenerali = new System.Windows.Forms.Panel();
            this.TableLayoutParametriChiamata = new System.Windows.Forms.TableLayoutPanel();
            this.LabelParametriGenerali = new System.Windows.Forms.Label();
            this.LabelNumeroSms1 = new System.Windows.Forms.Label();
            this.UpDownNumeroSms1 = new System.Windows.Forms.NumericUpDown();
            this.LabelIngresso2 = new System.Windows.Forms.Label();
            this.UpDownNumeroSms2 = new System.Windows.Forms.NumericUpDown();
            this.LabelIngresso1 = new System.Windows.Forms.Label();
            this.LabelIngressoBlocco = new System.Windows.Forms.Label();
            this.ComboBoxIngresso2 = new System.Windows.Forms.ComboBox();
            this.ComboBoxIngresso1 = new System.Windows.Forms.ComboBox();
            this.ComboBoxIngressoBlocco = new System.Windows.Forms.ComboBox();
            this.LabelNumeroSms2 = new System.Windows.Forms.Label();
            this.LabelOpzioniGenerali = new System.Windows.Forms.Label();
            this.TableLayoutPanelGsm = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDurataScadenza = new System.Windows.Forms.Label();
            this.LabelScadenza = new System.Windows.Forms.Label();
            this.LabelRitardoAnomaliaGsm = new System.Windows.Forms.Label();
            this.UpDownRitardoAnomaliaGsm = new System.Windows.Forms.NumericUpDown();
            this.LabelOpzioniGsm = new System.Windows.Forms.Label();
            this.LabelAbilitazioneCredito = new System.Windows.Forms.Label();
            this.ComboBoxAbilitazioneCredito = new System.Windows.Forms.ComboBox();
            this.UpDownSogliaCredito = new System.Windows.Forms.NumericUpDown();
            this.LabelSogliaCredito = new System.Windows.Forms.Label();
            this.DTPickerScadenzaSim = new System.Windows.Forms.DateTimePicker();
            this.LabelScadenzaAutomatica = new System.Windows.Forms.Label();
            this.ComboBoxScadenzaAutomatica = new System.Windows.Forms.ComboBox();
            this.UpDownScadenzaAutomatica = new System.Windows.Forms.NumericUpDown();
            this.PanelUscite = new System.Windows.Forms.Panel();
            this.TableLayoutComandi = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxComandoOff = new System.Windows.Forms.TextBox();
            this.LabelTipoUscita = new System.Windows.Forms.Label();
            this.TextBoxComandoOn = new System.Windows.Forms.TextBox();
            this.ComboBoxTipoUscita = new System.Windows.Forms.ComboBox();
            this.LabelDurataUscita = new System.Windows.Forms.Label();
            this.TextBoxSmsOff = new System.Windows.Forms.TextBox();
            this.UpDownDurataUscita = new System.Windows.Forms.NumericUpDown();
            this.TextBoxSmsOn = new System.Windows.Forms.TextBox();
            this.ComboBoxFunzioneClip = new System.Windows.Forms.ComboBox();
            this.UpDownIngressoReazione = new System.Windows.Forms.NumericUpDown();
            this.LabelComandoOff = new System.Windows.Forms.Label();
            this.LabelComandoOn = new System.Windows.Forms.Label();
            this.LabelSmsOff = new System.Windows.Forms.Label();
            this.LabelSmsOn = new System.Windows.Forms.Label();
            this.LabelFunzioneClip = new System.Windows.Forms.Label();
            this.LabelIngressoReazione = new System.Windows.Forms.Label();
            this.TableLayoutUscite = new System.Windows.Forms.TableLayoutPanel();
            this.LabelStatoRiposo = new System.Windows.Forms.Label();
            this.LabelUscita = new System.Windows.Forms.Label();
            this.ComboBoxStatoRiposo = new System.Windows.Forms.ComboBox();
            this.ComboBoxEvento = new System.Windows.Forms.ComboBox();
            this.GridViewUscite = new System.Windows.Forms.DataGridView();
            this.LabelOpzioniUscite = new System.Windows.Forms.Label();
            this.StatusStripMain = new System.Windows.Forms.StatusStrip();
            this.StatusLabelDescrizione = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabelSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommPort = new System.IO.Ports.SerialPort(this.components);
            this.PrintDocumentProgramming = new System.Drawing.Printing.PrintDocument();
            this.ToolStripMain.SuspendLayout();
            this.PanelInfo.SuspendLayout();
            this.TabelLayoutInfo.SuspendLayout();
            this.PanelMessaggiSMS.SuspendLayout();
            this.TableLayoutMessage.SuspendLayout();
            this.TableLayoutMessaggio0.SuspendLayout();
            this.PanelNumeri.SuspendLayout();
            this.TableLayoutAssociazioni.SuspendLayout();
            this.TableLayoutMemoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNumeri)).BeginInit();
            this.MnuMain.SuspendLayout();
            this.ToolBarStripMain.SuspendLayout();
            this.TableLayoutPanelPstn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAudioOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAudioIn)).BeginInit();
            this.PanelOpzioniGenerali.SuspendLayout();
            this.TableLayoutParametriChiamata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms2)).BeginInit();
            this.TableLayoutPanelGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoAnomaliaGsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAutomatica)).BeginInit();
            this.PanelUscite.SuspendLayout();
            this.TableLayoutComandi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownIngressoReazione)).BeginInit();
            this.TableLayoutUscite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).BeginInit();
            this.StatusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripMain
            // 
            this.ToolStripMain.AutoSize = false;
            this.ToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonInfo,
            this.TSButtonNumeri,
            this.TSButtonMessaggiSms,
            this.TSButtonOpzioniGenerali,
            this.TSButtonOpzioniUscite});
            this.ToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripMain.Location = new System.Drawing.Point(0, 65);
            this.ToolStripMain.Name = "ToolStripMain";
            this.ToolStripMain.Size = new System.Drawing.Size(147, 482);
            this.ToolStripMain.TabIndex = 6;
            this.ToolStripMain.Text = "toolStrip1";
            // 
            // TSButtonInfo
            // 
            this.TSButtonInfo.AutoSize = false;
            this.TSButtonInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonInfo.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonInfo.Image")));
            this.TSButtonInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonInfo.Margin = new System.Windows.Forms.Padding(8, 40, 8, 0);
            this.TSButtonInfo.Name = "TSButtonInfo";
            this.TSButtonInfo.Size = new System.Drawing.Size(128, 30);
            this.TSButtonInfo.Text = "Info utente";
            this.TSButtonInfo.ToolTipText = "Informazioni di carattere descrittivo";
            this.TSButtonInfo.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonNumeri
            // 
            this.TSButtonNumeri.AutoSize = false;
            this.TSButtonNumeri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonNumeri.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonNumeri.Image")));
            this.TSButtonNumeri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonNumeri.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonNumeri.Name = "TSButtonNumeri";
            this.TSButtonNumeri.Size = new System.Drawing.Size(128, 30);
            this.TSButtonNumeri.Text = "Numeri telefonici";
            this.TSButtonNumeri.ToolTipText = "Impostazione numeri telefonici e relativi parametri";
            this.TSButtonNumeri.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonMessaggiSms
            // 
            this.TSButtonMessaggiSms.AutoSize = false;
            this.TSButtonMessaggiSms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonMessaggiSms.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonMessaggiSms.Image")));
            this.TSButtonMessaggiSms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonMessaggiSms.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonMessaggiSms.Name = "TSButtonMessaggiSms";
            this.TSButtonMessaggiSms.Size = new System.Drawing.Size(128, 30);
            this.TSButtonMessaggiSms.Text = "Messaggi SMS";
            this.TSButtonMessaggiSms.ToolTipText = "Impostazione messaggi SMS";
            this.TSButtonMessaggiSms.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonOpzioniGenerali
            // 
            this.TSButtonOpzioniGenerali.AutoSize = false;
            this.TSButtonOpzioniGenerali.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonOpzioniGenerali.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpzioniGenerali.Image")));
            this.TSButtonOpzioniGenerali.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpzioniGenerali.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonOpzioniGenerali.Name = "TSButtonOpzioniGenerali";
            this.TSButtonOpzioniGenerali.Size = new System.Drawing.Size(128, 30);
            this.TSButtonOpzioniGenerali.Text = "Opzioni generali";
            this.TSButtonOpzioniGenerali.ToolTipText = "Parametri linee PSTN e GSM";
            this.TSButtonOpzioniGenerali.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // TSButtonOpzioniUscite
            // 
            this.TSButtonOpzioniUscite.AutoSize = false;
            this.TSButtonOpzioniUscite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSButtonOpzioniUscite.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpzioniUscite.Image")));
            this.TSButtonOpzioniUscite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpzioniUscite.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.TSButtonOpzioniUscite.Name = "TSButtonOpzioniUscite";
            this.TSButtonOpzioniUscite.Size = new System.Drawing.Size(128, 30);
            this.TSButtonOpzioniUscite.Text = "Opzioni uscite";
            this.TSButtonOpzioniUscite.ToolTipText = "Parametri uscite e telecomandi";
            this.TSButtonOpzioniUscite.Click += new System.EventHandler(this.ToolStripMainButton_Click);
            // 
            // PanelInfo
            // 
            this.PanelInfo.Controls.Add(this.TabelLayoutInfo);
            this.PanelInfo.Controls.Add(this.LabelInfo);
            this.PanelInfo.Location = new System.Drawing.Point(45, 303);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(905, 506);
            this.PanelInfo.TabIndex = 1;
            // 
            // TabelLayoutInfo
            // 
            this.TabelLayoutInfo.AutoScroll = true;
            this.TabelLayoutInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TabelLayoutInfo.ColumnCount = 2;
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    20.9068012F));
            this.TabelLayoutInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    79.09319F));
            this.TabelLayoutInfo.Controls.Add(this.LabelNome, 0, 1);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNome, 1, 1);
            this.TabelLayoutInfo.Controls.Add(this.LabelIndirizzo, 0, 2);
            this.TabelLayoutInfo.Controls.Add(this.LabelCitta, 0, 3);
            this.TabelLayoutInfo.Controls.Add(this.LabelFax, 0, 7);
            this.TabelLayoutInfo.Controls.Add(this.LabelEmail, 0, 8);
            this.TabelLayoutInfo.Controls.Add(this.LabelNote, 0, 9);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxIndirizzo, 1, 2);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxCitta, 1, 3);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxFax, 1, 7);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxEmail, 1, 8);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNote, 1, 9);
            this.TabelLayoutInfo.Controls.Add(this.LabelCap, 0, 4);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxCap, 1, 4);
            this.TabelLayoutInfo.Controls.Add(this.LabelNumeroCombinatore, 0, 6);
            this.TabelLayoutInfo.Controls.Add(this.LabelNumeroUtente, 0, 5);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNumeroCombinatore, 1, 6);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxNumeroUtente, 1, 5);
            this.TabelLayoutInfo.Controls.Add(this.LabelTitolo, 0, 0);
            this.TabelLayoutInfo.Controls.Add(this.TextBoxTitolo, 1, 0);
            this.TabelLayoutInfo.Location = new System.Drawing.Point(19, 67);
            this.TabelLayoutInfo.Name = "TabelLayoutInfo";
            this.TabelLayoutInfo.RowCount = 10;
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TabelLayoutInfo.Size = new System.Drawing.Size(808, 300);
            this.TabelLayoutInfo.TabIndex = 4;
            // 
            // LabelNome
            // 
            this.LabelNome.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNome.AutoSize = true;
            this.LabelNome.Location = new System.Drawing.Point(70, 38);
            this.LabelNome.Name = "LabelNome";
            this.LabelNome.Size = new System.Drawing.Size(95, 13);
            this.LabelNome.TabIndex = 2;
            this.LabelNome.Text = "Cognome e Nome:";
            // 
            // TextBoxNome
            // 
            this.TextBoxNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNome.Location = new System.Drawing.Point(171, 35);
            this.TextBoxNome.MaxLength = 100;
            this.TextBoxNome.Name = "TextBoxNome";
            this.TextBoxNome.Size = new System.Drawing.Size(518, 20);
            this.TextBoxNome.TabIndex = 2;
            this.TextBoxNome.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelIndirizzo
            // 
            this.LabelIndirizzo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelIndirizzo.AutoSize = true;
            this.LabelIndirizzo.Location = new System.Drawing.Point(117, 68);
            this.LabelIndirizzo.Name = "LabelIndirizzo";
            this.LabelIndirizzo.Size = new System.Drawing.Size(48, 13);
            this.LabelIndirizzo.TabIndex = 4;
            this.LabelIndirizzo.Text = "Indirizzo:";
            // 
            // LabelCitta
            // 
            this.LabelCitta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelCitta.AutoSize = true;
            this.LabelCitta.Location = new System.Drawing.Point(118, 98);
            this.LabelCitta.Name = "LabelCitta";
            this.LabelCitta.Size = new System.Drawing.Size(47, 13);
            this.LabelCitta.TabIndex = 5;
            this.LabelCitta.Text = "Località:";
            // 
            // LabelFax
            // 
            this.LabelFax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelFax.AutoSize = true;
            this.LabelFax.Location = new System.Drawing.Point(101, 218);
            this.LabelFax.Name = "LabelFax";
            this.LabelFax.Size = new System.Drawing.Size(64, 13);
            this.LabelFax.TabIndex = 9;
            this.LabelFax.Text = "Numero fax:";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Location = new System.Drawing.Point(127, 248);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(38, 13);
            this.LabelEmail.TabIndex = 10;
            this.LabelEmail.Text = "E-mail:";
            // 
            // LabelNote
            // 
            this.LabelNote.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(100, 278);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(65, 13);
            this.LabelNote.TabIndex = 11;
            this.LabelNote.Text = "Annotazioni:";
            // 
            // TextBoxIndirizzo
            // 
            this.TextBoxIndirizzo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxIndirizzo.Location = new System.Drawing.Point(171, 65);
            this.TextBoxIndirizzo.MaxLength = 100;
            this.TextBoxIndirizzo.Name = "TextBoxIndirizzo";
            this.TextBoxIndirizzo.Size = new System.Drawing.Size(518, 20);
            this.TextBoxIndirizzo.TabIndex = 3;
            this.TextBoxIndirizzo.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxIndirizzo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxCitta
            // 
            this.TextBoxCitta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxCitta.Location = new System.Drawing.Point(171, 95);
            this.TextBoxCitta.MaxLength = 80;
            this.TextBoxCitta.Name = "TextBoxCitta";
            this.TextBoxCitta.Size = new System.Drawing.Size(518, 20);
            this.TextBoxCitta.TabIndex = 4;
            this.TextBoxCitta.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCitta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxFax
            // 
            this.TextBoxFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxFax.Location = new System.Drawing.Point(171, 215);
            this.TextBoxFax.MaxLength = 40;
            this.TextBoxFax.Name = "TextBoxFax";
            this.TextBoxFax.Size = new System.Drawing.Size(349, 20);
            this.TextBoxFax.TabIndex = 8;
            this.TextBoxFax.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxEmail
            // 
            this.TextBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxEmail.Location = new System.Drawing.Point(171, 245);
            this.TextBoxEmail.MaxLength = 80;
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Size = new System.Drawing.Size(413, 20);
            this.TextBoxEmail.TabIndex = 9;
            this.TextBoxEmail.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxNote
            // 
            this.TextBoxNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNote.Location = new System.Drawing.Point(171, 275);
            this.TextBoxNote.MaxLength = 120;
            this.TextBoxNote.Name = "TextBoxNote";
            this.TextBoxNote.Size = new System.Drawing.Size(624, 20);
            this.TextBoxNote.TabIndex = 10;
            this.TextBoxNote.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelCap
            // 
            this.LabelCap.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelCap.AutoSize = true;
            this.LabelCap.Location = new System.Drawing.Point(134, 128);
            this.LabelCap.Name = "LabelCap";
            this.LabelCap.Size = new System.Drawing.Size(31, 13);
            this.LabelCap.TabIndex = 6;
            this.LabelCap.Text = "CAP:";
            // 
            // TextBoxCap
            // 
            this.TextBoxCap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxCap.Location = new System.Drawing.Point(171, 125);
            this.TextBoxCap.MaxLength = 10;
            this.TextBoxCap.Name = "TextBoxCap";
            this.TextBoxCap.Size = new System.Drawing.Size(116, 20);
            this.TextBoxCap.TabIndex = 5;
            this.TextBoxCap.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelNumeroCombinatore
            // 
            this.LabelNumeroCombinatore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumeroCombinatore.AutoSize = true;
            this.LabelNumeroCombinatore.Location = new System.Drawing.Point(17, 188);
            this.LabelNumeroCombinatore.Name = "LabelNumeroCombinatore";
            this.LabelNumeroCombinatore.Size = new System.Drawing.Size(148, 13);
            this.LabelNumeroCombinatore.TabIndex = 8;
            this.LabelNumeroCombinatore.Text = "Numero telefonico dispositivo:";
            // 
            // LabelNumeroUtente
            // 
            this.LabelNumeroUtente.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumeroUtente.AutoSize = true;
            this.LabelNumeroUtente.Location = new System.Drawing.Point(69, 158);
            this.LabelNumeroUtente.Name = "LabelNumeroUtente";
            this.LabelNumeroUtente.Size = new System.Drawing.Size(96, 13);
            this.LabelNumeroUtente.TabIndex = 7;
            this.LabelNumeroUtente.Text = "Numero telefonico:";
            // 
            // TextBoxNumeroCombinatore
            // 
            this.TextBoxNumeroCombinatore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroCombinatore.Location = new System.Drawing.Point(171, 185);
            this.TextBoxNumeroCombinatore.MaxLength = 20;
            this.TextBoxNumeroCombinatore.Name = "TextBoxNumeroCombinatore";
            this.TextBoxNumeroCombinatore.Size = new System.Drawing.Size(250, 20);
            this.TextBoxNumeroCombinatore.TabIndex = 7;
            this.TextBoxNumeroCombinatore.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroCombinatore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TextBoxNumeroUtente
            // 
            this.TextBoxNumeroUtente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroUtente.Location = new System.Drawing.Point(171, 155);
            this.TextBoxNumeroUtente.MaxLength = 60;
            this.TextBoxNumeroUtente.Name = "TextBoxNumeroUtente";
            this.TextBoxNumeroUtente.Size = new System.Drawing.Size(413, 20);
            this.TextBoxNumeroUtente.TabIndex = 6;
            this.TextBoxNumeroUtente.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroUtente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelTitolo
            // 
            this.LabelTitolo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTitolo.AutoSize = true;
            this.LabelTitolo.Location = new System.Drawing.Point(42, 8);
            this.LabelTitolo.Name = "LabelTitolo";
            this.LabelTitolo.Size = new System.Drawing.Size(123, 13);
            this.LabelTitolo.TabIndex = 0;
            this.LabelTitolo.Text = "Titolo / Ragione sociale:";
            // 
            // TextBoxTitolo
            // 
            this.TextBoxTitolo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxTitolo.Location = new System.Drawing.Point(171, 5);
            this.TextBoxTitolo.MaxLength = 80;
            this.TextBoxTitolo.Name = "TextBoxTitolo";
            this.TextBoxTitolo.Size = new System.Drawing.Size(423, 20);
            this.TextBoxTitolo.TabIndex = 1;
            this.TextBoxTitolo.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxTitolo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // LabelInfo
            // 
            this.LabelInfo.AutoSize = true;
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold |
                            System.Drawing.FontStyle.Italic) |
                            System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.Location = new System.Drawing.Point(15, 19);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(108, 24);
            this.LabelInfo.TabIndex = 3;
            this.LabelInfo.Text = "Info utente";
            this.LabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelMessaggiSMS
            // 
            this.PanelMessaggiSMS.Controls.Add(this.TableLayoutMessage);
            this.PanelMessaggiSMS.Controls.Add(this.LabelMessaggiSMS);
            this.PanelMessaggiSMS.Location = new System.Drawing.Point(150, 130);
            this.PanelMessaggiSMS.Name = "PanelMessaggiSMS";
            this.PanelMessaggiSMS.Size = new System.Drawing.Size(690, 464);
            this.PanelMessaggiSMS.TabIndex = 5;
            // 
            // TableLayoutMessage
            // 
            this.TableLayoutMessage.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutMessage.ColumnCount = 1;
            this.TableLayoutMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    100F));
            this.TableLayoutMessage.Controls.Add(this.TableLayoutMessaggio0, 0, 0);
            this.TableLayoutMessage.Location = new System.Drawing.Point(19, 72);
            this.TableLayoutMessage.Name = "TableLayoutMessage";
            this.TableLayoutMessage.RowCount = 4;
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    60F));
            this.TableLayoutMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    60F));
            this.TableLayoutMessage.Size = new System.Drawing.Size(654, 127);
            this.TableLayoutMessage.TabIndex = 5;
            // 
            // TableLayoutMessaggio0
            // 
            this.TableLayoutMessaggio0.ColumnCount = 1;
            this.TableLayoutMessaggio0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    100F));
            this.TableLayoutMessaggio0.Controls.Add(this.TextBoxMessaggio0, 0, 1);
            this.TableLayoutMessaggio0.Controls.Add(this.LabelMessaggio0, 0, 0);
            this.TableLayoutMessaggio0.Location = new System.Drawing.Point(5, 5);
            this.TableLayoutMessaggio0.Name = "TableLayoutMessaggio0";
            this.TableLayoutMessaggio0.RowCount = 2;
            this.TableLayoutMessaggio0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutMessaggio0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutMessaggio0.Size = new System.Drawing.Size(642, 45);
            this.TableLayoutMessaggio0.TabIndex = 6;
            // 
            // TextBoxMessaggio0
            // 
            this.TextBoxMessaggio0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxMessaggio0.Location = new System.Drawing.Point(3, 23);
            this.TextBoxMessaggio0.MaxLength = 100;
            this.TextBoxMessaggio0.Name = "TextBoxMessaggio0";
            this.TextBoxMessaggio0.Size = new System.Drawing.Size(636, 20);
            this.TextBoxMessaggio0.TabIndex = 3;
            // 
            // LabelMessaggio0
            // 
            this.LabelMessaggio0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LabelMessaggio0.AutoSize = true;
            this.LabelMessaggio0.Location = new System.Drawing.Point(3, 7);
            this.LabelMessaggio0.Name = "LabelMessaggio0";
            this.LabelMessaggio0.Size = new System.Drawing.Size(171, 13);
            this.LabelMessaggio0.TabIndex = 2;
            this.LabelMessaggio0.Text = "Messaggio SMS allarme ingresso 1";
            // 
            // LabelMessaggiSMS
            // 
            this.LabelMessaggiSMS.AutoSize = true;
            this.LabelMessaggiSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold |
                            System.Drawing.FontStyle.Italic) |
                            System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMessaggiSMS.Location = new System.Drawing.Point(15, 19);
            this.LabelMessaggiSMS.Name = "LabelMessaggiSMS";
            this.LabelMessaggiSMS.Size = new System.Drawing.Size(148, 24);
            this.LabelMessaggiSMS.TabIndex = 4;
            this.LabelMessaggiSMS.Text = "Messaggi SMS";
            // 
            // PanelNumeri
            // 
            this.PanelNumeri.Controls.Add(this.TableLayoutAssociazioni);
            this.PanelNumeri.Controls.Add(this.TableLayoutMemoria);
            this.PanelNumeri.Controls.Add(this.GridViewNumeri);
            this.PanelNumeri.Controls.Add(this.LabelNumeri);
            this.PanelNumeri.Location = new System.Drawing.Point(174, 65);
            this.PanelNumeri.Name = "PanelNumeri";
            this.PanelNumeri.Size = new System.Drawing.Size(905, 618);
            this.PanelNumeri.TabIndex = 3;
            // 
            // TableLayoutAssociazioni
            // 
            this.TableLayoutAssociazioni.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutAssociazioni.ColumnCount = 1;
            this.TableLayoutAssociazioni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    100F));
            this.TableLayoutAssociazioni.Controls.Add(this.LabelAssociazioneSms, 0, 0);
            this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxSms0, 0, 1);
            this.TableLayoutAssociazioni.Location = new System.Drawing.Point(449, 454);
            this.TableLayoutAssociazioni.Name = "TableLayoutAssociazioni";
            this.TableLayoutAssociazioni.RowCount = 5;
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutAssociazioni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutAssociazioni.Size = new System.Drawing.Size(150, 138);
            this.TableLayoutAssociazioni.TabIndex = 2;
            // 
            // LabelAssociazioneSms
            // 
            this.LabelAssociazioneSms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAssociazioneSms.AutoSize = true;
            this.LabelAssociazioneSms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAssociazioneSms.Location = new System.Drawing.Point(5, 8);
            this.LabelAssociazioneSms.Name = "LabelAssociazioneSms";
            this.LabelAssociazioneSms.Size = new System.Drawing.Size(85, 13);
            this.LabelAssociazioneSms.TabIndex = 15;
            this.LabelAssociazioneSms.Text = "Messaggi sms";
            this.LabelAssociazioneSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckBoxSms0
            // 
            this.CheckBoxSms0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxSms0.AutoSize = true;
            this.CheckBoxSms0.Location = new System.Drawing.Point(5, 33);
            this.CheckBoxSms0.Name = "CheckBoxSms0";
            this.CheckBoxSms0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.CheckBoxSms0.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxSms0.TabIndex = 1;
            this.CheckBoxSms0.Text = "ingresso 1";
            this.CheckBoxSms0.UseVisualStyleBackColor = false;
            this.CheckBoxSms0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            this.CheckBoxSms0.CheckedChanged += new System.EventHandler(this.CheckBoxIngresso_CheckedChanged);
            // 
            // TableLayoutMemoria
            // 
            this.TableLayoutMemoria.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutMemoria.ColumnCount = 2;
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    40.10283F));
            this.TableLayoutMemoria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    59.89717F));
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxAccessoRemoto, 1, 2);
            this.TableLayoutMemoria.Controls.Add(this.LabelNumeroTelefonico, 0, 1);
            this.TableLayoutMemoria.Controls.Add(this.TextBoxNumeroTelefonico, 1, 1);
            this.TableLayoutMemoria.Controls.Add(this.LabelAccessoRemoto, 0, 2);
            this.TableLayoutMemoria.Controls.Add(this.LabelMemoriaTelefonica, 0, 0);
            this.TableLayoutMemoria.Controls.Add(this.LabelClipComando1, 0, 3);
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxClipComando1, 1, 3);
            this.TableLayoutMemoria.Controls.Add(this.LabelClipComando2, 0, 4);
            this.TableLayoutMemoria.Controls.Add(this.ComboBoxClipComando2, 1, 4);
            this.TableLayoutMemoria.Location = new System.Drawing.Point(23, 456);
            this.TableLayoutMemoria.Name = "TableLayoutMemoria";
            this.TableLayoutMemoria.RowCount = 5;
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    25F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    34F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    34F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    34F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    34F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutMemoria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutMemoria.Size = new System.Drawing.Size(391, 174);
            this.TableLayoutMemoria.TabIndex = 1;
            // 
            // ComboBoxAccessoRemoto
            // 
            this.ComboBoxAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxAccessoRemoto.CausesValidation = false;
            this.ComboBoxAccessoRemoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAccessoRemoto.FormattingEnabled = true;
            this.ComboBoxAccessoRemoto.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAccessoRemoto.Location = new System.Drawing.Point(165, 71);
            this.ComboBoxAccessoRemoto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxAccessoRemoto.Name = "ComboBoxAccessoRemoto";
            this.ComboBoxAccessoRemoto.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAccessoRemoto.TabIndex = 2;
            this.ComboBoxAccessoRemoto.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNumeri_SelectionChanged);
            this.ComboBoxAccessoRemoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelNumeroTelefonico
            // 
            this.LabelNumeroTelefonico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumeroTelefonico.AutoSize = true;
            this.LabelNumeroTelefonico.Location = new System.Drawing.Point(5, 39);
            this.LabelNumeroTelefonico.Name = "LabelNumeroTelefonico";
            this.LabelNumeroTelefonico.Size = new System.Drawing.Size(96, 13);
            this.LabelNumeroTelefonico.TabIndex = 6;
            this.LabelNumeroTelefonico.Text = "Numero telefonico:";
            this.LabelNumeroTelefonico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxNumeroTelefonico
            // 
            this.TextBoxNumeroTelefonico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroTelefonico.Location = new System.Drawing.Point(165, 36);
            this.TextBoxNumeroTelefonico.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxNumeroTelefonico.MaxLength = 16;
            this.TextBoxNumeroTelefonico.Name = "TextBoxNumeroTelefonico";
            this.TextBoxNumeroTelefonico.Size = new System.Drawing.Size(201, 20);
            this.TextBoxNumeroTelefonico.TabIndex = 1;
            this.TextBoxNumeroTelefonico.TextChanged += new System.EventHandler(this.TextBoxNumeri_TextChanged);
            this.TextBoxNumeroTelefonico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // 
            // LabelAccessoRemoto
            // 
            this.LabelAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAccessoRemoto.AutoSize = true;
            this.LabelAccessoRemoto.Location = new System.Drawing.Point(5, 75);
            this.LabelAccessoRemoto.Name = "LabelAccessoRemoto";
            this.LabelAccessoRemoto.Size = new System.Drawing.Size(86, 13);
            this.LabelAccessoRemoto.TabIndex = 12;
            this.LabelAccessoRemoto.Text = "Accesso remoto:";
            this.LabelAccessoRemoto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelMemoriaTelefonica
            // 
            this.LabelMemoriaTelefonica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelMemoriaTelefonica.AutoSize = true;
            this.TableLayoutMemoria.SetColumnSpan(this.LabelMemoriaTelefonica, 2);
            this.LabelMemoriaTelefonica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMemoriaTelefonica.Location = new System.Drawing.Point(5, 8);
            this.LabelMemoriaTelefonica.Name = "LabelMemoriaTelefonica";
            this.LabelMemoriaTelefonica.Size = new System.Drawing.Size(114, 13);
            this.LabelMemoriaTelefonica.TabIndex = 13;
            this.LabelMemoriaTelefonica.Text = "Memoria telefonica";
            this.LabelMemoriaTelefonica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelClipComando1
            // 
            this.LabelClipComando1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelClipComando1.AutoSize = true;
            this.LabelClipComando1.Location = new System.Drawing.Point(5, 111);
            this.LabelClipComando1.Name = "LabelClipComando1";
            this.LabelClipComando1.Size = new System.Drawing.Size(135, 13);
            this.LabelClipComando1.TabIndex = 9;
            this.LabelClipComando1.Text = "Funzione CLIP comando 1:";
            this.LabelClipComando1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBoxClipComando1
            // 
            this.ComboBoxClipComando1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxClipComando1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxClipComando1.FormattingEnabled = true;
            this.ComboBoxClipComando1.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxClipComando1.Location = new System.Drawing.Point(165, 107);
            this.ComboBoxClipComando1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxClipComando1.Name = "ComboBoxClipComando1";
            this.ComboBoxClipComando1.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxClipComando1.TabIndex = 3;
            this.ComboBoxClipComando1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNumeri_SelectionChanged);
            this.ComboBoxClipComando1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelClipComando2
            // 
            this.LabelClipComando2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelClipComando2.AutoSize = true;
            this.LabelClipComando2.Location = new System.Drawing.Point(5, 148);
            this.LabelClipComando2.Name = "LabelClipComando2";
            this.LabelClipComando2.Size = new System.Drawing.Size(135, 13);
            this.LabelClipComando2.TabIndex = 8;
            this.LabelClipComando2.Text = "Funzione CLIP comando 2:";
            this.LabelClipComando2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBoxClipComando2
            // 
            this.ComboBoxClipComando2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxClipComando2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxClipComando2.FormattingEnabled = true;
            this.ComboBoxClipComando2.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxClipComando2.Location = new System.Drawing.Point(165, 144);
            this.ComboBoxClipComando2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxClipComando2.Name = "ComboBoxClipComando2";
            this.ComboBoxClipComando2.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxClipComando2.TabIndex = 4;
            this.ComboBoxClipComando2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNumeri_SelectionChanged);
            this.ComboBoxClipComando2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // GridViewNumeri
            // 
            this.GridViewNumeri.AllowUserToAddRows = false;
            this.GridViewNumeri.AllowUserToDeleteRows = false;
            this.GridViewNumeri.AllowUserToResizeRows = false;
            this.GridViewNumeri.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewNumeri.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewNumeri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewNumeri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewNumeri.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridViewNumeri.Location = new System.Drawing.Point(23, 58);
            this.GridViewNumeri.MultiSelect = false;
            this.GridViewNumeri.Name = "GridViewNumeri";
            this.GridViewNumeri.ReadOnly = true;
            this.GridViewNumeri.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewNumeri.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridViewNumeri.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewNumeri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewNumeri.ShowCellToolTips = false;
            this.GridViewNumeri.Size = new System.Drawing.Size(710, 376);
            this.GridViewNumeri.TabIndex = 5;
            this.GridViewNumeri.TabStop = false;
            this.GridViewNumeri.CurrentCellChanged += new System.EventHandler(this.GridViewNumeri_CurrentCellChanged);
            // 
            // LabelNumeri
            // 
            this.LabelNumeri.AutoSize = true;
            this.LabelNumeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold |
                            System.Drawing.FontStyle.Italic) |
                            System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNumeri.Location = new System.Drawing.Point(15, 19);
            this.LabelNumeri.Name = "LabelNumeri";
            this.LabelNumeri.Size = new System.Drawing.Size(168, 24);
            this.LabelNumeri.TabIndex = 4;
            this.LabelNumeri.Text = "Numeri telefonici";
            // 
            // MnuMain
            // 
            this.MnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFile,
            this.MnuView,
            this.MnuOptions,
            this.MnuAiuto});
            this.MnuMain.Location = new System.Drawing.Point(0, 0);
            this.MnuMain.Name = "MnuMain";
            this.MnuMain.Size = new System.Drawing.Size(982, 24);
            this.MnuMain.TabIndex = 4;
            this.MnuMain.Text = "menuStrip1";
            // 
            // MnuFile
            // 
            this.MnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuNew,
            this.MnuOpen,
            this.MnuSave,
            this.MnuSaveAs,
            this.MnuSep,
            this.MnuPrintPreview,
            this.MnuPrint,
            this.MnuSep2,
            this.MnuExit});
            this.MnuFile.Name = "MnuFile";
            this.MnuFile.Size = new System.Drawing.Size(37, 20);
            this.MnuFile.Text = "File";
            // 
            // MnuNew
            // 
            this.MnuNew.Name = "MnuNew";
            this.MnuNew.Size = new System.Drawing.Size(185, 22);
            this.MnuNew.Text = "Nuovo";
            this.MnuNew.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuOpen
            // 
            this.MnuOpen.Name = "MnuOpen";
            this.MnuOpen.Size = new System.Drawing.Size(185, 22);
            this.MnuOpen.Text = "Apri...";
            this.MnuOpen.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSave
            // 
            this.MnuSave.Name = "MnuSave";
            this.MnuSave.Size = new System.Drawing.Size(185, 22);
            this.MnuSave.Text = "Salva";
            this.MnuSave.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSaveAs
            // 
            this.MnuSaveAs.Name = "MnuSaveAs";
            this.MnuSaveAs.Size = new System.Drawing.Size(185, 22);
            this.MnuSaveAs.Text = "Salva come...";
            this.MnuSaveAs.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSep
            // 
            this.MnuSep.Name = "MnuSep";
            this.MnuSep.Size = new System.Drawing.Size(182, 6);
            // 
            // MnuPrintPreview
            // 
            this.MnuPrintPreview.Name = "MnuPrintPreview";
            this.MnuPrintPreview.Size = new System.Drawing.Size(185, 22);
            this.MnuPrintPreview.Text = "Anteprima di stampa";
            this.MnuPrintPreview.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuPrint
            // 
            this.MnuPrint.Name = "MnuPrint";
            this.MnuPrint.Size = new System.Drawing.Size(185, 22);
            this.MnuPrint.Text = "Stampa";
            this.MnuPrint.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuSep2
            // 
            this.MnuSep2.Name = "MnuSep2";
            this.MnuSep2.Size = new System.Drawing.Size(182, 6);
            // 
            // MnuExit
            // 
            this.MnuExit.Name = "MnuExit";
            this.MnuExit.Size = new System.Drawing.Size(185, 22);
            this.MnuExit.Text = "Esci";
            this.MnuExit.Click += new System.EventHandler(this.MnuFile_Click);
            // 
            // MnuView
            // 
            this.MnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuInfo,
            this.MnuNumeri,
            this.MnuMessaggiSms,
            this.MnuOpzioniGenerali,
            this.MnuOpzioniUscite});
            this.MnuView.Name = "MnuView";
            this.MnuView.Size = new System.Drawing.Size(69, 20);
            this.MnuView.Text = "Visualizza";
            // 
            // MnuInfo
            // 
            this.MnuInfo.Name = "MnuInfo";
            this.MnuInfo.Size = new System.Drawing.Size(166, 22);
            this.MnuInfo.Text = "Info utente";
            this.MnuInfo.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuNumeri
            // 
            this.MnuNumeri.Name = "MnuNumeri";
            this.MnuNumeri.Size = new System.Drawing.Size(166, 22);
            this.MnuNumeri.Text = "Numeri telefonici";
            this.MnuNumeri.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuMessaggiSms
            // 
            this.MnuMessaggiSms.Name = "MnuMessaggiSms";
            this.MnuMessaggiSms.Size = new System.Drawing.Size(166, 22);
            this.MnuMessaggiSms.Text = "MessaggiSms";
            this.MnuMessaggiSms.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOpzioniGenerali
            // 
            this.MnuOpzioniGenerali.Name = "MnuOpzioniGenerali";
            this.MnuOpzioniGenerali.Size = new System.Drawing.Size(166, 22);
            this.MnuOpzioniGenerali.Text = "Opzioni generali";
            this.MnuOpzioniGenerali.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOpzioniUscite
            // 
            this.MnuOpzioniUscite.Name = "MnuOpzioniUscite";
            this.MnuOpzioniUscite.Size = new System.Drawing.Size(166, 22);
            this.MnuOpzioniUscite.Text = "Opzioni uscite";
            this.MnuOpzioniUscite.Click += new System.EventHandler(this.MnuView_Click);
            // 
            // MnuOptions
            // 
            this.MnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuLoad,
            this.MnuProgram,
            this.MnuClockSettings,
            this.toolStripSeparator1,
            this.MnuComPort});
            this.MnuOptions.Name = "MnuOptions";
            this.MnuOptions.Size = new System.Drawing.Size(60, 20);
            this.MnuOptions.Text = "Opzioni";
            // 
            // MnuLoad
            // 
            this.MnuLoad.Name = "MnuLoad";
            this.MnuLoad.Size = new System.Drawing.Size(195, 22);
            this.MnuLoad.Text = "Leggi";
            this.MnuLoad.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuProgram
            // 
            this.MnuProgram.Name = "MnuProgram";
            this.MnuProgram.Size = new System.Drawing.Size(195, 22);
            this.MnuProgram.Text = "Programma";
            this.MnuProgram.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuClockSettings
            // 
            this.MnuClockSettings.Name = "MnuClockSettings";
            this.MnuClockSettings.Size = new System.Drawing.Size(195, 22);
            this.MnuClockSettings.Text = "Impostazioni orologio";
            this.MnuClockSettings.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // MnuComPort
            // 
            this.MnuComPort.Name = "MnuComPort";
            this.MnuComPort.Size = new System.Drawing.Size(195, 22);
            this.MnuComPort.Text = "Configura Porta Seriale";
            this.MnuComPort.Click += new System.EventHandler(this.MnuOptions_Click);
            // 
            // MnuAiuto
            // 
            this.MnuAiuto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuManuale,
            this.MnuAbout});
            this.MnuAiuto.Name = "MnuAiuto";
            this.MnuAiuto.Size = new System.Drawing.Size(48, 20);
            this.MnuAiuto.Text = "Aiuto";
            // 
            // MnuManuale
            // 
            this.MnuManuale.Name = "MnuManuale";
            this.MnuManuale.Size = new System.Drawing.Size(165, 22);
            this.MnuManuale.Text = "Manuale";
            this.MnuManuale.Click += new System.EventHandler(this.MnuHelp_Click);
            // 
            // MnuAbout
            // 
            this.MnuAbout.Name = "MnuAbout";
            this.MnuAbout.Size = new System.Drawing.Size(165, 22);
            this.MnuAbout.Text = "Informazioni su...";
            this.MnuAbout.Click += new System.EventHandler(this.MnuHelp_Click);
            // 
            // ToolBarStripMain
            // 
            this.ToolBarStripMain.AutoSize = false;
            this.ToolBarStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSButtonNew,
            this.TSButtonOpen,
            this.TSButtonSave,
            this.TSButtonSaveAs,
            this.TSSeparator1,
            this.TSButtonLoad,
            this.TSButtonProgram,
            this.TSSeparator2,
            this.TSButtonPrintPreview,
            this.TSButtonPrint,
            this.TSSeparator3,
            this.TSButtonExit});
            this.ToolBarStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolBarStripMain.Location = new System.Drawing.Point(0, 24);
            this.ToolBarStripMain.Name = "ToolBarStripMain";
            this.ToolBarStripMain.Size = new System.Drawing.Size(982, 41);
            this.ToolBarStripMain.TabIndex = 0;
            this.ToolBarStripMain.Text = "toolStrip1";
            // 
            // TSButtonNew
            // 
            this.TSButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonNew.Image")));
            this.TSButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonNew.Margin = new System.Windows.Forms.Padding(6, 6, 4, 6);
            this.TSButtonNew.Name = "TSButtonNew";
            this.TSButtonNew.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonNew.Size = new System.Drawing.Size(83, 29);
            this.TSButtonNew.Text = "Nuovo";
            this.TSButtonNew.ToolTipText = "Nuovo file di programmazione";
            this.TSButtonNew.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonOpen
            // 
            this.TSButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonOpen.Image")));
            this.TSButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonOpen.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonOpen.Name = "TSButtonOpen";
            this.TSButtonOpen.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonOpen.Size = new System.Drawing.Size(78, 29);
            this.TSButtonOpen.Text = "Apri...";
            this.TSButtonOpen.ToolTipText = "Apri file di programmazione";
            this.TSButtonOpen.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonSave
            // 
            this.TSButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSave.Image")));
            this.TSButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSave.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonSave.Name = "TSButtonSave";
            this.TSButtonSave.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonSave.Size = new System.Drawing.Size(74, 29);
            this.TSButtonSave.Text = "Salva";
            this.TSButtonSave.ToolTipText = "Salva file di programmazione";
            this.TSButtonSave.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonSaveAs
            // 
            this.TSButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonSaveAs.Image")));
            this.TSButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonSaveAs.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonSaveAs.Name = "TSButtonSaveAs";
            this.TSButtonSaveAs.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonSaveAs.Size = new System.Drawing.Size(116, 29);
            this.TSButtonSaveAs.Text = "Salva come...";
            this.TSButtonSaveAs.ToolTipText = "Salva file di programmazione con nuovo nome";
            this.TSButtonSaveAs.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator1
            // 
            this.TSSeparator1.Margin = new System.Windows.Forms.Padding(0, 6, 3, 6);
            this.TSSeparator1.Name = "TSSeparator1";
            this.TSSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // TSButtonLoad
            // 
            this.TSButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonLoad.Image")));
            this.TSButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonLoad.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonLoad.Name = "TSButtonLoad";
            this.TSButtonLoad.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonLoad.Size = new System.Drawing.Size(76, 29);
            this.TSButtonLoad.Text = "Leggi";
            this.TSButtonLoad.ToolTipText = "Carica dati dal dispositivo";
            this.TSButtonLoad.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonProgram
            // 
            this.TSButtonProgram.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonProgram.Image")));
            this.TSButtonProgram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonProgram.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonProgram.Name = "TSButtonProgram";
            this.TSButtonProgram.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonProgram.Size = new System.Drawing.Size(110, 29);
            this.TSButtonProgram.Text = "Programma";
            this.TSButtonProgram.ToolTipText = "Programma il dispositivo";
            this.TSButtonProgram.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator2
            // 
            this.TSSeparator2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 6);
            this.TSSeparator2.Name = "TSSeparator2";
            this.TSSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // TSButtonPrintPreview
            // 
            this.TSButtonPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrintPreview.Image")));
            this.TSButtonPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrintPreview.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonPrintPreview.Name = "TSButtonPrintPreview";
            this.TSButtonPrintPreview.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonPrintPreview.Size = new System.Drawing.Size(158, 29);
            this.TSButtonPrintPreview.Text = "Anteprima di stampa";
            this.TSButtonPrintPreview.ToolTipText = "Visualizza anteprima di stampa file di programmazione";
            this.TSButtonPrintPreview.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSButtonPrint
            // 
            this.TSButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonPrint.Image")));
            this.TSButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonPrint.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.TSButtonPrint.Name = "TSButtonPrint";
            this.TSButtonPrint.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonPrint.Size = new System.Drawing.Size(87, 29);
            this.TSButtonPrint.Text = "Stampa";
            this.TSButtonPrint.ToolTipText = "Stampa file di programmazione";
            this.TSButtonPrint.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // TSSeparator3
            // 
            this.TSSeparator3.Margin = new System.Windows.Forms.Padding(0, 6, 3, 6);
            this.TSSeparator3.Name = "TSSeparator3";
            this.TSSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // TSButtonExit
            // 
            this.TSButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("TSButtonExit.Image")));
            this.TSButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSButtonExit.Margin = new System.Windows.Forms.Padding(4, 6, 6, 6);
            this.TSButtonExit.Name = "TSButtonExit";
            this.TSButtonExit.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TSButtonExit.Size = new System.Drawing.Size(67, 29);
            this.TSButtonExit.Text = "Esci";
            this.TSButtonExit.ToolTipText = "Esci dal programma";
            this.TSButtonExit.Click += new System.EventHandler(this.ToolBarStripMain_Click);
            // 
            // ToolBarImageList
            // 
            this.ToolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBarImageList.ImageStream")));
            this.ToolBarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ToolBarImageList.Images.SetKeyName(0, "");
            this.ToolBarImageList.Images.SetKeyName(1, "");
            this.ToolBarImageList.Images.SetKeyName(2, "");
            this.ToolBarImageList.Images.SetKeyName(3, "");
            this.ToolBarImageList.Images.SetKeyName(4, "");
            this.ToolBarImageList.Images.SetKeyName(5, "");
            this.ToolBarImageList.Images.SetKeyName(6, "1022.ico");
            this.ToolBarImageList.Images.SetKeyName(7, "load1.ico");
            this.ToolBarImageList.Images.SetKeyName(8, "Preview.ico");
            // 
            // TableLayoutPanelPstn
            // 
            this.TableLayoutPanelPstn.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutPanelPstn.ColumnCount = 2;
            this.TableLayoutPanelPstn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    58.82353F));
            this.TableLayoutPanelPstn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    41.17647F));
            this.TableLayoutPanelPstn.Controls.Add(this.LabelImpianto, 0, 6);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelPrefissoInt, 0, 3);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelOpzioniPstn, 0, 0);
            this.TableLayoutPanelPstn.Controls.Add(this.ComboBoxVersione, 1, 4);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelVersione, 0, 4);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelAudioOut, 0, 1);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelAudioIn, 0, 2);
            this.TableLayoutPanelPstn.Controls.Add(this.UpDownAudioOut, 1, 1);
            this.TableLayoutPanelPstn.Controls.Add(this.ComboBoxPrefisso, 1, 3);
            this.TableLayoutPanelPstn.Controls.Add(this.UpDownAudioIn, 1, 2);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelUnitaGsm, 0, 5);
            this.TableLayoutPanelPstn.Controls.Add(this.ComboBoxUnitaGsm, 1, 5);
            this.TableLayoutPanelPstn.Controls.Add(this.TextBoxNumeroImpianto, 1, 6);
            this.TableLayoutPanelPstn.Controls.Add(this.ComboBoxNoAccessoRemoto, 1, 7);
            this.TableLayoutPanelPstn.Controls.Add(this.LabelNoAccessoRemoto, 0, 7);
            this.TableLayoutPanelPstn.Location = new System.Drawing.Point(22, 72);
            this.TableLayoutPanelPstn.Name = "TableLayoutPanelPstn";
            this.TableLayoutPanelPstn.RowCount = 8;
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelPstn.Size = new System.Drawing.Size(376, 297);
            this.TableLayoutPanelPstn.TabIndex = 0;
            // 
            // LabelImpianto
            // 
            this.LabelImpianto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelImpianto.AutoSize = true;
            this.LabelImpianto.Location = new System.Drawing.Point(5, 230);
            this.LabelImpianto.Name = "LabelImpianto";
            this.LabelImpianto.Size = new System.Drawing.Size(86, 13);
            this.LabelImpianto.TabIndex = 19;
            this.LabelImpianto.Text = "Numero impianto";
            // 
            // LabelPrefissoInt
            // 
            this.LabelPrefissoInt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelPrefissoInt.AutoSize = true;
            this.LabelPrefissoInt.Location = new System.Drawing.Point(5, 119);
            this.LabelPrefissoInt.Name = "LabelPrefissoInt";
            this.LabelPrefissoInt.Size = new System.Drawing.Size(112, 13);
            this.LabelPrefissoInt.TabIndex = 17;
            this.LabelPrefissoInt.Text = "Prefisso internazionale";
            // 
            // LabelOpzioniPstn
            // 
            this.LabelOpzioniPstn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelOpzioniPstn.AutoSize = true;
            this.LabelOpzioniPstn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniPstn.Location = new System.Drawing.Point(5, 10);
            this.LabelOpzioniPstn.Name = "LabelOpzioniPstn";
            this.LabelOpzioniPstn.Size = new System.Drawing.Size(124, 13);
            this.LabelOpzioniPstn.TabIndex = 10;
            this.LabelOpzioniPstn.Text = "Parametri interfaccia";
            // 
            // ComboBoxVersione
            // 
            this.ComboBoxVersione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxVersione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxVersione.FormattingEnabled = true;
            this.ComboBoxVersione.Items.AddRange(new object[] {
            "Italiana",
            "Inglese"});
            this.ComboBoxVersione.Location = new System.Drawing.Point(228, 152);
            this.ComboBoxVersione.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxVersione.Name = "ComboBoxVersione";
            this.ComboBoxVersione.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxVersione.TabIndex = 4;
            this.ComboBoxVersione.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxVersione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelVersione
            // 
            this.LabelVersione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelVersione.AutoSize = true;
            this.LabelVersione.Location = new System.Drawing.Point(5, 156);
            this.LabelVersione.Name = "LabelVersione";
            this.LabelVersione.Size = new System.Drawing.Size(48, 13);
            this.LabelVersione.TabIndex = 15;
            this.LabelVersione.Text = "Versione";
            // 
            // LabelAudioOut
            // 
            this.LabelAudioOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAudioOut.AutoSize = true;
            this.LabelAudioOut.Location = new System.Drawing.Point(5, 45);
            this.LabelAudioOut.Name = "LabelAudioOut";
            this.LabelAudioOut.Size = new System.Drawing.Size(84, 13);
            this.LabelAudioOut.TabIndex = 0;
            this.LabelAudioOut.Text = "Livello audio out";
            // 
            // LabelAudioIn
            // 
            this.LabelAudioIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAudioIn.AutoSize = true;
            this.LabelAudioIn.Location = new System.Drawing.Point(5, 82);
            this.LabelAudioIn.Name = "LabelAudioIn";
            this.LabelAudioIn.Size = new System.Drawing.Size(77, 13);
            this.LabelAudioIn.TabIndex = 12;
            this.LabelAudioIn.Text = "Livello audio in";
            // 
            // UpDownAudioOut
            // 
            this.UpDownAudioOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownAudioOut.Location = new System.Drawing.Point(228, 41);
            this.UpDownAudioOut.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownAudioOut.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.UpDownAudioOut.Name = "UpDownAudioOut";
            this.UpDownAudioOut.Size = new System.Drawing.Size(60, 20);
            this.UpDownAudioOut.TabIndex = 1;
            this.UpDownAudioOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownAudioOut.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownAudioOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxPrefisso
            // 
            this.ComboBoxPrefisso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxPrefisso.Location = new System.Drawing.Point(228, 115);
            this.ComboBoxPrefisso.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxPrefisso.MaxLength = 4;
            this.ComboBoxPrefisso.Name = "ComboBoxPrefisso";
            this.ComboBoxPrefisso.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxPrefisso.TabIndex = 3;
            this.ComboBoxPrefisso.LostFocus += new System.EventHandler(this.ComboBoxPrefisso_LostFocus);
            this.ComboBoxPrefisso.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxPrefisso_SelectionChanged);
            this.ComboBoxPrefisso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBoxPrefisso_KeyPress);
            this.ComboBoxPrefisso.TextChanged += new System.EventHandler(this.ComboBoxPrefisso_TextChanged);
            // 
            // UpDownAudioIn
            // 
            this.UpDownAudioIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownAudioIn.Location = new System.Drawing.Point(228, 78);
            this.UpDownAudioIn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownAudioIn.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.UpDownAudioIn.Name = "UpDownAudioIn";
            this.UpDownAudioIn.Size = new System.Drawing.Size(60, 20);
            this.UpDownAudioIn.TabIndex = 2;
            this.UpDownAudioIn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownAudioIn.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownAudioIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelUnitaGsm
            // 
            this.LabelUnitaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelUnitaGsm.AutoSize = true;
            this.LabelUnitaGsm.Location = new System.Drawing.Point(5, 193);
            this.LabelUnitaGsm.Name = "LabelUnitaGsm";
            this.LabelUnitaGsm.Size = new System.Drawing.Size(184, 13);
            this.LabelUnitaGsm.TabIndex = 18;
            this.LabelUnitaGsm.Text = "Funzione test dispositivi Dalvidor Lift";
            // 
            // ComboBoxUnitaGsm
            // 
            this.ComboBoxUnitaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxUnitaGsm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxUnitaGsm.FormattingEnabled = true;
            this.ComboBoxUnitaGsm.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxUnitaGsm.Location = new System.Drawing.Point(228, 189);
            this.ComboBoxUnitaGsm.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxUnitaGsm.Name = "ComboBoxUnitaGsm";
            this.ComboBoxUnitaGsm.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxUnitaGsm.TabIndex = 5;
            this.ComboBoxUnitaGsm.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxUnitaGsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // TextBoxNumeroImpianto
            // 
            this.TextBoxNumeroImpianto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxNumeroImpianto.Enabled = false;
            this.TextBoxNumeroImpianto.Location = new System.Drawing.Point(228, 226);
            this.TextBoxNumeroImpianto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxNumeroImpianto.MaxLength = 6;
            this.TextBoxNumeroImpianto.Name = "TextBoxNumeroImpianto";
            this.TextBoxNumeroImpianto.Size = new System.Drawing.Size(120, 20);
            this.TextBoxNumeroImpianto.TabIndex = 6;
            this.TextBoxNumeroImpianto.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.TextBoxNumeroImpianto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumero_KeyPress);
            // 
            // ComboBoxNoAccessoRemoto
            // 
            this.ComboBoxNoAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxNoAccessoRemoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxNoAccessoRemoto.FormattingEnabled = true;
            this.ComboBoxNoAccessoRemoto.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxNoAccessoRemoto.Location = new System.Drawing.Point(228, 265);
            this.ComboBoxNoAccessoRemoto.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxNoAccessoRemoto.Name = "ComboBoxNoAccessoRemoto";
            this.ComboBoxNoAccessoRemoto.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxNoAccessoRemoto.TabIndex = 7;
            this.ComboBoxNoAccessoRemoto.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxNoAccessoRemoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelNoAccessoRemoto
            // 
            this.LabelNoAccessoRemoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNoAccessoRemoto.AutoSize = true;
            this.LabelNoAccessoRemoto.Location = new System.Drawing.Point(5, 269);
            this.LabelNoAccessoRemoto.Name = "LabelNoAccessoRemoto";
            this.LabelNoAccessoRemoto.Size = new System.Drawing.Size(210, 13);
            this.LabelNoAccessoRemoto.TabIndex = 20;
            this.LabelNoAccessoRemoto.Text = "Accesso remoto solo ai numeri programmati";
            // 
            // PanelOpzioniGenerali
            // 
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutParametriChiamata);
            this.PanelOpzioniGenerali.Controls.Add(this.LabelOpzioniGenerali);
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutPanelGsm);
            this.PanelOpzioniGenerali.Controls.Add(this.TableLayoutPanelPstn);
            this.PanelOpzioniGenerali.Location = new System.Drawing.Point(12, 378);
            this.PanelOpzioniGenerali.Name = "PanelOpzioniGenerali";
            this.PanelOpzioniGenerali.Size = new System.Drawing.Size(771, 637);
            this.PanelOpzioniGenerali.TabIndex = 7;
            // 
            // TableLayoutParametriChiamata
            // 
            this.TableLayoutParametriChiamata.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutParametriChiamata.ColumnCount = 2;
            this.TableLayoutParametriChiamata.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    58.55615F));
            this.TableLayoutParametriChiamata.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    41.44385F));
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelParametriGenerali, 0, 0);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelNumeroSms1, 0, 1);
            this.TableLayoutParametriChiamata.Controls.Add(this.UpDownNumeroSms1, 1, 1);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelIngresso2, 0, 5);
            this.TableLayoutParametriChiamata.Controls.Add(this.UpDownNumeroSms2, 1, 2);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelIngresso1, 0, 4);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelIngressoBlocco, 0, 3);
            this.TableLayoutParametriChiamata.Controls.Add(this.ComboBoxIngresso2, 1, 5);
            this.TableLayoutParametriChiamata.Controls.Add(this.ComboBoxIngresso1, 1, 4);
            this.TableLayoutParametriChiamata.Controls.Add(this.ComboBoxIngressoBlocco, 1, 3);
            this.TableLayoutParametriChiamata.Controls.Add(this.LabelNumeroSms2, 0, 2);
            this.TableLayoutParametriChiamata.Location = new System.Drawing.Point(22, 394);
            this.TableLayoutParametriChiamata.Name = "TableLayoutParametriChiamata";
            this.TableLayoutParametriChiamata.RowCount = 6;
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutParametriChiamata.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutParametriChiamata.Size = new System.Drawing.Size(376, 221);
            this.TableLayoutParametriChiamata.TabIndex = 1;
            // 
            // LabelParametriGenerali
            // 
            this.LabelParametriGenerali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelParametriGenerali.AutoSize = true;
            this.TableLayoutParametriChiamata.SetColumnSpan(this.LabelParametriGenerali, 2);
            this.LabelParametriGenerali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelParametriGenerali.Location = new System.Drawing.Point(5, 10);
            this.LabelParametriGenerali.Name = "LabelParametriGenerali";
            this.LabelParametriGenerali.Size = new System.Drawing.Size(109, 13);
            this.LabelParametriGenerali.TabIndex = 10;
            this.LabelParametriGenerali.Text = "Parametri generali";
            // 
            // LabelNumeroSms1
            // 
            this.LabelNumeroSms1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumeroSms1.AutoSize = true;
            this.LabelNumeroSms1.Location = new System.Drawing.Point(5, 45);
            this.LabelNumeroSms1.Name = "LabelNumeroSms1";
            this.LabelNumeroSms1.Size = new System.Drawing.Size(121, 13);
            this.LabelNumeroSms1.TabIndex = 13;
            this.LabelNumeroSms1.Text = "Numero SMS ingresso 1";
            // 
            // UpDownNumeroSms1
            // 
            this.UpDownNumeroSms1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownNumeroSms1.Location = new System.Drawing.Point(227, 41);
            this.UpDownNumeroSms1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownNumeroSms1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownNumeroSms1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroSms1.Name = "UpDownNumeroSms1";
            this.UpDownNumeroSms1.Size = new System.Drawing.Size(60, 20);
            this.UpDownNumeroSms1.TabIndex = 1;
            this.UpDownNumeroSms1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroSms1.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownNumeroSms1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelIngresso2
            // 
            this.LabelIngresso2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelIngresso2.AutoSize = true;
            this.LabelIngresso2.Location = new System.Drawing.Point(5, 194);
            this.LabelIngresso2.Name = "LabelIngresso2";
            this.LabelIngresso2.Size = new System.Drawing.Size(56, 13);
            this.LabelIngresso2.TabIndex = 18;
            this.LabelIngresso2.Text = "Ingresso 2";
            // 
            // UpDownNumeroSms2
            // 
            this.UpDownNumeroSms2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownNumeroSms2.Location = new System.Drawing.Point(227, 78);
            this.UpDownNumeroSms2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownNumeroSms2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownNumeroSms2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroSms2.Name = "UpDownNumeroSms2";
            this.UpDownNumeroSms2.Size = new System.Drawing.Size(60, 20);
            this.UpDownNumeroSms2.TabIndex = 2;
            this.UpDownNumeroSms2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownNumeroSms2.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownNumeroSms2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelIngresso1
            // 
            this.LabelIngresso1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelIngresso1.AutoSize = true;
            this.LabelIngresso1.Location = new System.Drawing.Point(5, 156);
            this.LabelIngresso1.Name = "LabelIngresso1";
            this.LabelIngresso1.Size = new System.Drawing.Size(56, 13);
            this.LabelIngresso1.TabIndex = 0;
            this.LabelIngresso1.Text = "Ingresso 1";
            // 
            // LabelIngressoBlocco
            // 
            this.LabelIngressoBlocco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelIngressoBlocco.AutoSize = true;
            this.LabelIngressoBlocco.Location = new System.Drawing.Point(5, 119);
            this.LabelIngressoBlocco.Name = "LabelIngressoBlocco";
            this.LabelIngressoBlocco.Size = new System.Drawing.Size(91, 13);
            this.LabelIngressoBlocco.TabIndex = 16;
            this.LabelIngressoBlocco.Text = "Ingresso 2 blocco";
            // 
            // ComboBoxIngresso2
            // 
            this.ComboBoxIngresso2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxIngresso2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxIngresso2.FormattingEnabled = true;
            this.ComboBoxIngresso2.Items.AddRange(new object[] {
            "NC",
            "NA"});
            this.ComboBoxIngresso2.Location = new System.Drawing.Point(227, 190);
            this.ComboBoxIngresso2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxIngresso2.Name = "ComboBoxIngresso2";
            this.ComboBoxIngresso2.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxIngresso2.TabIndex = 5;
            this.ComboBoxIngresso2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxIngresso2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxIngresso1
            // 
            this.ComboBoxIngresso1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxIngresso1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxIngresso1.FormattingEnabled = true;
            this.ComboBoxIngresso1.Items.AddRange(new object[] {
            "NC",
            "NA"});
            this.ComboBoxIngresso1.Location = new System.Drawing.Point(227, 152);
            this.ComboBoxIngresso1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxIngresso1.Name = "ComboBoxIngresso1";
            this.ComboBoxIngresso1.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxIngresso1.TabIndex = 4;
            this.ComboBoxIngresso1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxIngresso1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxIngressoBlocco
            // 
            this.ComboBoxIngressoBlocco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxIngressoBlocco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxIngressoBlocco.FormattingEnabled = true;
            this.ComboBoxIngressoBlocco.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxIngressoBlocco.Location = new System.Drawing.Point(227, 115);
            this.ComboBoxIngressoBlocco.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxIngressoBlocco.Name = "ComboBoxIngressoBlocco";
            this.ComboBoxIngressoBlocco.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxIngressoBlocco.TabIndex = 3;
            this.ComboBoxIngressoBlocco.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxIngressoBlocco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelNumeroSms2
            // 
            this.LabelNumeroSms2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumeroSms2.AutoSize = true;
            this.LabelNumeroSms2.Location = new System.Drawing.Point(5, 82);
            this.LabelNumeroSms2.Name = "LabelNumeroSms2";
            this.LabelNumeroSms2.Size = new System.Drawing.Size(121, 13);
            this.LabelNumeroSms2.TabIndex = 19;
            this.LabelNumeroSms2.Text = "Numero SMS ingresso 2";
            // 
            // LabelOpzioniGenerali
            // 
            this.LabelOpzioniGenerali.AutoSize = true;
            this.LabelOpzioniGenerali.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold |
                            System.Drawing.FontStyle.Italic) |
                            System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniGenerali.Location = new System.Drawing.Point(21, 26);
            this.LabelOpzioniGenerali.Name = "LabelOpzioniGenerali";
            this.LabelOpzioniGenerali.Size = new System.Drawing.Size(167, 24);
            this.LabelOpzioniGenerali.TabIndex = 6;
            this.LabelOpzioniGenerali.Text = "Opzioni Generali";
            // 
            // TableLayoutPanelGsm
            // 
            this.TableLayoutPanelGsm.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutPanelGsm.ColumnCount = 2;
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    56.14973F));
            this.TableLayoutPanelGsm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    43.85027F));
            this.TableLayoutPanelGsm.Controls.Add(this.LabelDurataScadenza, 0, 6);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenza, 0, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelRitardoAnomaliaGsm, 0, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownRitardoAnomaliaGsm, 1, 1);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelOpzioniGsm, 0, 0);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelAbilitazioneCredito, 0, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxAbilitazioneCredito, 1, 2);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownSogliaCredito, 1, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelSogliaCredito, 0, 3);
            this.TableLayoutPanelGsm.Controls.Add(this.DTPickerScadenzaSim, 1, 4);
            this.TableLayoutPanelGsm.Controls.Add(this.LabelScadenzaAutomatica, 0, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.ComboBoxScadenzaAutomatica, 1, 5);
            this.TableLayoutPanelGsm.Controls.Add(this.UpDownScadenzaAutomatica, 1, 6);
            this.TableLayoutPanelGsm.Location = new System.Drawing.Point(431, 71);
            this.TableLayoutPanelGsm.Name = "TableLayoutPanelGsm";
            this.TableLayoutPanelGsm.RowCount = 7;
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    30F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutPanelGsm.Size = new System.Drawing.Size(376, 258);
            this.TableLayoutPanelGsm.TabIndex = 2;
            // 
            // LabelDurataScadenza
            // 
            this.LabelDurataScadenza.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelDurataScadenza.AutoSize = true;
            this.LabelDurataScadenza.Location = new System.Drawing.Point(5, 231);
            this.LabelDurataScadenza.Name = "LabelDurataScadenza";
            this.LabelDurataScadenza.Size = new System.Drawing.Size(197, 13);
            this.LabelDurataScadenza.TabIndex = 14;
            this.LabelDurataScadenza.Text = "Incremento automatico scadenza  (mesi)";
            // 
            // LabelScadenza
            // 
            this.LabelScadenza.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelScadenza.AutoSize = true;
            this.LabelScadenza.Location = new System.Drawing.Point(5, 156);
            this.LabelScadenza.Name = "LabelScadenza";
            this.LabelScadenza.Size = new System.Drawing.Size(101, 13);
            this.LabelScadenza.TabIndex = 12;
            this.LabelScadenza.Text = "Data scadenza SIM";
            // 
            // LabelRitardoAnomaliaGsm
            // 
            this.LabelRitardoAnomaliaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelRitardoAnomaliaGsm.AutoSize = true;
            this.LabelRitardoAnomaliaGsm.Location = new System.Drawing.Point(5, 45);
            this.LabelRitardoAnomaliaGsm.Name = "LabelRitardoAnomaliaGsm";
            this.LabelRitardoAnomaliaGsm.Size = new System.Drawing.Size(176, 13);
            this.LabelRitardoAnomaliaGsm.TabIndex = 0;
            this.LabelRitardoAnomaliaGsm.Text = "Ritardo segnalazione anomalia (min)";
            // 
            // UpDownRitardoAnomaliaGsm
            // 
            this.UpDownRitardoAnomaliaGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownRitardoAnomaliaGsm.Location = new System.Drawing.Point(218, 41);
            this.UpDownRitardoAnomaliaGsm.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownRitardoAnomaliaGsm.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.UpDownRitardoAnomaliaGsm.Name = "UpDownRitardoAnomaliaGsm";
            this.UpDownRitardoAnomaliaGsm.Size = new System.Drawing.Size(60, 20);
            this.UpDownRitardoAnomaliaGsm.TabIndex = 1;
            this.UpDownRitardoAnomaliaGsm.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownRitardoAnomaliaGsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelOpzioniGsm
            // 
            this.LabelOpzioniGsm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelOpzioniGsm.AutoSize = true;
            this.LabelOpzioniGsm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniGsm.Location = new System.Drawing.Point(5, 10);
            this.LabelOpzioniGsm.Name = "LabelOpzioniGsm";
            this.LabelOpzioniGsm.Size = new System.Drawing.Size(122, 13);
            this.LabelOpzioniGsm.TabIndex = 10;
            this.LabelOpzioniGsm.Text = "Parametri linea GSM";
            // 
            // LabelAbilitazioneCredito
            // 
            this.LabelAbilitazioneCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAbilitazioneCredito.AutoSize = true;
            this.LabelAbilitazioneCredito.Location = new System.Drawing.Point(5, 82);
            this.LabelAbilitazioneCredito.Name = "LabelAbilitazioneCredito";
            this.LabelAbilitazioneCredito.Size = new System.Drawing.Size(175, 13);
            this.LabelAbilitazioneCredito.TabIndex = 6;
            this.LabelAbilitazioneCredito.Text = "Abilitazione controllo credito residuo";
            // 
            // ComboBoxAbilitazioneCredito
            // 
            this.ComboBoxAbilitazioneCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxAbilitazioneCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAbilitazioneCredito.FormattingEnabled = true;
            this.ComboBoxAbilitazioneCredito.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxAbilitazioneCredito.Location = new System.Drawing.Point(218, 78);
            this.ComboBoxAbilitazioneCredito.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxAbilitazioneCredito.Name = "ComboBoxAbilitazioneCredito";
            this.ComboBoxAbilitazioneCredito.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxAbilitazioneCredito.TabIndex = 2;
            this.ComboBoxAbilitazioneCredito.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxAbilitazioneCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // UpDownSogliaCredito
            // 
            this.UpDownSogliaCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownSogliaCredito.Location = new System.Drawing.Point(218, 115);
            this.UpDownSogliaCredito.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownSogliaCredito.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownSogliaCredito.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownSogliaCredito.Name = "UpDownSogliaCredito";
            this.UpDownSogliaCredito.Size = new System.Drawing.Size(60, 20);
            this.UpDownSogliaCredito.TabIndex = 3;
            this.UpDownSogliaCredito.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownSogliaCredito.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownSogliaCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelSogliaCredito
            // 
            this.LabelSogliaCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelSogliaCredito.AutoSize = true;
            this.LabelSogliaCredito.Location = new System.Drawing.Point(5, 119);
            this.LabelSogliaCredito.Name = "LabelSogliaCredito";
            this.LabelSogliaCredito.Size = new System.Drawing.Size(172, 13);
            this.LabelSogliaCredito.TabIndex = 5;
            this.LabelSogliaCredito.Text = "Soglia avviso credito residuo (euro)";
            // 
            // DTPickerScadenzaSim
            // 
            this.DTPickerScadenzaSim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DTPickerScadenzaSim.CustomFormat = "  dd / MMMM";
            this.DTPickerScadenzaSim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPickerScadenzaSim.Location = new System.Drawing.Point(218, 152);
            this.DTPickerScadenzaSim.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.DTPickerScadenzaSim.Name = "DTPickerScadenzaSim";
            this.DTPickerScadenzaSim.ShowCheckBox = true;
            this.DTPickerScadenzaSim.ShowUpDown = true;
            this.DTPickerScadenzaSim.Size = new System.Drawing.Size(129, 20);
            this.DTPickerScadenzaSim.TabIndex = 4;
            this.DTPickerScadenzaSim.ValueChanged += new System.EventHandler(this.DTPickerScadenzaSim_ValueChanged);
            this.DTPickerScadenzaSim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelScadenzaAutomatica
            // 
            this.LabelScadenzaAutomatica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelScadenzaAutomatica.AutoSize = true;
            this.LabelScadenzaAutomatica.Location = new System.Drawing.Point(5, 193);
            this.LabelScadenzaAutomatica.Name = "LabelScadenzaAutomatica";
            this.LabelScadenzaAutomatica.Size = new System.Drawing.Size(175, 13);
            this.LabelScadenzaAutomatica.TabIndex = 13;
            this.LabelScadenzaAutomatica.Text = "Gestione automatica scadenza SIM";
            // 
            // ComboBoxScadenzaAutomatica
            // 
            this.ComboBoxScadenzaAutomatica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxScadenzaAutomatica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxScadenzaAutomatica.FormattingEnabled = true;
            this.ComboBoxScadenzaAutomatica.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxScadenzaAutomatica.Location = new System.Drawing.Point(218, 189);
            this.ComboBoxScadenzaAutomatica.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxScadenzaAutomatica.Name = "ComboBoxScadenzaAutomatica";
            this.ComboBoxScadenzaAutomatica.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxScadenzaAutomatica.TabIndex = 5;
            this.ComboBoxScadenzaAutomatica.SelectedIndexChanged += new System.EventHandler(this.ComboBoxControl_SelectionChanged);
            this.ComboBoxScadenzaAutomatica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // UpDownScadenzaAutomatica
            // 
            this.UpDownScadenzaAutomatica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownScadenzaAutomatica.Enabled = false;
            this.UpDownScadenzaAutomatica.Location = new System.Drawing.Point(218, 227);
            this.UpDownScadenzaAutomatica.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownScadenzaAutomatica.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.UpDownScadenzaAutomatica.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownScadenzaAutomatica.Name = "UpDownScadenzaAutomatica";
            this.UpDownScadenzaAutomatica.Size = new System.Drawing.Size(60, 20);
            this.UpDownScadenzaAutomatica.TabIndex = 6;
            this.UpDownScadenzaAutomatica.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownScadenzaAutomatica.ValueChanged += new System.EventHandler(this.UpDownControl_ValueChanged);
            this.UpDownScadenzaAutomatica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // PanelUscite
            // 
            this.PanelUscite.Controls.Add(this.TableLayoutComandi);
            this.PanelUscite.Controls.Add(this.TableLayoutUscite);
            this.PanelUscite.Controls.Add(this.GridViewUscite);
            this.PanelUscite.Controls.Add(this.LabelOpzioniUscite);
            this.PanelUscite.Location = new System.Drawing.Point(55, 380);
            this.PanelUscite.Name = "PanelUscite";
            this.PanelUscite.Size = new System.Drawing.Size(885, 577);
            this.PanelUscite.TabIndex = 8;
            // 
            // TableLayoutComandi
            // 
            this.TableLayoutComandi.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutComandi.ColumnCount = 2;
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    48.28496F));
            this.TableLayoutComandi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    51.71504F));
            this.TableLayoutComandi.Controls.Add(this.TextBoxComandoOff, 1, 7);
            this.TableLayoutComandi.Controls.Add(this.LabelTipoUscita, 0, 0);
            this.TableLayoutComandi.Controls.Add(this.TextBoxComandoOn, 1, 6);
            this.TableLayoutComandi.Controls.Add(this.ComboBoxTipoUscita, 1, 0);
            this.TableLayoutComandi.Controls.Add(this.LabelDurataUscita, 0, 1);
            this.TableLayoutComandi.Controls.Add(this.TextBoxSmsOff, 1, 5);
            this.TableLayoutComandi.Controls.Add(this.UpDownDurataUscita, 1, 1);
            this.TableLayoutComandi.Controls.Add(this.TextBoxSmsOn, 1, 4);
            this.TableLayoutComandi.Controls.Add(this.ComboBoxFunzioneClip, 1, 3);
            this.TableLayoutComandi.Controls.Add(this.UpDownIngressoReazione, 1, 2);
            this.TableLayoutComandi.Controls.Add(this.LabelComandoOff, 0, 7);
            this.TableLayoutComandi.Controls.Add(this.LabelComandoOn, 0, 6);
            this.TableLayoutComandi.Controls.Add(this.LabelSmsOff, 0, 5);
            this.TableLayoutComandi.Controls.Add(this.LabelSmsOn, 0, 4);
            this.TableLayoutComandi.Controls.Add(this.LabelFunzioneClip, 0, 3);
            this.TableLayoutComandi.Controls.Add(this.LabelIngressoReazione, 0, 2);
            this.TableLayoutComandi.Location = new System.Drawing.Point(314, 206);
            this.TableLayoutComandi.Name = "TableLayoutComandi";
            this.TableLayoutComandi.RowCount = 8;
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutComandi.Size = new System.Drawing.Size(381, 301);
            this.TableLayoutComandi.TabIndex = 17;
            // 
            // TextBoxComandoOff
            // 
            this.TextBoxComandoOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxComandoOff.Location = new System.Drawing.Point(192, 270);
            this.TextBoxComandoOff.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxComandoOff.MaxLength = 32;
            this.TextBoxComandoOff.Name = "TextBoxComandoOff";
            this.TextBoxComandoOff.Size = new System.Drawing.Size(179, 20);
            this.TextBoxComandoOff.TabIndex = 10;
            this.TextBoxComandoOff.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxComandoOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelTipoUscita
            // 
            this.LabelTipoUscita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelTipoUscita.AutoSize = true;
            this.LabelTipoUscita.Location = new System.Drawing.Point(5, 13);
            this.LabelTipoUscita.Name = "LabelTipoUscita";
            this.LabelTipoUscita.Size = new System.Drawing.Size(62, 13);
            this.LabelTipoUscita.TabIndex = 12;
            this.LabelTipoUscita.Text = "Tipo uscita:";
            this.LabelTipoUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxComandoOn
            // 
            this.TextBoxComandoOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxComandoOn.Location = new System.Drawing.Point(192, 231);
            this.TextBoxComandoOn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxComandoOn.MaxLength = 32;
            this.TextBoxComandoOn.Name = "TextBoxComandoOn";
            this.TextBoxComandoOn.Size = new System.Drawing.Size(179, 20);
            this.TextBoxComandoOn.TabIndex = 9;
            this.TextBoxComandoOn.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxComandoOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxTipoUscita
            // 
            this.ComboBoxTipoUscita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxTipoUscita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTipoUscita.FormattingEnabled = true;
            this.ComboBoxTipoUscita.Items.AddRange(new object[] {
            "Bistabile",
            "Impulsiva"});
            this.ComboBoxTipoUscita.Location = new System.Drawing.Point(192, 9);
            this.ComboBoxTipoUscita.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxTipoUscita.Name = "ComboBoxTipoUscita";
            this.ComboBoxTipoUscita.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxTipoUscita.TabIndex = 3;
            this.ComboBoxTipoUscita.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxTipoUscita.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelDurataUscita
            // 
            this.LabelDurataUscita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelDurataUscita.AutoSize = true;
            this.LabelDurataUscita.Location = new System.Drawing.Point(5, 50);
            this.LabelDurataUscita.Name = "LabelDurataUscita";
            this.LabelDurataUscita.Size = new System.Drawing.Size(68, 13);
            this.LabelDurataUscita.TabIndex = 11;
            this.LabelDurataUscita.Text = "Durata (sec):";
            this.LabelDurataUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxSmsOff
            // 
            this.TextBoxSmsOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxSmsOff.Location = new System.Drawing.Point(192, 194);
            this.TextBoxSmsOff.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxSmsOff.MaxLength = 6;
            this.TextBoxSmsOff.Name = "TextBoxSmsOff";
            this.TextBoxSmsOff.Size = new System.Drawing.Size(74, 20);
            this.TextBoxSmsOff.TabIndex = 8;
            this.TextBoxSmsOff.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxSmsOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // UpDownDurataUscita
            // 
            this.UpDownDurataUscita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownDurataUscita.Location = new System.Drawing.Point(192, 46);
            this.UpDownDurataUscita.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownDurataUscita.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.UpDownDurataUscita.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownDurataUscita.Name = "UpDownDurataUscita";
            this.UpDownDurataUscita.Size = new System.Drawing.Size(60, 20);
            this.UpDownDurataUscita.TabIndex = 4;
            this.UpDownDurataUscita.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownDurataUscita.ValueChanged += new System.EventHandler(this.UpDownUscite_ValueChanged);
            this.UpDownDurataUscita.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // TextBoxSmsOn
            // 
            this.TextBoxSmsOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxSmsOn.Location = new System.Drawing.Point(192, 157);
            this.TextBoxSmsOn.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TextBoxSmsOn.MaxLength = 6;
            this.TextBoxSmsOn.Name = "TextBoxSmsOn";
            this.TextBoxSmsOn.Size = new System.Drawing.Size(74, 20);
            this.TextBoxSmsOn.TabIndex = 7;
            this.TextBoxSmsOn.TextChanged += new System.EventHandler(this.TextBoxUscite_TextChanged);
            this.TextBoxSmsOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxFunzioneClip
            // 
            this.ComboBoxFunzioneClip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxFunzioneClip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFunzioneClip.FormattingEnabled = true;
            this.ComboBoxFunzioneClip.Items.AddRange(new object[] {
            "No",
            "Sì"});
            this.ComboBoxFunzioneClip.Location = new System.Drawing.Point(192, 120);
            this.ComboBoxFunzioneClip.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxFunzioneClip.Name = "ComboBoxFunzioneClip";
            this.ComboBoxFunzioneClip.Size = new System.Drawing.Size(60, 21);
            this.ComboBoxFunzioneClip.TabIndex = 6;
            this.ComboBoxFunzioneClip.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxFunzioneClip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // UpDownIngressoReazione
            // 
            this.UpDownIngressoReazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UpDownIngressoReazione.Location = new System.Drawing.Point(192, 83);
            this.UpDownIngressoReazione.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UpDownIngressoReazione.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.UpDownIngressoReazione.Name = "UpDownIngressoReazione";
            this.UpDownIngressoReazione.Size = new System.Drawing.Size(60, 20);
            this.UpDownIngressoReazione.TabIndex = 5;
            this.UpDownIngressoReazione.ValueChanged += new System.EventHandler(this.UpDownUscite_ValueChanged);
            this.UpDownIngressoReazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // LabelComandoOff
            // 
            this.LabelComandoOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelComandoOff.AutoSize = true;
            this.LabelComandoOff.Location = new System.Drawing.Point(5, 273);
            this.LabelComandoOff.Name = "LabelComandoOff";
            this.LabelComandoOff.Size = new System.Drawing.Size(175, 13);
            this.LabelComandoOff.TabIndex = 18;
            this.LabelComandoOff.Text = "Risposta SMS comando disattivato:";
            this.LabelComandoOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelComandoOn
            // 
            this.LabelComandoOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelComandoOn.AutoSize = true;
            this.LabelComandoOn.Location = new System.Drawing.Point(5, 235);
            this.LabelComandoOn.Name = "LabelComandoOn";
            this.LabelComandoOn.Size = new System.Drawing.Size(162, 13);
            this.LabelComandoOn.TabIndex = 19;
            this.LabelComandoOn.Text = "Risposta SMS comando attivato:";
            this.LabelComandoOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelSmsOff
            // 
            this.LabelSmsOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelSmsOff.AutoSize = true;
            this.LabelSmsOff.Location = new System.Drawing.Point(5, 198);
            this.LabelSmsOff.Name = "LabelSmsOff";
            this.LabelSmsOff.Size = new System.Drawing.Size(131, 13);
            this.LabelSmsOff.TabIndex = 11;
            this.LabelSmsOff.Text = "SMS comando disattivato:";
            this.LabelSmsOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelSmsOn
            // 
            this.LabelSmsOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelSmsOn.AutoSize = true;
            this.LabelSmsOn.Location = new System.Drawing.Point(5, 161);
            this.LabelSmsOn.Name = "LabelSmsOn";
            this.LabelSmsOn.Size = new System.Drawing.Size(118, 13);
            this.LabelSmsOn.TabIndex = 12;
            this.LabelSmsOn.Text = "SMS comando attivato:";
            this.LabelSmsOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelFunzioneClip
            // 
            this.LabelFunzioneClip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelFunzioneClip.AutoSize = true;
            this.LabelFunzioneClip.Location = new System.Drawing.Point(5, 124);
            this.LabelFunzioneClip.Name = "LabelFunzioneClip";
            this.LabelFunzioneClip.Size = new System.Drawing.Size(79, 13);
            this.LabelFunzioneClip.TabIndex = 6;
            this.LabelFunzioneClip.Text = "Funzione CLIP:";
            this.LabelFunzioneClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelIngressoReazione
            // 
            this.LabelIngressoReazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelIngressoReazione.AutoSize = true;
            this.LabelIngressoReazione.Location = new System.Drawing.Point(5, 87);
            this.LabelIngressoReazione.Name = "LabelIngressoReazione";
            this.LabelIngressoReazione.Size = new System.Drawing.Size(98, 13);
            this.LabelIngressoReazione.TabIndex = 17;
            this.LabelIngressoReazione.Text = "Ingresso associato:";
            this.LabelIngressoReazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TableLayoutUscite
            // 
            this.TableLayoutUscite.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.TableLayoutUscite.ColumnCount = 2;
            this.TableLayoutUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    40.47619F));
            this.TableLayoutUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                    59.52381F));
            this.TableLayoutUscite.Controls.Add(this.LabelStatoRiposo, 0, 1);
            this.TableLayoutUscite.Controls.Add(this.LabelUscita, 0, 0);
            this.TableLayoutUscite.Controls.Add(this.ComboBoxStatoRiposo, 1, 1);
            this.TableLayoutUscite.Controls.Add(this.ComboBoxEvento, 1, 0);
            this.TableLayoutUscite.Location = new System.Drawing.Point(19, 208);
            this.TableLayoutUscite.Name = "TableLayoutUscite";
            this.TableLayoutUscite.RowCount = 2;
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    35F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
                    20F));
            this.TableLayoutUscite.Size = new System.Drawing.Size(254, 78);
            this.TableLayoutUscite.TabIndex = 9;
            // 
            // LabelStatoRiposo
            // 
            this.LabelStatoRiposo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelStatoRiposo.AutoSize = true;
            this.LabelStatoRiposo.Location = new System.Drawing.Point(5, 51);
            this.LabelStatoRiposo.Name = "LabelStatoRiposo";
            this.LabelStatoRiposo.Size = new System.Drawing.Size(66, 13);
            this.LabelStatoRiposo.TabIndex = 6;
            this.LabelStatoRiposo.Text = "Stato riposo:";
            this.LabelStatoRiposo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelUscita
            // 
            this.LabelUscita.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelUscita.AutoSize = true;
            this.LabelUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUscita.Location = new System.Drawing.Point(5, 13);
            this.LabelUscita.Name = "LabelUscita";
            this.LabelUscita.Size = new System.Drawing.Size(43, 13);
            this.LabelUscita.TabIndex = 15;
            this.LabelUscita.Text = "Uscita";
            this.LabelUscita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBoxStatoRiposo
            // 
            this.ComboBoxStatoRiposo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxStatoRiposo.CausesValidation = false;
            this.ComboBoxStatoRiposo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxStatoRiposo.FormattingEnabled = true;
            this.ComboBoxStatoRiposo.Items.AddRange(new object[] {
            "Disattivata",
            "Attivata"});
            this.ComboBoxStatoRiposo.Location = new System.Drawing.Point(111, 47);
            this.ComboBoxStatoRiposo.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxStatoRiposo.Name = "ComboBoxStatoRiposo";
            this.ComboBoxStatoRiposo.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxStatoRiposo.TabIndex = 2;
            this.ComboBoxStatoRiposo.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxStatoRiposo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // ComboBoxEvento
            // 
            this.ComboBoxEvento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxEvento.CausesValidation = false;
            this.ComboBoxEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEvento.FormattingEnabled = true;
            this.ComboBoxEvento.Items.AddRange(new object[] {
            "Telecomando",
            "Anomalia GSM"});
            this.ComboBoxEvento.Location = new System.Drawing.Point(111, 9);
            this.ComboBoxEvento.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ComboBoxEvento.Name = "ComboBoxEvento";
            this.ComboBoxEvento.Size = new System.Drawing.Size(129, 21);
            this.ComboBoxEvento.TabIndex = 1;
            this.ComboBoxEvento.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUscite_SelectionChanged);
            this.ComboBoxEvento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // GridViewUscite
            // 
            this.GridViewUscite.AllowUserToAddRows = false;
            this.GridViewUscite.AllowUserToDeleteRows = false;
            this.GridViewUscite.AllowUserToResizeRows = false;
            this.GridViewUscite.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.GridViewUscite.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewUscite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridViewUscite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewUscite.DefaultCellStyle = dataGridViewCellStyle7;
            this.GridViewUscite.Location = new System.Drawing.Point(19, 73);
            this.GridViewUscite.MultiSelect = false;
            this.GridViewUscite.Name = "GridViewUscite";
            this.GridViewUscite.ReadOnly = true;
            this.GridViewUscite.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewUscite.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.GridViewUscite.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GridViewUscite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewUscite.ShowCellToolTips = false;
            this.GridViewUscite.Size = new System.Drawing.Size(798, 85);
            this.GridViewUscite.TabIndex = 7;
            this.GridViewUscite.TabStop = false;
            this.GridViewUscite.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewUscite_CellClick);
            this.GridViewUscite.CurrentCellChanged += new System.EventHandler(this.GridViewUscite_CurrentCellChanged);
            // 
            // LabelOpzioniUscite
            // 
            this.LabelOpzioniUscite.AutoSize = true;
            this.LabelOpzioniUscite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold |
                            System.Drawing.FontStyle.Italic) |
                            System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpzioniUscite.Location = new System.Drawing.Point(15, 19);
            this.LabelOpzioniUscite.Name = "LabelOpzioniUscite";
            this.LabelOpzioniUscite.Size = new System.Drawing.Size(145, 24);
            this.LabelOpzioniUscite.TabIndex = 6;
            this.LabelOpzioniUscite.Text = "Opzioni Uscite";
            // 
            // StatusStripMain
            // 
            this.StatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelDescrizione,
            this.StatusProgressBar,
            this.StatusLabelSeparator,
            this.StatusLabelPort});
            this.StatusStripMain.Location = new System.Drawing.Point(0, 702);
            this.StatusStripMain.Name = "StatusStripMain";
            this.StatusStripMain.Size = new System.Drawing.Size(982, 22);
            this.StatusStripMain.TabIndex = 11;
            this.StatusStripMain.Text = "statusStrip1";
            // 
            // StatusLabelDescrizione
            // 
            this.StatusLabelDescrizione.AutoSize = false;
            this.StatusLabelDescrizione.Name = "StatusLabelDescrizione";
            this.StatusLabelDescrizione.Size = new System.Drawing.Size(61, 17);
            this.StatusLabelDescrizione.Text = "Descrizione";
            this.StatusLabelDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusProgressBar
            // 
            this.StatusProgressBar.AutoSize = false;
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Padding = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.StatusProgressBar.Size = new System.Drawing.Size(220, 16);
            // 
            // StatusLabelSeparator
            // 
            this.StatusLabelSeparator.Name = "StatusLabelSeparator";
            this.StatusLabelSeparator.Size = new System.Drawing.Size(575, 17);
            this.StatusLabelSeparator.Spring = true;
            // 
            // StatusLabelPort
            // 
            this.StatusLabelPort.AutoSize = false;
            this.StatusLabelPort.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(System.Windows.Forms.ToolStripStatusLabelBorderSides.Left));
            this.StatusLabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.StatusLabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabelPort.Name = "StatusLabelPort";
            this.StatusLabelPort.Size = new System.Drawing.Size(109, 22);
            this.StatusLabelPort.Text = " Porta COM1";
            this.StatusLabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintDocumentProgramming
            // 
            this.PrintDocumentProgramming.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentProgramming_PrintPage);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 724);
            this.Controls.Add(this.PanelInfo);
            this.Controls.Add(this.PanelMessaggiSMS);
            this.Controls.Add(this.PanelOpzioniGenerali);
            this.Controls.Add(this.PanelUscite);
            this.Controls.Add(this.PanelNumeri);
            this.Controls.Add(this.StatusStripMain);
            this.Controls.Add(this.ToolBarStripMain);
            this.Controls.Add(this.MnuMain);
            this.Controls.Add(this.ToolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MnuMain;
            this.MinimumSize = new System.Drawing.Size(980, 758);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programmatore ZALRETEC / LINK DIN";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ToolStripMain.ResumeLayout(false);
            this.ToolStripMain.PerformLayout();
            this.PanelInfo.ResumeLayout(false);
            this.PanelInfo.PerformLayout();
            this.TabelLayoutInfo.ResumeLayout(false);
            this.TabelLayoutInfo.PerformLayout();
            this.PanelMessaggiSMS.ResumeLayout(false);
            this.PanelMessaggiSMS.PerformLayout();
            this.TableLayoutMessage.ResumeLayout(false);
            this.TableLayoutMessaggio0.ResumeLayout(false);
            this.TableLayoutMessaggio0.PerformLayout();
            this.PanelNumeri.ResumeLayout(false);
            this.PanelNumeri.PerformLayout();
            this.TableLayoutAssociazioni.ResumeLayout(false);
            this.TableLayoutAssociazioni.PerformLayout();
            this.TableLayoutMemoria.ResumeLayout(false);
            this.TableLayoutMemoria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNumeri)).EndInit();
            this.MnuMain.ResumeLayout(false);
            this.MnuMain.PerformLayout();
            this.ToolBarStripMain.ResumeLayout(false);
            this.ToolBarStripMain.PerformLayout();
            this.TableLayoutPanelPstn.ResumeLayout(false);
            this.TableLayoutPanelPstn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAudioOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownAudioIn)).EndInit();
            this.PanelOpzioniGenerali.ResumeLayout(false);
            this.PanelOpzioniGenerali.PerformLayout();
            this.TableLayoutParametriChiamata.ResumeLayout(false);
            this.TableLayoutParametriChiamata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNumeroSms2)).EndInit();
            this.TableLayoutPanelGsm.ResumeLayout(false);
            this.TableLayoutPanelGsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitardoAnomaliaGsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSogliaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownScadenzaAutomatica)).EndInit();
            this.PanelUscite.ResumeLayout(false);
            this.PanelUscite.PerformLayout();
            this.TableLayoutComandi.ResumeLayout(false);
            this.TableLayoutComandi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownDurataUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownIngressoReazione)).EndInit();
            this.TableLayoutUscite.ResumeLayout(false);
            this.TableLayoutUscite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewUscite)).EndInit();
            this.StatusStripMain.ResumeLayout(false);
            this.StatusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
