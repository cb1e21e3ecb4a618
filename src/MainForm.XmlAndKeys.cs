/*
 * Loads and saves a programming file as XML, and filters keystrokes in the form's input fields.
 * LoadDataProgramming walks the reader and passes each known section to its own loader through a
 * subtree reader. Every loader writes straight into the DataProgramming instance it is given,
 * while LoadInfoUser builds a new InfoUser and assigns it only at the end. Outputs and phone
 * numbers go one level deeper, with their 1-based numbers turned into zero-based indexes.
 * SaveProgrammingFile writes the same element and attribute names, with booleans as "1"/"0" and
 * enums as integers, so its output can be read back by the loaders.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

namespace Programmatore_ZalreTec
{
	public partial class MainForm : Form
	{
		#region Metodi privati - XML
		/// <summary>
		/// Reads to the end of the reader and copies the text of each known tag into a new
		/// InfoUser. Every field starts as "", so a missing or empty element leaves an empty string
		/// rather than null. dp.InfoUser is assigned only after the loop ends, so an XmlException
		/// leaves the previous value in place.
		/// </summary>
		private void LoadInfoUser(XmlReader xmlr, DataProgramming dp)
		{
			InfoUser info_user = new InfoUser();
			info_user.Titolo = "";
			info_user.Nome = "";
			info_user.Citta = "";
			info_user.Cap = "";
			info_user.Indirizzo = "";
			info_user.NumeroTelefonico = "";
			info_user.NumeroCombinatore = "";
			info_user.Fax = "";
			info_user.Email = "";
			info_user.Note = "";

			try
			{
				while (xmlr.Read())
				{
					// Empty elements such as <note/> are skipped. ReadString moves the reader past
					// the element's text, and the next Read carries on from there.
					if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
					{
						switch (xmlr.Name)
						{
							case "title":
								info_user.Titolo = xmlr.ReadString();
								break;
							case "name":
								info_user.Nome = xmlr.ReadString();
								break;
							case "address":
								info_user.Indirizzo = xmlr.ReadString();
								break;
							case "city":
								info_user.Citta = xmlr.ReadString();
								break;
							case "zip-code":
								info_user.Cap = xmlr.ReadString();
								break;
							case "telephone":
								info_user.NumeroTelefonico = xmlr.ReadString();
								break;
							case "dialler-number":
								info_user.NumeroCombinatore = xmlr.ReadString();
								break;
							case "fax":
								info_user.Fax = xmlr.ReadString();
								break;
							case "e-mail":
								info_user.Email = xmlr.ReadString();
								break;
							case "note":
								info_user.Note = xmlr.ReadString();
								break;
							default:
								break;
						}
					}
				}

				dp.InfoUser = info_user;
			}
			catch (XmlException e)
			{
				// Every loader in this file rethrows a new XmlException that carries only the
				// message, so callers get the same type but not the original position or stack.
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// Each section element is handed over as a ReadSubtree reader, so a section loader cannot
		/// read past its own end tag. An empty section element such as &lt;outputs/&gt; is skipped.
		/// Unknown elements are not skipped as a whole: the loop keeps reading into them.
		/// </summary>
		private void LoadDataProgramming(XmlReader xmlr, InfoUser info_user, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
					{
						switch (xmlr.Name)
						{
							case "interface":
								{
									// Closing the subtree reader moves this reader to the end tag
									// of the section, so the next Read continues after it. A new
									// section cannot start until the subtree is closed.
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadInterfaceParams(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							case "sms-messages":
								{
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadSmsMessages(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							case "phone-numbers":
								{
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadPhoneNumbers(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							case "gsm-line":
								{
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadGsmLineOptions(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							case "outputs":
								{
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadOutputs(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							case "general":
								{
									XmlReader sub_xmlr = xmlr.ReadSubtree();
									LoadGeneralParams(sub_xmlr, dp);
									sub_xmlr.Close();
								}
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// The subtree's root &lt;interface&gt; start and end nodes are skipped by name. Each
		/// setting comes from a "val" attribute, and a missing attribute leaves dp unchanged.
		/// Non-numeric text makes int.Parse throw a FormatException, which this catch does not
		/// handle.
		/// </summary>
		private void LoadInterfaceParams(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("interface"))
						continue;

					if (xmlr.IsStartElement())
					{
						string s;

						switch (xmlr.Name)
						{
							case "audio-in":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									int n = int.Parse(s);

									// Only 0 to 6 is accepted, so val="7" throws before dp is
									// touched.
									if (n < 0 || n > 6) throw new XmlException("Formato tag audio-in non valido.");

									dp.LivelloAudioIn = n;
								}
								break;
							case "audio-out":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									int n = int.Parse(s);

									// The audio-out range is narrower, 0 to 3.
									if (n < 0 || n > 3) throw new XmlException("Formato tag audio-out non valido.");

									dp.LivelloAudioOut = n;
								}
								break;
							case "international-prefix":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.PrefissoInternazionale = s;
								}
								break;
							case "gsm-unit":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									// Any value except exactly "0" counts as true, so "1", "2" and
									// "yes" all enable it.
									dp.UnitaGsm = !s.Equals("0");
								}
								break;
							case "site-number":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.NumeroImpianto = s;
								}
								break;
							case "lang-version":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									// "0" maps to enum value 0, and any other text maps to 1.
									dp.Versione = (TIPO_VERSIONE)(s.Equals("0") ? 0 : 1);
								}
								break;
							case "no-remote-access":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.NoAccessoRemotoTotale = !s.Equals("0");
								}
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}

		}

		/// <summary>
		/// Reads input types, SMS counts and the block flag from the &lt;general&gt; subtree into
		/// dp.
		/// </summary>
		private void LoadGeneralParams(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("general"))
						continue;

					if (xmlr.IsStartElement())
					{
						string s;
						int n;

						switch (xmlr.Name)
						{
							case "input":
								// The "type" attribute picks the input slot. Only 1 or 2 is
								// accepted, and it becomes index 0 or 1.
								if ((s = xmlr.GetAttribute("type")) != null)
								{
									n = int.Parse(s);

									if (n <= 0 || n > 2) throw new XmlException("Formato tag input non valido.");

									if ((s = xmlr.GetAttribute("val")) != null)
									{
										// The value is cast to TIPO_INGRESSO without a range
										// check. For example, type="2" val="3" stores
										// (TIPO_INGRESSO)3 in Ingressi[1].
										dp.Ingressi[n - 1] = (TIPO_INGRESSO)int.Parse(s);
									}
								}
								break;
							case "sms-number-1":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									n = int.Parse(s);

									// Both SMS counts must be between 1 and 9; 0 is rejected.
									if (n <= 0 || n > 9) throw new XmlException("Formato tag sms-number-1 non valido.");

									dp.NumeroSms1 = n;
								}
								break;
							case "sms-number-2":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									n = int.Parse(s);

									if (n <= 0 || n > 9) throw new XmlException("Formato tag sms-number-2 non valido.");

									dp.NumeroSms2 = n;
								}
								break;
							case "block-input":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.IngressoBlocco = !s.Equals("0");
								}
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// Changes are made on the local opzioni_linee, and it is stored back into dp.OpzioniLinee
		/// only after the loop ends without an exception.
		/// </summary>
		private void LoadGsmLineOptions(XmlReader xmlr, DataProgramming dp)
		{
			string s;
			LineOption opzioni_linee = dp.OpzioniLinee;

			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("gsm-line"))
						continue;

					if (xmlr.IsStartElement())
					{
						switch (xmlr.Name)
						{
							case "time-fault":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									opzioni_linee.RitardoAnomaliaGsm = int.Parse(s);
								}
								break;
							case "credit-control":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									opzioni_linee.ControlloCredito = !s.Equals("0");
								}
								break;
							case "credit-threshold":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									opzioni_linee.SogliaCredito = int.Parse(s);
								}
								break;
							case "sim-expire":
								// "enabled" and "val" are read on their own, so either can be
								// missing without affecting the other.
								if ((s = xmlr.GetAttribute("enabled")) != null)
								{
									opzioni_linee.ScadenzaSimAbilitata = !s.Equals("0");
								}

								if ((s = xmlr.GetAttribute("val")) != null)
								{
									// DateTime.Parse uses the current culture, as does the
									// ToString in SaveProgrammingFile. A file saved under one
									// culture's date format may not parse under another.
									opzioni_linee.ScadenzaSim = DateTime.Parse(s);
								}
								break;
							case "auto-sim-expire":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									opzioni_linee.ScadenzaAutomatica = !s.Equals("0");
								}
								break;
							case "auto-increment":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									opzioni_linee.IncrementoScadenza = int.Parse(s);
								}
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}

			dp.OpzioniLinee = opzioni_linee;
		}

		/// <summary>
		/// Only &lt;output&gt; children are allowed inside &lt;outputs&gt;; any other start element
		/// throws.
		/// </summary>
		private void LoadOutputs(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("outputs"))
						continue;

					if (xmlr.IsStartElement())
					{
						if (!xmlr.Name.Equals("output")) throw new XmlException("Formato tag outputs non valido.");

						if (!xmlr.IsEmptyElement)
						{
							// A missing "number" attribute makes int.Parse throw
							// ArgumentNullException rather than XmlException.
							string s = xmlr.GetAttribute("number");
							int n = int.Parse(s);
							XmlReader sub_xmlr;

							// Output numbers 1 and 2 map to Outputs[0] and Outputs[1]. Any other
							// number throws.
							if (n == 1 || n == 2)
							{
								sub_xmlr = xmlr.ReadSubtree();
								LoadOutput(sub_xmlr, dp, n - 1);
								sub_xmlr.Close();
							}
							else
							{
								throw new XmlException("Formato tag output non valido.");
							}
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// Fills Outputs[index] from one &lt;output&gt; subtree, where index is already zero-based.
		/// </summary>
		private void LoadOutput(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("output"))
						continue;

					if (xmlr.IsStartElement())
					{
						string s;

						switch (xmlr.Name)
						{
							case "event":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									// This two-valued mapping is also used for off-state and type
									// below: "0" gives enum value 0, anything else gives 1.
									dp.Outputs[index].Evento = (EVENTO_USCITA)(s.Equals("0") ? 0 : 1);
								}
								break;
							case "off-state":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.Outputs[index].StatoRiposo = (STATO_RIPOSO)(s.Equals("0") ? 0 : 1);
								}
								break;
							case "type":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.Outputs[index].TipoUscita = (TIPO_USCITA)(s.Equals("0") ? 0 : 1);
								}
								break;
							case "pulse-length":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.Outputs[index].DurataImpulso = int.Parse(s);
								}
								break;
							case "clip-function":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.Outputs[index].FunzioneClip = !s.Equals("0");
								}
								break;
							case "input":
								if ((s = xmlr.GetAttribute("val")) != null)
								{
									dp.Outputs[index].IngressoReazione = int.Parse(s);
								}
								break;
							case "sms-on":
								// The text code elements are read only when they are not empty, so
								// <sms-on/> keeps the value already in dp.
								if (!xmlr.IsEmptyElement)
									dp.Outputs[index].CodiceSmsOn = xmlr.ReadString();
								break;
							case "sms-off":
								if (!xmlr.IsEmptyElement)
									dp.Outputs[index].CodiceSmsOff = xmlr.ReadString();
								break;
							case "command-on":
								if (!xmlr.IsEmptyElement)
									dp.Outputs[index].DescrizioneComandoOn = xmlr.ReadString();
								break;
							case "command-off":
								if (!xmlr.IsEmptyElement)
									dp.Outputs[index].DescrizioneComandoOff = xmlr.ReadString();
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// Each &lt;phone-number&gt; must have a "memory" attribute from 1 to 16. Memory 1 fills
		/// dp[0] and memory 16 fills dp[15].
		/// </summary>
		private void LoadPhoneNumbers(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("phone-numbers"))
						continue;

					if (xmlr.IsStartElement())
					{
						if (!xmlr.Name.Equals("phone-number")) throw new XmlException("Formato tag phone-numbers non valido.");

						if (!xmlr.IsEmptyElement)
						{
							string s = xmlr.GetAttribute("memory");
							int n = int.Parse(s);
							XmlReader sub_xmlr;

							if (n <= 0 || n > 16) throw new XmlException("Formato tag phone-numbers non valido.");

							sub_xmlr = xmlr.ReadSubtree();
							LoadPhoneNumber(sub_xmlr, dp, n - 1);
							sub_xmlr.Close();
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// &lt;number&gt; supplies text, while &lt;sms&gt; and &lt;options&gt; hold only
		/// attributes. The helpers read those attributes without moving the reader, so the loop
		/// continues normally afterwards.
		/// </summary>
		private void LoadPhoneNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("phone-number"))
						continue;

					if (xmlr.IsStartElement())
					{
						switch (xmlr.Name)
						{
							case "number":
								if (!xmlr.IsEmptyElement)
									dp[index].Numero = xmlr.ReadString();
								break;
							case "sms":
								LoadSmsOptionNumber(xmlr, dp, index);
								break;
							case "options":
								LoadOptionNumber(xmlr, dp, index);
								break;
							default:
								break;
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// The attributes inp-1, inp-2, low-credit and sim-expire fill AssociazioneSms[0] to [3],
		/// in the same order SaveProgrammingFile writes them. A missing attribute leaves its entry
		/// unchanged.
		/// </summary>
		private void LoadSmsOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			string s;

			if ((s = xmlr.GetAttribute("inp-1")) != null)
			{
				dp[index].AssociazioneSms[0] = !s.Equals("0");
			}

			if ((s = xmlr.GetAttribute("inp-2")) != null)
			{
				dp[index].AssociazioneSms[1] = !s.Equals("0");
			}

			if ((s = xmlr.GetAttribute("low-credit")) != null)
			{
				dp[index].AssociazioneSms[2] = !s.Equals("0");
			}

			if ((s = xmlr.GetAttribute("sim-expire")) != null)
			{
				dp[index].AssociazioneSms[3] = !s.Equals("0");
			}
		}

		/// <summary>
		/// Reads the remote and clip1/clip2 flags of one memory, where any value except "0" means
		/// true.
		/// </summary>
		private void LoadOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			string s;

			if ((s = xmlr.GetAttribute("remote")) != null)
			{
				dp[index].AccessoRemoto = !s.Equals("0");
			}

			if ((s = xmlr.GetAttribute("clip1")) != null)
			{
				dp[index].Clip_Telecomando1 = !s.Equals("0");
			}

			if ((s = xmlr.GetAttribute("clip2")) != null)
			{
				dp[index].Clip_Telecomando2 = !s.Equals("0");
			}
		}

		/// <summary>
		/// The "type" attribute picks one of four slots in MessaggiSms. A message whose type is
		/// missing or unknown is read and then dropped.
		/// </summary>
		private void LoadSmsMessages(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("sms-messages"))
						continue;

					if (xmlr.IsStartElement())
					{
						if (!xmlr.Name.Equals("sms-message"))
							throw new XmlException("Formato tag sms-messages non valido.");

						if (!xmlr.IsEmptyElement)
						{
							string t = xmlr.GetAttribute("type");
							// ReadString runs before the switch, so the reader moves past the text
							// whether or not the type matches.
							string s = xmlr.ReadString();

							switch (t)
							{
								case "alarm-1":
									dp.MessaggiSms[0] = s;
									break;
								case "restore-1":
									dp.MessaggiSms[1] = s;
									break;
								case "alarm-2":
									dp.MessaggiSms[2] = s;
									break;
								case "restore-2":
									dp.MessaggiSms[3] = s;
									break;
							}
						}
					}
				}
			}
			catch (XmlException e)
			{
				throw new XmlException(e.Message);
			}
		}

		/// <summary>
		/// Writes the whole file in one pass: name and version, then info-user and programming-data
		/// under &lt;data&gt;. The section order follows the order below, and the section and
		/// attribute names match what the loaders expect.
		/// </summary>
		private void SaveProgrammingFile(string filename, DataProgramming dp, string version)
		{
			// A new StreamWriter creates the file or overwrites an existing one.
			XmlTextWriter xmlw = new XmlTextWriter(new StreamWriter(filename));

			xmlw.Formatting = Formatting.Indented;
			// Indented formatting with zero indentation puts each element on its own line with no
			// leading spaces.
			xmlw.Indentation = 0;
			xmlw.WriteStartDocument();
			xmlw.WriteStartElement("programming-file");

			xmlw.WriteStartElement("name");
			xmlw.WriteString("ZALRETEC");
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("version");
			xmlw.WriteString(version);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("data");

			xmlw.WriteStartElement("info-user");

			xmlw.WriteStartElement("title");
			xmlw.WriteString(dp.Titolo);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("name");
			xmlw.WriteString(dp.Nome);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("address");
			xmlw.WriteString(dp.Indirizzo);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("city");
			xmlw.WriteString(dp.Localita);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("zip-code");
			xmlw.WriteString(dp.Cap);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("telephone");
			xmlw.WriteString(dp.NumeroTelefonico);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("dialler-number");
			xmlw.WriteString(dp.NumeroCombinatore);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("fax");
			xmlw.WriteString(dp.Fax);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("e-mail");
			xmlw.WriteString(dp.Email);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("note");
			xmlw.WriteString(dp.Note);
			xmlw.WriteEndElement();

			xmlw.WriteEndElement();

			xmlw.WriteStartElement("programming-data");

			xmlw.WriteStartElement("interface");

			xmlw.WriteStartElement("audio-in");
			xmlw.WriteAttributeString("val", dp.LivelloAudioIn.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("audio-out");
			xmlw.WriteAttributeString("val", dp.LivelloAudioOut.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("international-prefix");
			xmlw.WriteAttributeString("val", dp.PrefissoInternazionale);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("gsm-unit");
			xmlw.WriteAttributeString("val", (dp.UnitaGsm) ? "1" : "0");
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("site-number");
			xmlw.WriteAttributeString("val", dp.NumeroImpianto);
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("lang-version");
			xmlw.WriteAttributeString("val", ((int)dp.Versione == 0) ? "0" : "1");
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("no-remote-access");
			xmlw.WriteAttributeString("val", (dp.NoAccessoRemotoTotale) ? "1" : "0");
			xmlw.WriteEndElement();

			xmlw.WriteEndElement();

			xmlw.WriteStartElement("sms-messages");
			// Only indexes 0 to 3 get a "type" attribute. Any later slot is written without one,
			// and LoadSmsMessages ignores it on load.
			for (int i = 0; i < dp.MessaggiSms.Length; i++)
			{
				xmlw.WriteStartElement("sms-message");
				switch (i)
				{
					case 0:
						xmlw.WriteAttributeString("type", "alarm-1");
						break;
					case 1:
						xmlw.WriteAttributeString("type", "restore-1");
						break;
					case 2:
						xmlw.WriteAttributeString("type", "alarm-2");
						break;
					case 3:
						xmlw.WriteAttributeString("type", "restore-2");
						break;
				}

				xmlw.WriteString(dp.MessaggiSms[i]);
				xmlw.WriteEndElement();
			}
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("phone-numbers");
			for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
			{
				xmlw.WriteStartElement("phone-number");
				// Memory numbers are 1-based (i + 1), which matches the 1 to 16 check in
				// LoadPhoneNumbers.
				xmlw.WriteAttributeString("memory", (i + 1).ToString());

				xmlw.WriteStartElement("number");
				xmlw.WriteString(dp[i].Numero);
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("sms");
				for (int j = 0; j < dp[i].AssociazioneSms.Length; j++)
				{
					// Indexes 0 and 1 become inp-1 and inp-2, index 2 low-credit and index 3
					// sim-expire. Any further entries are not written.
					if (j < 2)
						xmlw.WriteAttributeString(string.Format("inp-{0}", j + 1), (dp[i].AssociazioneSms[j]) ? "1" : "0");
					else if (j == 2)
						xmlw.WriteAttributeString("low-credit", (dp[i].AssociazioneSms[j]) ? "1" : "0");
					else if (j == 3)
						xmlw.WriteAttributeString("sim-expire", (dp[i].AssociazioneSms[j]) ? "1" : "0");
				}
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("options");
				xmlw.WriteAttributeString("remote", (dp[i].AccessoRemoto) ? "1" : "0");
				xmlw.WriteAttributeString("clip1", (dp[i].Clip_Telecomando1) ? "1" : "0");
				xmlw.WriteAttributeString("clip2", (dp[i].Clip_Telecomando2) ? "1" : "0");
				xmlw.WriteEndElement();

				xmlw.WriteEndElement();
			}
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("gsm-line");

			xmlw.WriteStartElement("time-fault");
			// These first two gsm-line values come from dp directly, while the ones below come
			// from dp.OpzioniLinee. The loader writes all of them into OpzioniLinee.
			xmlw.WriteAttributeString("val", dp.RitardoAnomaliaGsm.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("credit-control");
			xmlw.WriteAttributeString("val", (dp.ControlloCredito) ? "1" : "0");
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("credit-threshold");
			xmlw.WriteAttributeString("val", dp.SogliaCredito.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("sim-expire");
			xmlw.WriteAttributeString("enabled", (dp.OpzioniLinee.ScadenzaSimAbilitata) ? "1" : "0");
			// The date is written with the current culture's default format, and
			// LoadGsmLineOptions reads it back with DateTime.Parse.
			xmlw.WriteAttributeString("val", dp.OpzioniLinee.ScadenzaSim.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("auto-sim-expire");
			xmlw.WriteAttributeString("val", (dp.OpzioniLinee.ScadenzaAutomatica) ? "1" : "0");
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("auto-increment");
			xmlw.WriteAttributeString("val", dp.OpzioniLinee.IncrementoScadenza.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteEndElement();

			xmlw.WriteStartElement("outputs");
			for (int i = 0; i < dp.Outputs.Length; i++)
			{
				xmlw.WriteStartElement("output");
				// Output numbers are i + 1, and LoadOutputs accepts only 1 and 2, so only the
				// first two outputs can be read back.
				xmlw.WriteAttributeString("number", (i + 1).ToString());

				xmlw.WriteStartElement("event");
				// Enums are written as integers, but the loader maps anything other than "0" to 1.
				// A value of 2 would therefore load back as 1.
				xmlw.WriteAttributeString("val", ((int)dp.Outputs[i].Evento).ToString());
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("off-state");
				xmlw.WriteAttributeString("val", ((int)dp.Outputs[i].StatoRiposo).ToString());
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("type");
				xmlw.WriteAttributeString("val", ((int)dp.Outputs[i].TipoUscita).ToString());
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("pulse-length");
				xmlw.WriteAttributeString("val", dp.Outputs[i].DurataImpulso.ToString());
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("input");
				xmlw.WriteAttributeString("val", dp.Outputs[i].IngressoReazione.ToString());
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("clip-function");
				xmlw.WriteAttributeString("val", (dp.Outputs[i].FunzioneClip) ? "1" : "0");
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("sms-on");
				xmlw.WriteString(dp.Outputs[i].CodiceSmsOn);
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("sms-off");
				xmlw.WriteString(dp.Outputs[i].CodiceSmsOff);
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("command-on");
				xmlw.WriteString(dp.Outputs[i].DescrizioneComandoOn);
				xmlw.WriteEndElement();

				xmlw.WriteStartElement("command-off");
				xmlw.WriteString(dp.Outputs[i].DescrizioneComandoOff);
				xmlw.WriteEndElement();

				xmlw.WriteEndElement();
			}
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("general");
			for (int i = 0; i < dp.Ingressi.Length; i++)
			{
				xmlw.WriteStartElement("input");
				// Input types are i + 1, and LoadGeneralParams accepts only 1 and 2.
				xmlw.WriteAttributeString("type", (i + 1).ToString());
				xmlw.WriteAttributeString("val", ((int)dp.Ingressi[i]).ToString());
				xmlw.WriteEndElement();
			}

			xmlw.WriteStartElement("sms-number-1");
			xmlw.WriteAttributeString("val", dp.NumeroSms1.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("sms-number-2");
			xmlw.WriteAttributeString("val", dp.NumeroSms2.ToString());
			xmlw.WriteEndElement();

			xmlw.WriteStartElement("block-input");
			xmlw.WriteAttributeString("val", (dp.IngressoBlocco) ? "1" : "0");
			xmlw.WriteEndElement();

			xmlw.WriteEndElement();

			//Chiusura tag "programming-data"
			xmlw.WriteEndElement();

			//Chiusura tag "data"
			xmlw.WriteEndElement();

			//Chiusura tag "programming-file"
			xmlw.WriteEndElement();

			// Close also closes the underlying StreamWriter and releases the file.
			xmlw.Flush();
			xmlw.Close();
		}
		#endregion

		#region Gestori eventi di interfaccia
		/// <summary>
		/// Enter moves focus to the next tab stop and wraps around. Characters 8 (backspace) and 12
		/// pass through, and any other key outside '0' to '9' is rejected by setting Handled.
		/// </summary>
		private void TextBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
			else if (e.KeyChar == (char)8 || e.KeyChar == (char)12)
			{
				return;
			}
			else if (e.KeyChar < '0' || e.KeyChar > '9')
				e.Handled = true;
		}

		/// <summary>
		/// Normalizes only text that was typed in, not a list selection. For example, "0039"
		/// becomes "39" and then "+39". "+39" is left as it is, and empty text becomes "+".
		/// </summary>
		private void ComboBoxPrefisso_LostFocus(object sender, EventArgs e)
		{

			if (ComboBoxPrefisso.SelectedIndex != -1)
				return;

			if (ComboBoxPrefisso.Text.StartsWith("00"))
			{
				ComboBoxPrefisso.Text = ComboBoxPrefisso.Text.Substring(2);
			}

			if (!ComboBoxPrefisso.Text.StartsWith("+"))
			{
				ComboBoxPrefisso.Text = "+" + ComboBoxPrefisso.Text;
			}
		}

		/// <summary>
		/// Allows digits, Enter, codes 8 and 12, and a single leading '+'.
		/// </summary>
		private void ComboBoxPrefisso_KeyPress(object sender, KeyPressEventArgs e)
		{
			ComboBox cb = (ComboBox)sender;

			if (e.KeyChar == '\r')
			{
				SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
			else if (e.KeyChar == (char)8 || e.KeyChar == (char)12)
			{
				return;
			}
			else if (e.KeyChar == '+')
			{
				// A '+' is always accepted when the box is empty or all its text is selected,
				// because it then replaces everything.
				if (cb.SelectionLength == cb.Text.Length || cb.Text.Length == 0)
					return;

				// Otherwise a '+' is rejected if one is already present or the caret is not at the
				// start. For example, with "39" and the caret at 0 it is accepted, giving "+39";
				// with the caret at 2 it is rejected.
				if (cb.Text.IndexOf("+") >= 0)
					e.Handled = true;

				if (cb.SelectionStart > 0)
					e.Handled = true;

				return;
			}
			else if (e.KeyChar < '0' || e.KeyChar > '9')
				e.Handled = true;
		}

		/// <summary>
		/// Uses the same digit filter as TextBoxNumero_KeyPress, with codes 8 and 12 handled in
		/// separate branches.
		/// </summary>
		private void TextBoxCodici_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
			else if (e.KeyChar == (char)8)
			{
				return;
			}
			else if (e.KeyChar == (char)12)
			{
				return;
			}
			else if (e.KeyChar < '0' || e.KeyChar > '9')
				e.Handled = true;
		}

		/// <summary>
		/// Only Enter is acted on, by moving focus to the next tab stop; every other key reaches
		/// the control unchanged.
		/// </summary>
		private void Control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
		}

		/// <summary>
		/// Same Enter-to-next-control behaviour as Control_KeyPress, with no filtering of other
		/// keys.
		/// </summary>
		private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
		}
		#endregion
	}
}
