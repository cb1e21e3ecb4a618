/*
 * Handles the result of serial read and write jobs run by a separate thread, and prints the
 * programming data as a three-page report. programmer_OnProgramming is called from the worker
 * thread, so it sends each form change through Invoke; a successful read loads the worker's buffer
 * into dp_backup, refills the fields and updates the modified marker in the title. The print
 * handler advances CurrentPage from 1 to 3. Each page stacks section tables downward: every Print
 * method takes a top coordinate and returns the y where the next section can start. The header and
 * page number are drawn just outside the margin rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

namespace Programmatore_ZalreTec
{
	/// <summary>
	/// Form principale dell'applicazione.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Metodo chiamato dal thread figlio per leggere/scrivere dati via seriale,
		/// dopo la lettura/programmazione avvisa il thread padre attraverso l'evento dedicato.
		/// </summary>
		/// <param name="sender">Thread Programmer</param>
		/// <param name="e">I dati necessari all'applicazione per analizzare l'esito della lettura/programmazione</param>
		private void programmer_OnProgramming(object sender, ProgEventArgs e)
		{
			// abilita il riconoscimento chiamate da thread separati
			this.Invoke(new DelegateVoidParameter(this.EnableMainForm));

			// The result type is checked before the operation type. Ok branches per operation.
			// PortError and TimeoutError show a shared modal message and then reset the status
			// controls. Any other result gets an error text specific to the operation.
			if (e.TypeResult == TYPE_RESULT.Ok)
			{
				switch (e.TypeEvent)
				{
					// After a read, the raw buffer is deserialized into dp_backup, and the form
					// fields are filled from that object.
					case TYPE_EVENT.Reading:
						// copia dati in oggetto di programmazione
						dp_backup.Deserialize(programmer.Buffer);

						// aggiorna interfaccia utente
						this.Invoke(new DelegateProgrammingParameter(this.SetFields), dp_backup);
						// This call must come after SetFields, because CheckDataProgrammingChange1
						// rebuilds dp_backup from the fields just filled and compares it with
						// DataProgramming.
						this.Invoke(new DelegateVoidParameter(CheckDataProgrammingChange1));
						// Show blocks, so the progress bar and status label stay visible until the
						// user closes the dialog.
						MessageBox.Show("Lettura eseguita con successo.");
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;
					case TYPE_EVENT.Programming:
						MessageBox.Show("Programmazione eseguita con successo.");
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;
					// The clock form gets an update only while it is still open.
					case TYPE_EVENT.ClkReading:
						if (clk_setForm.IsDisposed == false)
						{
							// The buffer holds, in order, day, month, year offset from 2000, hour
							// and minute in bytes 0 to 4. A byte outside a valid range, such as
							// month 0, makes the DateTime constructor throw.
							byte[] buffer_rd = programmer.Buffer;
							DateTime dt = new DateTime(2000 + buffer_rd[2], buffer_rd[1],
								buffer_rd[0], buffer_rd[3], buffer_rd[4], 0);
							// d2 and d4 pad each part with leading zeros, and the separators are
							// literal text. For example, day 5, month 3 and hour 9 print as
							// 05/03/... 09:mm.
							string date_now = string.Format("{0:d2}/{1:d2}/{2:d4} {3:d2}:{4:d2}",
								dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute);

							// aggiorna interfaccia form clock settings
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), date_now);
						}
						break;
					// Clock programming returns the same five-byte layout as a clock read, so the
					// clock form shows the value now in the buffer.
					case TYPE_EVENT.ClkProgramming:
						if (clk_setForm.IsDisposed == false)
						{
							byte[] buffer_set = programmer.Buffer;
							DateTime dt = new DateTime(2000 + buffer_set[2], buffer_set[1],
								buffer_set[0], buffer_set[3], buffer_set[4], 0);
							string date_now = string.Format("{0:d2}/{1:d2}/{2:d4} {3:d2}:{4:d2}",
								dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute);

							// aggiorna interfaccia form clock settings
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), date_now);
						}
						break;
				}
			}
			else if (e.TypeResult == TYPE_RESULT.PortError)
			{
				// The status label gets the port error text before the modal dialog. The switch
				// below hides the label again once the user closes the dialog.
				this.Invoke(new DelegateStringParameter(SetText), "Errore apertura porta.");
				string msg = "Errore apertura porta. La porta seriale è già in uso da un'altra applicazione ";
				msg += "oppure non è presente nel sistema.";
				MessageBox.Show(msg, "ERRORE PORTA SERIALE", MessageBoxButtons.OK,
					MessageBoxIcon.Error);

				// Read and program operations hide both the progress bar and the label. Clock
				// operations leave the progress bar alone and only act while the clock form is
				// open.
				switch (e.TypeEvent)
				{
					case TYPE_EVENT.Programming:
					case TYPE_EVENT.Reading:

						// aggiorna interfaccia utente
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;

					case TYPE_EVENT.ClkReading:
					case TYPE_EVENT.ClkProgramming:
						// If the clock form is already closed, the main status label keeps showing
						// the port error text.
						if (clk_setForm.IsDisposed == false)
						{
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), "Errore apertura porta!");
							this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						}
						break;
				}
			}
			else if (e.TypeResult == TYPE_RESULT.TimeoutError)
			{
				// Same flow as the port error branch, with a timeout message.
				this.Invoke(new DelegateStringParameter(SetText), "Errore di timeout.");
				string msg = "Errore di timeout. Verificare la connessione del dispositivo al PC.";
				MessageBox.Show(msg, "ERRORE DI TIMEOUT", MessageBoxButtons.OK,
					MessageBoxIcon.Error);

				// The per-operation cleanup is identical to the port error case, so the two
				// branches must be changed together.
				switch (e.TypeEvent)
				{
					case TYPE_EVENT.Programming:
					case TYPE_EVENT.Reading:

						// aggiorna interfaccia utente
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;

					case TYPE_EVENT.ClkReading:
					case TYPE_EVENT.ClkProgramming:
						// If the clock form has been closed, nothing is hidden, and the timeout
						// text stays on the main status label.
						if (clk_setForm.IsDisposed == false)
						{
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), "Errore di timeout!");
							this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						}
						break;
				}
			}
			else
			{
				// Any other result, which is neither Ok nor a port or timeout error, lands here.
				switch (e.TypeEvent)
				{
					case TYPE_EVENT.Programming:
						// Reading and programming replace the status text and reset the progress
						// controls after the dialog.
						this.Invoke(new DelegateStringParameter(SetText), "Errore durante la programmazione.");
						MessageBox.Show("Si è verificato un errore durante la programmazione.");
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;
					case TYPE_EVENT.Reading:
						this.Invoke(new DelegateStringParameter(SetText), "Errore durante la lettura dati. ");
						MessageBox.Show("Si è verificato un errore durante la lettura dei dati.");
						this.Invoke(new DelegateBoolParameter(SetVisible), false);
						this.Invoke(new DelegateBoolParameter(SetTextVisible), false);
						break;
					// Clock failures write only into the clock form. The main status label and
					// progress bar are left as they were.
					case TYPE_EVENT.ClkReading:
						if (clk_setForm.IsDisposed == false)
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), "Errore lettura orologio!");
						break;
					case TYPE_EVENT.ClkProgramming:
						if (clk_setForm.IsDisposed == false)
							this.Invoke(new DelegateStringParameter(clk_setForm.SetText), "Errore sincronizzazione orologio!");
						break;
				}
			}
		}

		/// <summary>
		/// Rebuilds dp_backup from the form fields and compares it with DataProgramming. It sets
		/// bParamChanged and a trailing asterisk on the window title when they differ, and removes
		/// both when they match again. The flag guards the title edit, so repeated calls add or
		/// remove at most one asterisk. Remove depends on that asterisk being the title's last
		/// character.
		/// </summary>
		private void CheckDataProgrammingChange1()
		{
			// memorizza i parametri nell'oggetto di programmazione
			dp_backup = this.GetDataProgramming();

			if (this.DataProgramming.Equals(dp_backup))
			{
				if (bParamChanged)
				{
					bParamChanged = false;
					this.Text = this.Text.Remove(this.Text.Length - 1);
				}
			}
			else
			{
				if (!bParamChanged)
				{
					bParamChanged = true;
					this.Text += "*";
				}
			}
		}

		/// <summary>
		/// The status bar helpers below each change one control. The worker thread's callback
		/// reaches them through Invoke.
		/// </summary>
		public void SetText(string text)
		{
			StatusLabelDescrizione.Text = text;
		}

		public void AddText(string text)
		{
			// Appends to the current status text instead of replacing it.
			StatusLabelDescrizione.Text += text;
		}

		public void SetTextVisible(bool visible)
		{
			StatusLabelDescrizione.Visible = visible;
		}

		public void SetVisible(bool visible)
		{
			StatusProgressBar.Visible = visible;
		}

		public void SetMaxValue(int max_value)
		{
			StatusProgressBar.Maximum = max_value;
		}

		/// <summary>
		/// Steps the progress bar by one. Maximum must first be set through SetMaxValue, because
		/// ProgressBar throws when Value would go above Maximum.
		/// </summary>
		public void IncValue()
		{
			StatusProgressBar.Value += 1;
		}

		public void SetValue(int value)
		{
			// The value must lie between the progress bar's Minimum and Maximum, or ProgressBar
			// throws.
			StatusProgressBar.Value = value;
		}

		/// <summary>
		/// Gives other code access to the form's CommPort component.
		/// </summary>
		public System.IO.Ports.SerialPort SerialPort
		{
			get
			{
				return CommPort;
			}
		}

		#region FUNZIONI PER LA STAMPA

		/// <summary>
		/// PrintDocument calls this once per page. CurrentPage must be 1 when printing starts,
		/// because this handler only increments it. Page 3 sets HasMorePages to false and ends the
		/// job. Any other page value draws nothing and leaves HasMorePages at its default false,
		/// which also ends the job.
		/// </summary>
		private void PrintDocumentProgramming_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			switch (CurrentPage)
			{
				case 1:
					this.PrintFirstPage(e.MarginBounds, e.Graphics, this.dp_backup);
					// CurrentPage is incremented after drawing, so DrawPageNumber, called inside
					// PrintFirstPage, still reads the number of the page being drawn.
					this.CurrentPage++;
					e.HasMorePages = true;
					break;
				case 2:
					this.PrintSecondPage(e.MarginBounds, e.Graphics, this.dp_backup);
					this.CurrentPage++;
					e.HasMorePages = true;
					break;
				case 3:
					this.PrintThirdPage(e.MarginBounds, e.Graphics, this.dp_backup);
					e.HasMorePages = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Sections are chained: each returns its bottom y, and 20 units of spacing are added
		/// before the next section. The header and page number come last because they sit outside
		/// MarginBounds.
		/// </summary>
		private void PrintFirstPage(Rectangle r, Graphics g, DataProgramming dp)
		{
			float itop = r.Top;
			float ileft = r.Left;
			float width = r.Width;

			float itopRet;
			itopRet = PrintInfoUser(itop + 20, ileft, width, g, dp);
			itopRet = PrintNumbers(itopRet + 20, ileft, width, g, dp);
			// The y returned by the last section is not used further.
			itopRet = PrintSmsMessages(itopRet + 20, ileft, width, g, dp);

			// disegna intestazione
			this.DrawHeader(r, g);

			// disegna numero pagina
			this.DrawPageNumber(r, g);
		}

		/// <summary>
		/// Page two holds the GSM, general and interface tables, then the first output.
		/// </summary>
		private void PrintSecondPage(Rectangle r, Graphics g, DataProgramming dp)
		{
			float itop = r.Top;
			float ileft = r.Left;
			float width = r.Width;

			float itopRet;
			itopRet = PrintGsmOptions(itop + 20, ileft, width, g, dp);
			itopRet = PrintGeneralOptions(itopRet + 20, ileft, width, g, dp);
			itopRet = PrintInterfaceParameters(itopRet + 20, ileft, width, g, dp);
			// Index 0 prints the first entry of dp.Outputs. Index 1 goes on page three.
			itopRet = PrintOutput(itopRet + 20, ileft, width, g, dp, 0);

			// disegna intestazione
			this.DrawHeader(r, g);

			// disegna numero pagina
			this.DrawPageNumber(r, g);
		}

		/// <summary>
		/// Page three holds only the second output table. Its return value is ignored because
		/// nothing follows it.
		/// </summary>
		private void PrintThirdPage(Rectangle r, Graphics g, DataProgramming dp)
		{
			float itop = r.Top;
			float ileft = r.Left;
			float width = r.Width;
			PrintOutput(itop + 20, ileft, width, g, dp, 1);

			// disegna intestazione
			this.DrawHeader(r, g);

			// disegna numero pagina
			this.DrawPageNumber(r, g);
		}

		/// <summary>
		/// Draws a rule along the bottom edge of the margin. The page label goes yOffset below that
		/// rule and is right-aligned 5 units in from the right edge, using its measured width.
		/// </summary>
		private void DrawPageNumber(System.Drawing.Rectangle pageR, System.Drawing.Graphics g)
		{
			Font printFont = new Font("Arial", 8, FontStyle.Italic);

			//disegna bordo
			g.DrawLine(Pens.Black, pageR.Left, pageR.Top + pageR.Height, pageR.Left + pageR.Width, pageR.Top + pageR.Height);
			// The total of 3 is fixed text, matching the three cases handled in
			// PrintDocumentProgramming_PrintPage.
			string pag = string.Format("Pagina {0} di 3", this.CurrentPage.ToString());
			float top = pageR.Top + pageR.Height + yOffset;
			float left = pageR.Left + pageR.Width - g.MeasureString(pag, printFont).Width - 5;
			g.DrawString(pag, printFont, Brushes.Black, left, top);

			printFont.Dispose();
		}

		/// <summary>
		/// Draws a rule along the top edge of the margin. The caption is placed one font height
		/// plus yOffset above it, so the caption falls in the top margin.
		/// </summary>
		private void DrawHeader(System.Drawing.Rectangle pageR, System.Drawing.Graphics g)
		{
			Font printFont = new Font("Arial", 9, FontStyle.Bold);

			//disegna bordo
			g.DrawLine(Pens.Black, pageR.Left, pageR.Top, pageR.Left + pageR.Width, pageR.Top);
			string caption = "Dati programmazione - [ senza nome ]";
			// When bNewFile is true, the caption shows the placeholder 'senza nome' instead of
			// file_prog_short.
			if (this.bNewFile == false) caption = string.Format("Dati programmazione - [ {0} ]", this.file_prog_short);

			float top = pageR.Top - printFont.GetHeight(g) - yOffset;
			float left = pageR.Left;
			g.DrawString(caption, printFont, Brushes.Black, left, top);

			printFont.Dispose();
		}

		/// <summary>
		/// The two lines form an X inside the width-by-height box whose top left corner is at
		/// (left, top).
		/// </summary>
		private void DrawCross(System.Drawing.Graphics g, Pen p, float left, float top, float width, float height)
		{
			g.DrawLine(p, left, top, left + width, top + height);
			g.DrawLine(p, left, top + height, left + width, top);
		}

		/// <summary>
		/// Prints the four SMS texts in one box. Each entry is a caption line followed by a message
		/// area about two lines tall. The method returns the y just below the last entry.
		/// </summary>
		private float PrintSmsMessages(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Messaggio SMS allarme ingresso 1:",
							"Messaggio SMS fine allarme ingresso 1:",
							"Messaggio SMS allarme ingresso 2:",
							"Messaggio SMS fine allarme ingresso 2:" };
			// Reads indexes 0 to 3 of MessaggiSms, so that array must hold at least four entries.
			string[] o = { dp.MessaggiSms[0], dp.MessaggiSms[1],
								dp.MessaggiSms[2], dp.MessaggiSms[3] };

			Font headerFont = new Font("Arial", 9, FontStyle.Bold);
			float lineH = printFont.GetHeight(g);
			float itop = top;
			float ileft = left + 4;

			g.DrawString("MESSAGGI SMS", headerFont, Brushes.Black, ileft, itop);
			itop += lineH + yOffset;

			//disegna rettangolo
			g.DrawRectangle(Pens.Black, left, itop, width, h.Length * 3 * (lineH + yOffset));
			itop += yOffset;

			for (int n = 0; n < o.Length; n++)
			{
				ileft = left + 4;
				g.DrawString(h[n], printFont, Brushes.Black, ileft, itop);
				itop += lineH + yOffset;
				// The message is drawn into a layout rectangle width - 8 wide and 2·(lineH + 8)
				// tall, so long text wraps inside the box.
				g.DrawString(o[n], printFont, Brushes.Black, new RectangleF(ileft, itop, width - 8f, 2 * (lineH + 8)));
				itop += (2 * lineH + yOffset);
				// Separators are drawn only between entries. The box's own bottom edge closes the
				// last one.
				if (n < (o.Length - 1))
					g.DrawLine(Pens.Black, new PointF(left, itop), new PointF(left + width, itop));
			}

			printFont.Dispose();
			headerFont.Dispose();

			return itop;
		}

		/// <summary>
		/// Draws the phone number table. A header row has the row caption column, the number column
		/// and seven check columns flush right. Then one row per entry of NumeriTelefonici marks
		/// each enabled option with an X. The outer box is sized for 17 rows of lineH + 8, however
		/// long the array is.
		/// </summary>
		private float PrintNumbers(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			float itopRet = top, ileftRet = left;

			Font printFont = new Font("Arial", 9);
			Font headerFont = new Font("Arial", 9, FontStyle.Bold);
			float lineH = printFont.GetHeight(g);
			float itop = itopRet;
			float ileft = ileftRet;

			//stampa l'intestazione
			string header = "NUMERI TELEFONICI";
			g.DrawString(header, headerFont, Brushes.Black, ileft, itop);
			itop += lineH + yOffset;

			//disegna rettangolo iniziale
			g.DrawRectangle(Pens.Black, ileft, itop, width, (lineH + 8) * 17);


			//<--- STAMPA INTESTAZIONE TABELLA NUMERI --->

			//linea di separazione fra 'Memoria n' e 'In1'
			float lineX = ileft + g.MeasureString("Memoria 16", printFont).Width + 5;

			float widIN1, widIN2, widCR, widSS, widAR, widCL1, widCL2, colW, fromLeft;
			widIN1 = g.MeasureString("IN1", printFont).Width;
			widIN2 = g.MeasureString("IN2", printFont).Width;
			widCR = g.MeasureString("CR", printFont).Width;
			widSS = g.MeasureString("SS", printFont).Width;
			widAR = g.MeasureString("AR", printFont).Width;
			widCL1 = g.MeasureString("CL1", printFont).Width;
			widCL2 = g.MeasureString("CL2", printFont).Width;
			// All seven columns share one width: the widest label plus 20 units of padding.
			// fromLeft packs them against the right edge. For example, with colW 40 and width 700
			// the columns start at left + 420.
			colW = Math.Max(widIN1, widIN2);
			colW = Math.Max(colW, widCR);
			colW = Math.Max(colW, widSS);
			colW = Math.Max(colW, widAR);
			colW = Math.Max(colW, widCL1);
			colW = Math.Max(colW, widCL2);
			colW += 5 * 4;
			fromLeft = left + width - 7 * colW;

			//stampa le diciture verticali 'In1-In2-Cr-Ss-Ar-Cl1-Cl2'
			g.DrawLine(Pens.Black, lineX, itop, lineX, itop + (lineH + 8) * 17);

			// Column rules run only across the header row. The data rows have no vertical lines in
			// that area.
			g.DrawLine(Pens.Black, fromLeft, itop, fromLeft, itop + lineH + 8);
			for (int i = 0; i < 6; i++)
			{
				float x = fromLeft + colW * (i + 1);
				g.DrawLine(Pens.Black, x, itop, x, itop + lineH + 8);
			}

			// Each label is centred in its column as column start plus half the spare width. The
			// wid variables are reused from here on as x positions.
			widIN1 = fromLeft + (colW - widIN1) / 2;
			g.DrawString("IN1", printFont, Brushes.Black, widIN1, itop + yOffset);
			widIN2 = fromLeft + colW + (colW - widIN2) / 2;
			g.DrawString("IN2", printFont, Brushes.Black, widIN2, itop + yOffset);
			widCR = fromLeft + 2 * colW + (colW - widCR) / 2;
			g.DrawString("CR", printFont, Brushes.Black, widCR, itop + yOffset);
			widSS = fromLeft + 3 * colW + (colW - widSS) / 2;
			g.DrawString("SS", printFont, Brushes.Black, widSS, itop + yOffset);
			widAR = fromLeft + 4 * colW + (colW - widAR) / 2;
			g.DrawString("AR", printFont, Brushes.Black, widAR, itop + yOffset);
			widCL1 = fromLeft + 5 * colW + (colW - widCL1) / 2;
			g.DrawString("CL1", printFont, Brushes.Black, widCL1, itop + yOffset);
			widCL2 = fromLeft + 6 * colW + (colW - widCL2) / 2;
			g.DrawString("CL2", printFont, Brushes.Black, widCL2, itop + yOffset);
			g.DrawString("Numero telefonico", printFont, Brushes.Black, lineX + 5, itop + yOffset);

			//disegna linea di separazione
			itop += lineH + 8;
			g.DrawLine(Pens.Black, ileft, itop, ileft + width, itop);


			//<--- STAMPA NUMERI TELEFONICI MEMORIZZATI --->

			//valori iniziali
			itopRet = itopRet + (2 * lineH + 12);
			ileft = ileft + 5;
			string cap;

			// The table box is sized for 16 memories, so an array of a different length no longer
			// matches the drawn box.
			for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
			{
				cap = string.Format("Memoria {0}", (i + 1));

				//linea divisoria
				if (i > 0)
					g.DrawLine(Pens.Black, left, itopRet, left + width, itopRet);

				itopRet += yOffset;
				//scrivo 'Memoria n'
				g.DrawString(cap, printFont, Brushes.Black, ileft, itopRet);

				//scrivo il numero telefonico della memoria i-esima
				g.DrawString(dp[i].Numero, printFont, Brushes.Black, lineX + 5, itopRet);

				//se è diverso da 0 allora c'è almeno una memoria programmata
				if (dp[i].Numero.Length > 0)
				{
					//stampo le varie caselle corrispondenti alle impostazioni dello specifico
					//numero telefonico
					float x = 0;
					// Columns 0 to 3 (IN1, IN2, CR, SS) come from AssociazioneSms by index j. AR,
					// CL1 and CL2 are columns 4 to 6 and come from separate flags. Those three
					// checks sit inside the j loop, so they are drawn only when AssociazioneSms
					// has at least one element.
					for (int j = 0; j < dp[i].AssociazioneSms.Length; j++)
					{
						if (dp[i].AssociazioneSms[j] == true)
						{
							// Each cross is lineH/2 square. It is centred horizontally in its
							// column and starts lineH/4 below the text top, which centres it on
							// the text line.
							x = fromLeft + colW * (j) + (colW - lineH / 2) / 2;
							DrawCross(g, Pens.Black, x, itopRet + (lineH / 4), lineH / 2, lineH / 2);
						}

						if (dp[i].AccessoRemoto == true)
						{
							x = fromLeft + colW * 4 + (colW - lineH / 2) / 2;
							DrawCross(g, Pens.Black, x, itopRet + (lineH / 4), lineH / 2, lineH / 2);
						}
						if (dp[i].Clip_Telecomando1 == true)
						{
							x = fromLeft + colW * 5 + (colW - lineH / 2) / 2;
							DrawCross(g, Pens.Black, x, itopRet + (lineH / 4), lineH / 2, lineH / 2);
						}
						if (dp[i].Clip_Telecomando2 == true)
						{
							x = fromLeft + colW * 6 + (colW - lineH / 2) / 2;
							DrawCross(g, Pens.Black, x, itopRet + (lineH / 4), lineH / 2, lineH / 2);
						}
					}
				}

				// Together with the yOffset added at the top of the loop, each row advances lineH
				// + 2·yOffset.
				itopRet += lineH + yOffset;
			}

			printFont.Dispose();
			headerFont.Dispose();

			itopRet += yOffset;
			return itopRet;
		}

		/// <summary>
		/// Prints the user data table. The label column is as wide as the widest of the ten
		/// captions. Values get what remains after 16 units of gaps. Any wider value is cut from
		/// its end and gets '...' appended.
		/// </summary>
		private float PrintInfoUser(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Titolo / Ragione sociale: ",
							"Cognome e Nome: ",
							"Indirizzo: ",
							"Località: ",
							"CAP: ",
							"Numero telefonico: ",
							"Numero telef.dispositivo: ",
							"Numero fax: ",
							"E-mail: ",
							"Annotazioni " };
			float headerWidth = 0.0f, colW;

			//computo della massima larghezza delle intestazioni
			for (int i = 0; i < h.Length; i++)
			{
				if (g.MeasureString(h[i], printFont).Width > headerWidth)
					headerWidth = g.MeasureString(h[i], printFont).Width;
			}

			//segno 8 pixel di spazio fra le intestazioni e inoltre ne segno 8 di spazio
			colW = width - headerWidth - 8 - 8;

			//lettura informazioni utente
			string[] o = { dp.InfoUser.Titolo, dp.InfoUser.Nome, dp.InfoUser.Indirizzo, dp.InfoUser.Citta,
								dp.InfoUser.Cap, dp.InfoUser.NumeroTelefonico, dp.InfoUser.NumeroCombinatore,
								dp.InfoUser.Fax, dp.InfoUser.Email, dp.InfoUser.Note};

			//restringimento del testo per adattarlo alla nostra colonna
			for (int i = 0; i < o.Length; i++)
			{
				// Example: a 30-character value that fits only when cut to 24 characters leaves
				// the loop with k = 6, keeping the first 24 characters plus '...'. The loop needs
				// colW to be at least the width of '...', otherwise Substring is given a negative
				// length and throws.
				if (g.MeasureString(o[i], printFont).Width > colW)
				{
					int k = 0;
					string str = o[i] + "...";

					while (g.MeasureString(str, printFont).Width > colW)
					{
						k++;
						str = o[i].Substring(0, o[i].Length - k) + "...";
					}

					o[i] = str;
				}
			}

			return DrawTable(top, left, width, headerWidth, g, printFont, "DATI UTENTE", h, o);
		}

		/// <summary>
		/// Rows for a disabled option keep 'N/D'. The credit threshold appears only with credit
		/// checking on. The three SIM expiry rows appear only with expiry enabled. The increment
		/// row also needs automatic expiry.
		/// </summary>
		private float PrintGsmOptions(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Ritardo segnalazione anomalia: ",
							"Abilitazione controllo credito residuo: ",
							"Soglia avviso credito residuo: ",
							"Data scadenza SIM: ",
							"Gestione automatica scadenza SIM: ",
							"Incremento automatico scadenza: "};

			float headerWidth = 0.0f;

			//computo della massima larghezza delle intestazioni
			for (int i = 0; i < h.Length; i++)
			{
				if (g.MeasureString(h[i], printFont).Width > headerWidth)
					headerWidth = g.MeasureString(h[i], printFont).Width;
			}

			//lettura informazioni utente
			string[] o = { "", "", "N/D", "N/D", "N/D", "N/D"};

			// The GSM fault delay is printed as a number of minutes.
			o[0] = string.Format("{0} min", dp.OpzioniLinee.RitardoAnomaliaGsm);
			o[1] = dp.OpzioniLinee.ControlloCredito ? "Sì" : "No";
			//inserendo informazioni su credito residuo e scadenza SIM se hanno avuto senso d'esistere
			if (dp.OpzioniLinee.ControlloCredito)
				o[2] = string.Format("{0} euro", dp.OpzioniLinee.SogliaCredito);
			if (dp.OpzioniLinee.ScadenzaSimAbilitata)
			{
				// 'M' is the month/day standard format, so no year is printed and the pattern
				// follows the current culture.
				o[3] = dp.OpzioniLinee.ScadenzaSim.ToString("M"); //mese e giorno del calendario
				o[4] = dp.OpzioniLinee.ScadenzaAutomatica ? "Sì" : "No";
				// An increment of exactly 1 reads as the singular 'un mese'. Any other value,
				// including 0, uses the plural form.
				if (dp.OpzioniLinee.ScadenzaAutomatica)
				{
					//inserendo descrizione sul tempo di incremento
					if (dp.OpzioniLinee.IncrementoScadenza == 1)
						o[5] = "un mese";
					else
						o[5] = string.Format("{0} mesi", dp.OpzioniLinee.IncrementoScadenza);
				}
			}

			return DrawTable(top, left, width, headerWidth, g, printFont, "PARAMETRI GSM", h, o);
		}

		/// <summary>
		/// Prints SMS counts, the blocking flag and the rest state of both inputs. The table has
		/// five rows, matching the five-element o array.
		/// </summary>
		private float PrintGeneralOptions(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Numero SMS ingresso 1: ",
							"Numero SMS ingresso 2: ",
							"Ingresso 2 blocco: ",
							"Ingresso 1: ",
							"Ingresso 2: "};

			float headerWidth = 0.0f;

			//computo della massima larghezza delle intestazioni
			for (int i = 0; i < h.Length; i++)
			{
				if (g.MeasureString(h[i], printFont).Width > headerWidth)
					headerWidth = g.MeasureString(h[i], printFont).Width;
			}

			//lettura informazioni utente
			string[] o = new string[5];

			o[0] = dp.NumeroSms1.ToString();
			o[1] = dp.NumeroSms2.ToString();
			o[2] = dp.IngressoBlocco ? "Sì" : "No";
			// Each input's enum value is compared with 0 as an integer: 0 prints normally closed,
			// and any other value prints normally open.
			o[3] = (int)dp.Ingressi[0] == 0 ? "Normalmente chiuso" : "Normalmente aperto";
			o[4] = (int)dp.Ingressi[1] == 0 ? "Normalmente chiuso" : "Normalmente aperto";

			return DrawTable(top, left, width, headerWidth, g, printFont, "PARAMETRI GENERALI", h, o);
		}

		/// <summary>
		/// Prints audio levels, prefix, language version and remote access options. o has seven
		/// entries, one per caption.
		/// </summary>
		private float PrintInterfaceParameters(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Livello audio out: ",
							"Livell audio in: ",
							"Prefisso internazionale: ",
							"Versione: ",
							"Funzione test dispositivi Dalvidor Lift: ",
							"Numero impianto: ",
							"Accesso remoto solo ai numeri programmati: "};

			float headerWidth = 0.0f;

			//computo della massima larghezza delle intestazioni
			for (int i = 0; i < h.Length; i++)
			{
				if (g.MeasureString(h[i], printFont).Width > headerWidth)
					headerWidth = g.MeasureString(h[i], printFont).Width;
			}

			//lettura informazioni utente
			string[] o = new string[7];

			o[0] = dp.LivelloAudioOut.ToString();
			o[1] = dp.LivelloAudioIn.ToString();
			o[2] = dp.PrefissoInternazionale;
			// Versione 0 prints Italiana, and any other value prints Inglese.
			o[3] = (int)dp.Versione == 0 ? "Italiana" : "Inglese";
			o[4] = dp.UnitaGsm ? "Sì" : "No";

			// The plant number row is shown only when the UnitaGsm flag printed in the previous
			// row is set.
			if (dp.UnitaGsm)
				o[5] = dp.NumeroImpianto;
			else
				o[5] = "N/D";

			o[6] = dp.NoAccessoRemotoTotale == true ? "Sì" : "No";

			return DrawTable(top, left, width, headerWidth, g, printFont, "PARAMETRI INTERFACCIA", h, o);
		}

		/// <summary>
		/// Prints one output's settings. index selects the entry of dp.Outputs; the page methods
		/// pass 0 and 1. Rows 2 to 9 start as 'N/D' and are filled only for the TELECOMANDO event.
		/// </summary>
		private float PrintOutput(float top, float left, float width, System.Drawing.Graphics g, DataProgramming dp, int index)
		{
			Font printFont = new Font("Arial", 9);
			string[] h = { "Evento :",
							"Stato riposo: ",
							"Tipo uscita: ",
							"Durata impulso: ",
							"Ingresso associato: ",
							"Funzione CLIP: ",
							"SMS comando attivato: ",
							"SMS comando disattivato: ",
							"Risposta SMS comando attivato: ",
							"Risposta SMS comando disattivato: "};

			float headerWidth = 0.0f;

			//computo della massima larghezza delle intestazioni
			for (int i = 0; i < h.Length; i++)
			{
				if (g.MeasureString(h[i], printFont).Width > headerWidth)
					headerWidth = g.MeasureString(h[i], printFont).Width;
			}

			//lettura informazioni utente
			string[] o = { "", "", "N/D", "N/D", "N/D", "N/D", "N/D", "N/D", "N/D", "N/D" };
			// Any Evento other than ANOMALIA_GSM is labelled Telecomando, but the detail rows
			// below need exactly TELECOMANDO.
			o[0] = dp.Outputs[index].Evento == EVENTO_USCITA.ANOMALIA_GSM ? "Anomalia GSM" : "Telecomando";
			o[1] = (int)dp.Outputs[index].StatoRiposo == 0 ? "Disattivata" : "Attivata";

			if (dp.Outputs[index].Evento == EVENTO_USCITA.TELECOMANDO)
			{
				o[2] = (int)dp.Outputs[index].TipoUscita == 0 ? "Bistabile" : "Impulsiva";
				// The pulse length is printed only for an impulsive output.
				if (dp.Outputs[index].TipoUscita == TIPO_USCITA.IMPULSIVA)
					o[3] = string.Format("{0} sec", dp.Outputs[index].DurataImpulso.ToString());
				if (dp.Outputs[index].IngressoReazione == 0)
					o[4] = "Nessuno";
				else
					o[4] = string.Format("Ingresso {0}", dp.Outputs[index].IngressoReazione.ToString());
				o[5] = (dp.Outputs[index].FunzioneClip) ? "Sì" : "No";

				// With CLIP on, the SMS command rows stay 'N/D'. The 'off' command and its reply
				// are printed only when there is a reaction input or the output is bistable. An
				// impulsive output with no input therefore shows no off command.
				if (!dp.Outputs[index].FunzioneClip)
				{
					o[6] = dp.Outputs[index].CodiceSmsOn;
					o[8] = dp.Outputs[index].DescrizioneComandoOn;

					if (dp.Outputs[index].IngressoReazione != 0 || dp.Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE)
					{
						o[7] = dp.Outputs[index].CodiceSmsOff;
						o[9] = dp.Outputs[index].DescrizioneComandoOff;
					}
				}
			}

			string capTable = string.Format("USCITA {0}", (index + 1));
			return DrawTable(top, left, width, headerWidth, g, printFont, capTable, h, o);
		}

		/// <summary>
		/// Draws a caption, a box with one lineH + 8 row per header, and a vertical rule after the
		/// widest label, then fills in label/value pairs. It loops over options, so options must
		/// not be longer than headers. It disposes the printFont it receives, so callers must not
		/// use that font afterwards; each Print method creates a new one. Returns the y below the
		/// last row.
		/// </summary>
		private float DrawTable(float top, float left, float width, float widthMax, System.Drawing.Graphics g, Font printFont, string caption, string[] headers, string[] options)
		{
			Font headerFont = new Font("Arial", 9, FontStyle.Bold);
			float lineH = printFont.GetHeight(g);
			float itop = top;
			float ileft = left + 4;

			g.DrawString(caption, headerFont, Brushes.Black, ileft, itop);
			itop += lineH + yOffset;

			//disegna rettangolo
			g.DrawRectangle(Pens.Black, left, itop, width, headers.Length * (lineH + 8f));
			// The divider sits 4 units right of the widest label, whose text starts at left + 4.
			g.DrawLine(Pens.Black, new PointF(ileft + widthMax + 4, itop),
				new PointF(ileft + widthMax + 4, itop + headers.Length * (lineH + 8f)));

			//segna 4 pixel di vuoto
			itop += yOffset;

			for (int i = 0; i < options.Length; i++)
			{
				ileft = left + 4;
				g.DrawString(headers[i], printFont, Brushes.Black, ileft, itop);

				// Values start widthMax + 8 after the label start, which is 4 units right of the
				// divider.
				ileft += (widthMax + 8);
				g.DrawString(options[i], printFont, Brushes.Black, ileft, itop);

				// Rows advance by the fixed 8 unit spacing used for the box height, so text and
				// box stay aligned.
				itop += (lineH + 8);
			}

			printFont.Dispose();
			headerFont.Dispose();

			return itop;
		}
		#endregion
	}
}
