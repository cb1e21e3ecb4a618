/*
 * Keeps the main window's editing controls, the in-memory programming model and the window title
 * in step, and starts device operations from the menus and toolbar. Each edit event copies the
 * shown fields back into the per-row arrays m_Phone_numbers or m_Outputs, using the row index kept
 * in the grid's Tag. It then rebuilds a DataProgramming from every field with GetDataProgramming
 * and compares it with the last programming to show or clear a trailing asterisk in the title. The
 * flag b_LockEventChanged is set while the code fills controls itself, so that the change events
 * this raises do not write half-loaded values back. Reading, programming and clock operations
 * serialize data into programmer.Buffer, disable the window and run the programmer on a new worker
 * thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using PortaSeriale;

namespace Programmatore_ZalreTec
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region GUI Events

        /*-----------------------------------------------------------------------------------------*/
		// EVENTI COMUNI
		/*-----------------------------------------------------------------------------------------*/
		private void TextBox_GotFocus(object sender, System.EventArgs e)
		{
            // Saves the control's value in its Tag when it gets focus, so it can be compared when
            // focus is lost. Only controls whose exact type is TextBox, ComboBox or CheckBox are
            // handled, because GetType() is compared for equality and a derived class would not
            // match. Any other sender leaves its Tag unchanged.
            Control lo_Control = (Control)sender;
            if (lo_Control.GetType() == typeof(TextBox))
            {
                TextBox textbox_sender = (TextBox)sender;
                textbox_sender.Tag = textbox_sender.Text; // memorizza il valore del campo per effettuare il confronto alla perdita del focus
            }
            else if (lo_Control.GetType() == typeof(ComboBox))
            {
                ComboBox combobox_sender = (ComboBox)sender;
                combobox_sender.Tag = combobox_sender.SelectedIndex; // memorizza il valore del campo per effettuare il confronto alla perdita del focus
            }
            else if (lo_Control.GetType() == typeof(CheckBox))
            {
                CheckBox checkbox_sender = (CheckBox)sender;
                checkbox_sender.Tag = checkbox_sender.Checked; // memorizza il valore del campo per effettuare il confronto alla perdita del focus
            }
		}

		/*-----------------------------------------------------------------------------------------*/
		// CONTROLLI PANEL NUMERI
		/*-----------------------------------------------------------------------------------------*/
		private void TextBoxNumeri_TextChanged(object sender, System.EventArgs e) // Eventi di modifica
		{
			// PhoneNumber_CheckChange checks b_LockEventChanged itself, so text set by code while
			// loading a row is not copied back.
			PhoneNumber_CheckChange();
		}

		/// <summary>
		/// Losing focus runs the same copy-and-compare path as a text change, so the entry is
		/// stored however the edit ended.
		/// </summary>
		private void TextBoxNumeri_LostFocus(object sender, System.EventArgs e)  // Eventi perdita di focus
		{
			PhoneNumber_CheckChange();
		}

		/*-----------------------------------------------------------------------------------------*/
		// CONTROLLI PANEL USCITE
		/*-----------------------------------------------------------------------------------------*/
		private void TextBoxUscite_LostFocus(object sender, System.EventArgs e) // Eventi perdita focus
		{
			// Output_CheckChange checks b_LockEventChanged itself, so no lock test is needed here.
			Output_CheckChange();
		}

		private void TextBoxUscite_TextChanged(object sender, System.EventArgs e) // Eventi modifica
		{
			Output_CheckChange();
		}

		private void ComboBoxUscite_SelectionChanged(object sender, System.EventArgs e) // Eventi modifica
		{
			// One handler serves several combo boxes, and it tells them apart by comparing the
			// sender with each field. Whatever the sender, it ends with Output_CheckChange so the
			// current output entry is stored.
			ComboBox comboSender = (ComboBox) sender;

			if(comboSender.Equals(ComboBoxTipoUscita))
			{
				// Index 0 of the output type disables the duration field and its label, and any
				// other index enables them. SetFieldsSmsCommand runs next because the type also
				// decides whether the SMS "off" fields are available.
				if(comboSender.SelectedIndex == 0)
				{
					UpDownDurataUscita.Enabled = false;
					LabelDurataUscita.Enabled = false;
				}
				else
				{
					UpDownDurataUscita.Enabled = true;
					LabelDurataUscita.Enabled = true;
				}

				SetFieldsSmsCommand();
			}
			else if(comboSender.Equals(ComboBoxEvento))
			{
				// The command table is shown only for event index 0, and it is hidden for every
				// other event.
				if(comboSender.SelectedIndex == 0)
					TableLayoutComandi.Visible = true;
				else
					TableLayoutComandi.Visible = false;
			}
			else if(comboSender.Equals(ComboBoxFunzioneClip))
			{
				SetFieldsSmsCommand();
			}

			Output_CheckChange();
		}

		private void UpDownUscite_ValueChanged(object sender, System.EventArgs e)
		{
			// Only the reaction-input control changes which SMS fields are enabled (value 0
			// together with output type index 1), so only that sender refreshes them.
			if(sender == UpDownIngressoReazione)
			{		
				SetFieldsSmsCommand();
			}

			Output_CheckChange();
		}

		/*------------------------------------------------------------------------*/
		// CONTROLLI PANEL OPZIONI GENERALI
		/*-----------------------------------------------------------------------------------------*/
		private void TextBox_LostFocus(object sender, System.EventArgs e)
		{
			// The lock flag is not checked here, so a focus change always runs the comparison.
			CheckDataProgrammingChange();
		}

		private void TextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Skipped while SetFields is filling the controls. Otherwise each keystroke rebuilds
			// the whole programming and compares it, so the title asterisk follows the text as it
			// is typed.
			if(!b_LockEventChanged)CheckDataProgrammingChange();
		}

		private void ComboBoxPrefisso_TextChanged(object sender, System.EventArgs e)
		{
            if (!b_LockEventChanged)
            {
                CheckDataProgrammingChange();
            }
		}

		private void ComboBoxPrefisso_SelectionChanged(object sender, System.EventArgs e)
		{
        }

        #endregion

        #region Private Auxiliary Methods

        /*-----------------------------------------------------------------------------------------*/
		// METODI PRIVATI AUSILIARI
		/*-----------------------------------------------------------------------------------------*/
		private void CheckDataProgrammingChange()
		{
			/*
			Metodo che effettua il controllo dei dati in fase di modifica rispetto ai dati dell'ultima programmazione.
			In caso di modifica aggiunge al titolo della finestra un asterisco per indicare la presenza di modifiche.
			Se non ci sono modifiche viene rimosso l'asterisco.
			*/
			dp_backup = GetDataProgramming(); // aggiorna la variabile di backup

			// The result depends on DataProgramming.Equals. bParamChanged records whether an
			// asterisk has been added, so the title gets at most one and only that one is removed.
			// For example, if the title is "A*" and the data matches again, Remove drops the last
			// character and leaves "A". This holds only if nothing else changes the title while
			// the flag is set.
			if(this.DataProgramming.Equals(dp_backup) == true)
			{
				if(bParamChanged == true)
				{
					bParamChanged = false;
					// Removes the final character, which is the asterisk added below while
					// bParamChanged was true.
					this.Text = this.Text.Remove(this.Text.Length - 1);
				}
			}
			else
			{
				if(bParamChanged == false)
				{
					bParamChanged = true;
					this.Text += "*";
				}
			}
		}

		private void SetFields(DataProgramming dp)
		{
			/*
			Metodo che pone nei relativi controlli di visualizzazione i dati nell'oggetto DataProgramming passato come
			parametro.
			Tale metodo viene richiamato dopo l'apertura di un file di programmazione o dopo la ricezione dal dispositivo
			della programmazione corrente. Nello stesso metodo vengono anche gestite variabili e la visualizzazione di
			parti dell'interfaccia che sono in relazione ai parametri del DataProgramming passato al metodo.
			*/
			b_LockEventChanged = true;

			// b_LockEventChanged is already set, so the change events raised by these assignments
			// neither compare the data nor copy rows back.
			TextBoxTitolo.Text = dp.Titolo;
			TextBoxNome.Text = dp.Nome;
			TextBoxIndirizzo.Text = dp.Indirizzo;
			TextBoxCitta.Text = dp.Localita;
			TextBoxCap.Text = dp.Cap;
			TextBoxNumeroUtente.Text = dp.NumeroTelefonico;
			TextBoxNumeroCombinatore.Text = dp.NumeroCombinatore;
			TextBoxFax.Text = dp.Fax;
			TextBoxEmail.Text = dp.Email;
			TextBoxNote.Text = dp.Note;

			// Loops over the length of the model's array, so TextBoxMessaggio must have at least
			// that many boxes.
			for(int i=0; i < dp.MessaggiSms.Length; i++) TextBoxMessaggio[i].Text = dp.MessaggiSms[i];

			for(int i=0; i < dp.NumeriTelefonici.Length; i++)
			{
				// CopyTo copies each member into the existing m_Phone_numbers entries instead of
				// replacing them. This relies on every slot already holding an object.
				dp[i].CopyTo(m_Phone_numbers[i]); // copia membro a membro la oggetto PhoneNumber
			}

			// The grid is filled after the number array has been updated, so the rows show the
			// loaded data.
			FillGridNumeri(dp);

			for(int i=0; i < dp.Outputs.Length; i++)
			{
				m_Outputs[i] = dp.Outputs[i];
			}

			FillGridUscite(dp);

			UpDownRitardoAnomaliaGsm.Value = dp.OpzioniLinee.RitardoAnomaliaGsm;
			UpDownSogliaCredito.Value =  dp.OpzioniLinee.SogliaCredito;
            // The boolean becomes index 0 (false) or 1 (true). The next block sets whether the
            // threshold is enabled, because the combo's change handler does nothing while the lock
            // is set.
            ComboBoxAbilitazioneCredito.SelectedIndex = (dp.OpzioniLinee.ControlloCredito == false) ? 0 : 1;

			if(ComboBoxAbilitazioneCredito.SelectedIndex == 0)
			{
				LabelSogliaCredito.Enabled = false;
				UpDownSogliaCredito.Enabled = false;
			}
			else
			{
				LabelSogliaCredito.Enabled = true;
				UpDownSogliaCredito.Enabled = true;
			}

			UpDownAudioOut.Value = dp.LivelloAudioOut;
			UpDownAudioIn.Value = dp.LivelloAudioIn;
			UpDownNumeroSms1.Value = dp.NumeroSms1;
			UpDownNumeroSms2.Value = dp.NumeroSms2;

			DTPickerScadenzaSim.Value = dp.OpzioniLinee.ScadenzaSim;
			DTPickerScadenzaSim.Checked = dp.OpzioniLinee.ScadenzaSimAbilitata;
            ComboBoxScadenzaAutomatica.SelectedIndex = (dp.OpzioniLinee.ScadenzaAutomatica == false) ? 0 : 1;
			UpDownScadenzaAutomatica.Value = dp.OpzioniLinee.IncrementoScadenza;

			// This repeats the enabling rules of DTPickerScadenzaSim_ValueChanged and
			// ComboBoxControl_SelectionChanged. Those handlers do nothing while the lock is set,
			// so the rules must be applied here. If the expiry date is unchecked, all
			// automatic-renewal controls are disabled whatever their values.
			if(this.DTPickerScadenzaSim.Checked)
			{
				ComboBoxScadenzaAutomatica.Enabled = true;
				LabelScadenzaAutomatica.Enabled = true;

				if(ComboBoxScadenzaAutomatica.SelectedIndex == 0)
				{
					UpDownScadenzaAutomatica.Enabled = false;
					LabelDurataScadenza.Enabled = false;
				}
				else
				{
					UpDownScadenzaAutomatica.Enabled = true;
					LabelDurataScadenza.Enabled = true;
				}
			}
			else
			{
				ComboBoxScadenzaAutomatica.Enabled = false;
				UpDownScadenzaAutomatica.Enabled = false;
				LabelScadenzaAutomatica.Enabled = false;
				LabelDurataScadenza.Enabled = false;
			}

			// Versione 0 maps to index 0, and every other value maps to index 1.
			ComboBoxVersione.SelectedIndex = ((int) dp.Versione == 0) ? 0 : 1;
			ComboBoxIngressoBlocco.SelectedIndex = (dp.IngressoBlocco == false) ? 0 : 1;
			// The prefix is written as text, not as a list selection. GetDataProgramming then
			// reads it back through the Text branch unless an item ends up selected.
			ComboBoxPrefisso.Text = dp.PrefissoInternazionale;
			ComboBoxNoAccessoRemoto.SelectedIndex = (dp.NoAccessoRemotoTotale == false) ? 0 : 1;

			// The enum values are used directly as list indexes, so their order must match the
			// order of the combo items.
			ComboBoxIngresso1.SelectedIndex = (int) dp.Ingressi[0];
			ComboBoxIngresso2.SelectedIndex = (int) dp.Ingressi[1];

			TextBoxNumeroImpianto.Text = dp.NumeroImpianto;
			ComboBoxUnitaGsm.SelectedIndex = (dp.UnitaGsm == false) ? 0 : 1;
			if(ComboBoxUnitaGsm.SelectedIndex == 0)
			{
				TextBoxNumeroImpianto.Enabled = false;
				LabelImpianto.Enabled = false;
			}
			else
			{
				TextBoxNumeroImpianto.Enabled = true;
				LabelImpianto.Enabled = true;
			}

			// The flag is cleared only after all fields are set. The title asterisk is not updated
			// here.
			b_LockEventChanged = false;
		}

		private void CaricaPrefissi()
		{
			/*
			Carica in ComboBox dei prefissi la lista dei possibili prefissi
			*/
			ComboBoxPrefisso.Items.Add("Austria (+43)");
			// GetDataProgramming takes the text between "(" and the last character of the selected
			// item, so every entry must end in ")" and contain "(".
			ComboBoxPrefisso.Items.Add("Belgio (+32)");
			ComboBoxPrefisso.Items.Add("Finlandia (+358)");
			ComboBoxPrefisso.Items.Add("Francia (+33)");
			ComboBoxPrefisso.Items.Add("Germania (+49)");
			ComboBoxPrefisso.Items.Add("Grecia (+30)");
			ComboBoxPrefisso.Items.Add("Olanda (+31)");
			ComboBoxPrefisso.Items.Add("Portogallo (+351)");
			ComboBoxPrefisso.Items.Add("Regno Unito (+44)");
			ComboBoxPrefisso.Items.Add("Spagna (+34)");
			ComboBoxPrefisso.Items.Add("Svezia (+46)");
			ComboBoxPrefisso.Items.Add("Svizzera (+41)");
			ComboBoxPrefisso.Items.Add("Lussemburgo (+352)");
			ComboBoxPrefisso.Items.Add("Danimarca (+45)");
			ComboBoxPrefisso.Items.Add("Italia (+39)");
            ComboBoxPrefisso.Items.Add("Norvegia (+47)");
			return;
		}

		/// <summary>
		/// Every time a value changes, CheckDataProgrammingChange calls this, and it builds a new
		/// object from all controls each time.
		/// </summary>
		private DataProgramming GetDataProgramming()
		{
			/*
			Metodo che restituisce un oggetto del tipo DataProgramming contenente i dati in fase di visualizzazione.
			Tale metodo viene richiamato quando viene richiesta la compilazione di un oggetto DataProgramming.
			Ad esempio prima di effettuare un salvataggio su file di programmazione o quando si vuole programmare
			il dispositivo.
			*/
			DataProgramming dp_temp = new DataProgramming();

			dp_temp.Titolo = TextBoxTitolo.Text;
			dp_temp.Nome = TextBoxNome.Text;
			dp_temp.Indirizzo = TextBoxIndirizzo.Text;
			dp_temp.Localita = TextBoxCitta.Text;
			dp_temp.Cap = TextBoxCap.Text;
			dp_temp.NumeroTelefonico = TextBoxNumeroUtente.Text;
			dp_temp.NumeroCombinatore = TextBoxNumeroCombinatore.Text;
			dp_temp.Fax = TextBoxFax.Text;
			dp_temp.Email = TextBoxEmail.Text;
			dp_temp.Note = TextBoxNote.Text;

			// The message array is sized from the default length in a new DataProgramming, and
			// TextBoxMessaggio must have that many boxes.
			string[] TempSms = new String[dp_temp.MessaggiSms.Length];
			int i;
			for(i=0; i < TempSms.Length; i++)
			{
				TempSms[i] = TextBoxMessaggio[i].Text;
			}
			dp_temp.MessaggiSms = TempSms;

			for(i=0; i < dp_temp.NumeriTelefonici.Length; i++)
			{
				// This copies in the opposite direction from SetFields: each stored entry is
				// copied into the phone-number object of the new DataProgramming.
				m_Phone_numbers[i].CopyTo(dp_temp[i]);
			}

			for(i=0; i < dp_temp.Outputs.Length; i++)
			{
				dp_temp.Outputs[i] = m_Outputs[i];
			}

			// The line options are filled in a local variable and then written back through the
			// property. The values therefore reach dp_temp whether the property returns a copy or
			// the same object.
			LineOption lo_temp = dp_temp.OpzioniLinee;

			lo_temp.RitardoAnomaliaGsm = (int) UpDownRitardoAnomaliaGsm.Value;
			lo_temp.SogliaCredito = (int) UpDownSogliaCredito.Value;
			lo_temp.ControlloCredito = (ComboBoxAbilitazioneCredito.SelectedIndex == 0) ? false : true;
			lo_temp.ScadenzaSimAbilitata = DTPickerScadenzaSim.Checked;
			lo_temp.ScadenzaSim = DTPickerScadenzaSim.Value;
			lo_temp.ScadenzaAutomatica = (ComboBoxScadenzaAutomatica.SelectedIndex == 0) ? false : true;
			lo_temp.IncrementoScadenza = (int) UpDownScadenzaAutomatica.Value;

			dp_temp.OpzioniLinee = lo_temp;

			// The reverse of SetFields: each list index is cast back to the enum, so an index of
			// -1 would give an enum value of -1.
			dp_temp.Ingressi[0] = (TIPO_INGRESSO) ComboBoxIngresso1.SelectedIndex;
			dp_temp.Ingressi[1] = (TIPO_INGRESSO) ComboBoxIngresso2.SelectedIndex;

			dp_temp.LivelloAudioOut = (int) UpDownAudioOut.Value;
			dp_temp.LivelloAudioIn = (int) UpDownAudioIn.Value;
			dp_temp.NumeroSms1 = (int) UpDownNumeroSms1.Value;
			dp_temp.NumeroSms2 = (int) UpDownNumeroSms2.Value;

			dp_temp.IngressoBlocco = (ComboBoxIngressoBlocco.SelectedIndex == 0) ? false : true;
			dp_temp.Versione = (TIPO_VERSIONE) ComboBoxVersione.SelectedIndex;
			dp_temp.NoAccessoRemotoTotale = (ComboBoxNoAccessoRemoto.SelectedIndex == 0) ? false : true;

			// For a list item, only the code inside the brackets is kept. For "Italia (+39)", "("
			// is at index 7 and the length is 12, so Substring(8, 12 - 7 - 2) gives "+39". Typed
			// text with nothing selected is stored as it stands.
			if(ComboBoxPrefisso.SelectedIndex != -1)
			{
				string st_prefisso = (string) ComboBoxPrefisso.Items[ComboBoxPrefisso.SelectedIndex];
				int li_par_open_pos = st_prefisso.IndexOf("(");
				dp_temp.PrefissoInternazionale = st_prefisso.Substring(li_par_open_pos+1, st_prefisso.Length - li_par_open_pos - 2);
			}
			else
			{
				dp_temp.PrefissoInternazionale = ComboBoxPrefisso.Text;
			}

			dp_temp.UnitaGsm = (ComboBoxUnitaGsm.SelectedIndex == 0) ? false : true;
			dp_temp.NumeroImpianto = TextBoxNumeroImpianto.Text;

			return dp_temp;
		}

		public DataProgramming DataProgramming
		{
			/*
			Property che restituisce l'oggetto DataProgramming dell'ultima programmazione.
			*/
			get
			{
				// Returns the stored reference to the last programming, without a copy.
				// CheckDataProgrammingChange compares the fields against it.
				return this.dp;
			}
		}

        #endregion
        
        #region ToolStrip Events

        private void ToolBarStripMain_Click(Object sender, EventArgs e)
		{
            // Toolbar clicks are ignored while DisableMainForm has set ProgrammingLock.
            if (ProgrammingLock == true) return;
			// Taking the focus here makes the field being edited lose focus, so its LostFocus
			// handler records the edit before the menu action reads the fields.
			ToolStripMain.Focus();
			// Each toolbar button is forwarded to the menu item with the same action, so the work
			// is done only in the menu handlers.
			ToolStripButton button_sender = (ToolStripButton)sender;
            if (button_sender.Equals(TSButtonNew)) MnuNew.PerformClick();
            else if (button_sender.Equals(TSButtonOpen)) MnuOpen.PerformClick();
			else if( button_sender.Equals(TSButtonSave) ) MnuSave.PerformClick();
			else if( button_sender.Equals(TSButtonSaveAs) ) MnuSaveAs.PerformClick();
			else if( button_sender.Equals(TSButtonLoad) ) MnuLoad.PerformClick(); 
			else if( button_sender.Equals(TSButtonProgram) ) MnuProgram.PerformClick();
			else if( button_sender.Equals(TSButtonPrintPreview) ) MnuPrintPreview.PerformClick();
			else if( button_sender.Equals(TSButtonPrint) ) MnuPrint.PerformClick();
			else if( button_sender.Equals(TSButtonExit) ) MnuExit.PerformClick();
		}

        #endregion
        
        #region Programming Numbers Events

        /*-----------------------------------------------------------------------------------------*/
        // CONTROLLI PANEL NUMERI
        /*-----------------------------------------------------------------------------------------*/
        private void ComboBoxNumeri_SelectionChanged(object sender, System.EventArgs e) // Eventi modifica
		{
			// Selection changes go through the same path as text changes, so the shown row is
			// stored and the grid row is redrawn.
			this.PhoneNumber_CheckChange();
		}

		private void CheckBoxIngresso_CheckedChanged(object sender, System.EventArgs e)
		{
			this.PhoneNumber_CheckChange();
		}

		private void DTPickerScadenzaSim_ValueChanged(object sender, System.EventArgs e)
		{
			// While SetFields is running, it applies these enabling rules itself, so they are
			// skipped here.
			if(b_LockEventChanged == false)
			{
				if(this.DTPickerScadenzaSim.Checked)
				{
					ComboBoxScadenzaAutomatica.Enabled = true;
					LabelScadenzaAutomatica.Enabled = true;

					if(ComboBoxScadenzaAutomatica.SelectedIndex == 0)
					{
						UpDownScadenzaAutomatica.Enabled = false;
						LabelDurataScadenza.Enabled = false;
					}
					else
					{
						UpDownScadenzaAutomatica.Enabled = true;
						LabelDurataScadenza.Enabled = true;
					}
				}
				else
				{
					ComboBoxScadenzaAutomatica.Enabled = false;
					UpDownScadenzaAutomatica.Enabled = false;
					LabelScadenzaAutomatica.Enabled = false;
					LabelDurataScadenza.Enabled = false;
				}

				// Runs only when not locked, so checking or unchecking the expiry date counts as a
				// change in the title.
				CheckDataProgrammingChange();
			}
		}

		private void PhoneNumber_CheckChange()
		{
			if(b_LockEventChanged == false)
			{
				// The Tag holds the index set by GridViewNumeri_CurrentCellChanged. If the Tag is
				// null or not an int, the cast fails, so a row must have been chosen before the
				// first edit event.
				int ni_index = (int) this.GridViewNumeri.Tag; // recupero dal campo Tag della GridViewNumeri l'intero ad identificazione della memoria telefoinca
				
				// aggiorno la lista con il contenuto visualizzato
				m_Phone_numbers[ni_index] = GetFields_MemoriaTelefonica();

				// The array entry is updated first, because the comparison rebuilds the
				// programming from m_Phone_numbers.
				CheckDataProgrammingChange();
				
				// The grid row is redrawn last, from the updated array entry.
				FillGridRow_Numeri(ni_index); // aggiorno riga GridViewNumeri
			}
		}

		private void Output_CheckChange()
		{
			if(!b_LockEventChanged)
			{
				// Follows the same order as PhoneNumber_CheckChange: store the shown fields in the
				// selected slot, compare, then redraw that grid row.
				int ni_index = (int) this.GridViewUscite.Tag; // recupero dal campo Tag della GridViewUscite l'intero ad identificazione dell'uscita
				
				// aggiorno la lista con il contenuto visualizzato
				m_Outputs[ni_index] = GetFields_Uscita();

				CheckDataProgrammingChange();

				FillGridRow_Uscite(ni_index); // aggiorno riga GridViewUscite
			}
		}

		private void GridViewNumeri_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(!b_LockEventChanged)
			{
				// The row position is used as the array index, so grid row n shows
				// m_Phone_numbers[n]. The label shows it from 1, so row 0 is labelled "Memoria
				// telefonica 1".
				int ni_index = this.GridViewNumeri.Rows.IndexOf(this.GridViewNumeri.CurrentRow);
				// The Tag is set before the fields are filled, so write-backs made while filling
				// go to the newly chosen slot.
				this.GridViewNumeri.Tag = ni_index; // memorizzo nel campo Tag della GridViewNumeri l'intero ad identificazione della memoria telefoinca

				// scrivo nel controllo grafico l'etichetta
				LabelMemoriaTelefonica.Text = string.Format("Memoria telefonica {0}", (ni_index+1).ToString());
				
				// scrivo nel controllo grafico i dati della lista
				SetFields_MemoriaTelefonica(m_Phone_numbers[ni_index]);

				// forzo il focus al campo numero telefonico
				TextBoxNumeroTelefonico.Focus();
				// forzo la lunghezza della selezione nel campo testo numero telefonico a 0 per azzerare eventuale selezione precedente
				TextBoxNumeroTelefonico.SelectionLength = 0;
			}
		}

		private void GridViewUscite_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(!b_LockEventChanged)
			{
				// Same row-to-index mapping as for the numbers grid. Here the lock is set around
				// the loading instead, because Output_CheckChange would otherwise store a mix of
				// old and new values in the newly selected slot.
				int ni_index = this.GridViewUscite.Rows.IndexOf(this.GridViewUscite.CurrentRow);
				this.GridViewUscite.Tag = ni_index; // memorizzo nel campo Tag della GridViewUscite l'intero ad identificazione dell'uscita

				// scrivo nel controllo grafico l'etichetta
				LabelUscita.Text = string.Format("Uscita {0}", (ni_index+1).ToString());
				
				// scrivo nel controllo grafico i dati della lista
				b_LockEventChanged = true;
				// SetFields_Uscita sets the enabling and visibility itself, because the combo
				// handlers still run under the lock and Output_CheckChange then does nothing.
				SetFields_Uscita(m_Outputs[ni_index]);
				ComboBoxEvento.Focus();
				b_LockEventChanged = false;
			}
		}

        #endregion

        #region Programming Outputs Methods

        private void GridViewUscite_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			
		}

		private void SetFields_Uscita(Output ou)
		{
			// The enum values are used as list indexes, so the enum order must match the combo
			// items.
			ComboBoxEvento.SelectedIndex = (int) ou.Evento;
			ComboBoxStatoRiposo.SelectedIndex = (int) ou.StatoRiposo;
			ComboBoxTipoUscita.SelectedIndex = (int) ou.TipoUscita;
			UpDownDurataUscita.Value = ou.DurataImpulso;

			if(ComboBoxTipoUscita.SelectedIndex == 0)
			{
				UpDownDurataUscita.Enabled = false;
				LabelDurataUscita.Enabled = false;
			}
			else
			{
				UpDownDurataUscita.Enabled = true;
				LabelDurataUscita.Enabled = true;
			}

			UpDownIngressoReazione.Value = ou.IngressoReazione;
			ComboBoxFunzioneClip.SelectedIndex = (ou.FunzioneClip) ? 1 : 0;
			TextBoxSmsOn.Text = ou.CodiceSmsOn;
			TextBoxSmsOff.Text = ou.CodiceSmsOff;
			TextBoxComandoOn.Text = ou.DescrizioneComandoOn;
			TextBoxComandoOff.Text = ou.DescrizioneComandoOff;

			// Uses the same rule as the event combo handler: the command table is visible only for
			// event 0.
			if((int) ou.Evento == 0)
				TableLayoutComandi.Visible = true;
			else
				TableLayoutComandi.Visible = false;

			// Called last, because it reads the clip function, the reaction input and the output
			// type just set above.
			SetFieldsSmsCommand();
		}
		
		/// <summary>
		/// Two rules decide which fields are enabled. A clip function at index 1 disables all SMS
		/// and command fields. Otherwise all are enabled, except the "off" fields when the reaction
		/// input is 0 and the output type is index 1.
		/// </summary>
		private void SetFieldsSmsCommand()
		{
			if(ComboBoxFunzioneClip.SelectedIndex == 1)
			{
				LabelSmsOn.Enabled = false;
				LabelComandoOn.Enabled = false;
				TextBoxSmsOn.Enabled = false;
				TextBoxComandoOn.Enabled = false;
				LabelSmsOff.Enabled = false;
				LabelComandoOff.Enabled = false;
				TextBoxSmsOff.Enabled = false;
				TextBoxComandoOff.Enabled = false;
			}
			else
			{
				LabelSmsOn.Enabled = true;
				LabelComandoOn.Enabled = true;
				TextBoxSmsOn.Enabled = true;
				TextBoxComandoOn.Enabled = true;
				LabelSmsOff.Enabled = true;
				LabelComandoOff.Enabled = true;
				TextBoxSmsOff.Enabled = true;
				TextBoxComandoOff.Enabled = true;

				if(UpDownIngressoReazione.Value == 0 && ComboBoxTipoUscita.SelectedIndex == 1)
				{
					LabelSmsOff.Enabled = false;
					LabelComandoOff.Enabled = false;
					TextBoxSmsOff.Enabled = false;
					TextBoxComandoOff.Enabled = false;
				}
			}
		}

		private Output GetFields_Uscita()
		{
			// The event is passed to the constructor, and the other members are set afterwards
			// from the current controls.
			Output ou = new Output((EVENTO_USCITA) ComboBoxEvento.SelectedIndex);
			ou.StatoRiposo = (STATO_RIPOSO) ComboBoxStatoRiposo.SelectedIndex;
			ou.TipoUscita = (TIPO_USCITA) ComboBoxTipoUscita.SelectedIndex;
			ou.DurataImpulso = (int) UpDownDurataUscita.Value;
			ou.IngressoReazione = (int) UpDownIngressoReazione.Value;
			// Index 0 means false and any other index means true.
			ou.FunzioneClip = (ComboBoxFunzioneClip.SelectedIndex == 0) ? false : true;
			ou.CodiceSmsOn = TextBoxSmsOn.Text;
			ou.CodiceSmsOff = TextBoxSmsOff.Text;
			ou.DescrizioneComandoOn = TextBoxComandoOn.Text;
			ou.DescrizioneComandoOff = TextBoxComandoOff.Text;
            
            return ou;
		}

        #endregion

        #region Programming Phone Numbers Methods

        private void SetFields_MemoriaTelefonica(PhoneNumber pn)
		{
			// Fills the numbers panel from one stored entry. The AssociazioneSms length sets how
			// many CheckBoxSms are set, so the checkbox array must be at least that long.
			TextBoxNumeroTelefonico.Text = pn.Numero;

			int i;
			for(i=0; i < pn.AssociazioneSms.Length; i++)
			{
				CheckBoxSms[i].Checked = pn.AssociazioneSms[i];
			}

			ComboBoxAccessoRemoto.SelectedIndex = (pn.AccessoRemoto == false) ? 0 : 1;
			ComboBoxClipComando1.SelectedIndex = (pn.Clip_Telecomando1 == false) ? 0 : 1;
			ComboBoxClipComando2.SelectedIndex = (pn.Clip_Telecomando2 == false) ? 0 : 1;

			// Ends by reading the controls back into the slot named by GridViewNumeri.Tag. The
			// stored entry then matches exactly what the controls hold after loading.
			int ni_index = (int) GridViewNumeri.Tag;
			m_Phone_numbers[ni_index] = GetFields_MemoriaTelefonica();
		}

		private PhoneNumber GetFields_MemoriaTelefonica()
		{
			// Builds a new object each time, so the array slot is replaced instead of changed in
			// place.
			PhoneNumber temp_pn = new PhoneNumber();

			temp_pn.Numero = TextBoxNumeroTelefonico.Text;
            // The loop length comes from the new object's AssociazioneSms array, so CheckBoxSms
            // must have at least that many entries.
            for (int i = 0; i < temp_pn.AssociazioneSms.Length; i++)
            {
                temp_pn.AssociazioneSms[i] = CheckBoxSms[i].Checked;
            }
			temp_pn.AccessoRemoto = (ComboBoxAccessoRemoto.SelectedIndex == 0) ? false : true;
			temp_pn.Clip_Telecomando1 = (ComboBoxClipComando1.SelectedIndex == 0) ? false : true;
			temp_pn.Clip_Telecomando2 = (ComboBoxClipComando2.SelectedIndex == 0) ? false : true;
			
			return temp_pn;
		}

        #endregion

        #region General Options Events

        private void UpDownControl_ValueChanged(object sender, System.EventArgs e)
		{
			// Every numeric field in the general options shares this handler, which only updates
			// the title while not locked.
			if(!b_LockEventChanged)
				CheckDataProgrammingChange();
		}

		private void ComboBoxControl_SelectionChanged(object sender, System.EventArgs e)
		{
			if(!b_LockEventChanged)
			{
				ComboBox tempComboBox = (ComboBox) sender;

				// Only three combos need enabling rules. For each, index 0 disables its dependent
				// field and label. Every combo still leads to the change comparison.
				if(tempComboBox == ComboBoxScadenzaAutomatica)
				{
					if(tempComboBox.SelectedIndex == 0)
					{
						UpDownScadenzaAutomatica.Enabled = false;
						LabelDurataScadenza.Enabled = false;
					}
					else
					{
						UpDownScadenzaAutomatica.Enabled = true;
						LabelDurataScadenza.Enabled = true;
					}
				}
				else if(tempComboBox == ComboBoxUnitaGsm)
				{
					if(tempComboBox.SelectedIndex == 0)
					{
						TextBoxNumeroImpianto.Enabled = false;
						LabelImpianto.Enabled = false;
					}
					else
					{
						TextBoxNumeroImpianto.Enabled = true;
						LabelImpianto.Enabled = true;
					}
				}
				else if(tempComboBox == ComboBoxAbilitazioneCredito)
				{
					if(tempComboBox.SelectedIndex == 0)
					{
						LabelSogliaCredito.Enabled = false;
						UpDownSogliaCredito.Enabled = false;
					}
					else
					{
						LabelSogliaCredito.Enabled = true;
						UpDownSogliaCredito.Enabled = true;
					}
				}

				CheckDataProgrammingChange();
			}
		}
        #endregion

        #region Menu Events

        private void MnuView_Click(object sender, System.EventArgs e)
		{
			// Clicking the view that is already checked does nothing. Any other view is forwarded
			// to its toolbar button.
			ToolStripMenuItem tsmi_temp = (ToolStripMenuItem) sender;

			// vista già selezionata
			if(tsmi_temp.Checked == true) return;

            if (tsmi_temp.Equals(MnuInfo)) TSButtonInfo.PerformClick();
			else if(tsmi_temp.Equals(MnuNumeri)) TSButtonNumeri.PerformClick();
			else if(tsmi_temp.Equals(MnuMessaggiSms)) TSButtonMessaggiSms.PerformClick();
			else if(tsmi_temp.Equals(MnuOpzioniGenerali)) TSButtonOpzioniGenerali.PerformClick();
			else if(tsmi_temp.Equals(MnuOpzioniUscite)) TSButtonOpzioniUscite.PerformClick();

		}

		private void MnuHelp_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsmi_temp = (ToolStripMenuItem) sender;

			if(tsmi_temp.Equals(MnuManuale))
			{
				// The manual is looked for in the program's startup folder. Process.Start opens it
				// with the program the system associates with the file type.
				string vs_Filename = string.Format("{0}\\Manuale Programmatore ZalreTecDin.chm",Application.StartupPath);
				if(File.Exists(vs_Filename) == true)
				{
					Process.Start(vs_Filename);
				}
				else
				{
					MessageBox.Show("Impossibile trovare il file del Manuale in linea", "ERRORE");
				}
			}
			else if(tsmi_temp.Equals(MnuAbout))
			{
				// The about dialog is modal, and it is disposed as soon as it closes.
				InfoForm lo_Info = new InfoForm();
				lo_Info.ShowDialog();
				lo_Info.Dispose();
			}
		}

		private void MnuOptions_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsmi_temp = (ToolStripMenuItem) sender;

			if(tsmi_temp.Equals(MnuComPort))
			{
				// The dialog is given the current port number. On OK, the new port is tested by
				// opening and closing it, and m_PortaSeriale and the status text change only if
				// both steps succeed.
				SettingsForm lo_Settings = new SettingsForm(m_PortaSeriale);
				lo_Settings.ShowDialog();
				if(lo_Settings.DialogResult == DialogResult.OK)
				{
					try
					{ 
						int li_Porta = lo_Settings.PortaSeriale;
						// The chosen number is read before the dialog is disposed. On this branch
						// the dialog is disposed inside the try.
						lo_Settings.Dispose(); 
						if(li_Porta != m_PortaSeriale)
						{
							CommPort.PortName = "COM" + li_Porta;
							CommPort.Open();
							CommPort.Close();
							m_PortaSeriale = li_Porta;
							StatusLabelPort.Text = " Porta COM" + m_PortaSeriale.ToString();
						}
					}
					catch(System.IO.IOException)
					{
						string messaggio = string.Format("Porta seriale {0} errata o non presente nel sistema.", SerialPort.PortName);
                        MessageBox.Show(messaggio);
					}
					catch(Exception )
					{
						string messaggio = string.Format("Porta seriale {0} utilizzata da un altro applicativo.", SerialPort.PortName);
                        MessageBox.Show(messaggio);
					}
					finally
					{
						// Runs on success and on failure alike. The port name goes back to
						// m_PortaSeriale, which a failed test left unchanged, and that number is
						// written to the registry value "Porta seriale" under strRegistryKey.
						CommPort.PortName = string.Format("COM{0}", m_PortaSeriale);
						Microsoft.Win32.RegistryKey software = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
						software.SetValue("Porta seriale", m_PortaSeriale.ToString());
						software.Close();
					}
				}
				else
				{
					lo_Settings.Dispose();
				}
			}
			else if(tsmi_temp.Equals(MnuLoad))
			{
				// Asks first, and No stops before any state changes.
				DialogResult result = MessageBox.Show("Caricare i dati dal dispositivo?", MnuLoad.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(result == DialogResult.No) return;
				
                StatusLabelDescrizione.Text = "";
                StatusLabelDescrizione.Width = 165;
                StatusLabelDescrizione.Visible = true;
				// The window is disabled before the worker starts, and it stays disabled until
				// EnableMainForm is called.
				DisableMainForm();
                
				// The current fields are serialized into the programmer's buffer before reading
				// starts, and dp_backup is replaced with them.
				this.dp_backup = GetDataProgramming();
                programmer.Buffer = dp_backup.Serialize();
                
				// FullReading runs on a new thread, so the UI thread is not blocked. The tr field
				// keeps only the most recent thread.
				tr = new Thread(new ThreadStart(programmer.FullReading));
                tr.Start();
			}
			else if(tsmi_temp.Equals(MnuProgram))
			{
				DialogResult result = MessageBox.Show("Programare il dispositivo?", MnuProgram.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(result == DialogResult.No) return;
				
                StatusLabelDescrizione.Text = "";
                StatusLabelDescrizione.Width = 210;
                StatusLabelDescrizione.Visible = true;
				DisableMainForm();
                
				// Programming sends the current fields: they are serialized into the buffer and
				// FullProgramming runs on a new worker thread.
				dp_backup = GetDataProgramming();
                programmer.Buffer = dp_backup.Serialize();
                
				tr = new Thread(new ThreadStart(programmer.FullProgramming));
                tr.Start();
			}
			else if(tsmi_temp.Equals(MnuClockSettings))
			{
				// The settings form is given this window and is shown modally. The status label is
				// hidden after it closes.
				clk_setForm = new ClockSettings(this);
				clk_setForm.ShowDialog();
				clk_setForm.Dispose();
                
				StatusLabelDescrizione.Visible = false;
			}
		}

        #endregion

        #region Clock Methods

        public void ReadClock()
        {
            // Clears the status text, disables the window and starts FullClockReading on a new
            // thread, which is the same pattern as loading and programming.
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();
            tr = new Thread(new ThreadStart(programmer.FullClockReading));
            tr.Start();
        }

        public void SyncClock()
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            DateTime NowTime = DateTime.Now;
            // Five bytes in this order: day, month, year, hour, minute. The year is reduced to its
            // last two digits with % 100, and seconds are not sent.
            Byte[] Buffer = new Byte[5];
            Buffer[0] = (Byte)NowTime.Day;
            Buffer[1] = (Byte)NowTime.Month;
            Buffer[2] = (Byte)(NowTime.Year % 100);
            Buffer[3] = (Byte)NowTime.Hour;
            Buffer[4] = (Byte)NowTime.Minute;

            programmer.Buffer = Buffer;
            tr = new Thread(new ThreadStart(programmer.FullClockProgramming));
            tr.Start();
        }

        #endregion

        #region Disabilita o Abilita Finestra

        /*-----------------------------------------------------------------------------------------*/
		// METODI PER DISABILITARE O ABILITARE LA FINESTRA PRINCIPALE
		/*-----------------------------------------------------------------------------------------*/
        private void DisableMainForm()
        {
            // Only direct children whose exact type is Panel are disabled. Panels nested in other
            // containers, and other control types, keep their state.
            foreach (Control C in this.Controls)
            {
                if (C.GetType() == typeof(Panel))
                {
                    C.Enabled = false;
                }
            }
            MnuMain.Enabled = false;
            // ProgrammingLock makes ToolBarStripMain_Click ignore toolbar buttons while an
            // operation is running.
            ProgrammingLock = true;
            this.Cursor = Cursors.WaitCursor;
        }

        private void EnableMainForm()
        {
            // Reverses DisableMainForm step by step: the same direct Panel children, the main
            // menu, the lock flag and the cursor.
            foreach (Control C in this.Controls)
            {
                if (C.GetType() == typeof(Panel))
                {
                    C.Enabled = true;
                }
            }
            MnuMain.Enabled = true;
            ProgrammingLock = false;
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
