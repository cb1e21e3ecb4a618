using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// The main window's jobs: pages, title mark, the memory image and the .mlk files.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>A programming with every part set to values the image and the file keep.</summary>
        internal static DataProgramming Sample()
        {
            // Fills the first and last phone memories, an SMS text, two outputs, the line options,
            // the levels and the flags, so that a round trip through the image or the file would
            // catch any field that was dropped.
            DataProgramming dp = new DataProgramming();
            dp[0].Numero = "3331234567";
            dp[0].AssociazioneSms[1] = true;
            dp[0].AccessoRemoto = true;
            dp[15].Numero = "0298765432";
            dp[15].AssociazioneSms[3] = true;
            dp[15].Clip_Telecomando2 = true;
            dp.MessaggiSms[1] = "FINE FURTO";
            dp.Outputs[0].TipoUscita = TIPO_USCITA.IMPULSIVA;
            dp.Outputs[0].DurataImpulso = 5;
            dp.Outputs[0].IngressoReazione = 2;
            dp.Outputs[0].FunzioneClip = true;
            dp.Outputs[0].CodiceSmsOn = "APRI";
            dp.Outputs[0].CodiceSmsOff = "CH";
            dp.Outputs[0].DescrizioneComandoOn = "Cancello aperto";
            dp.Outputs[0].DescrizioneComandoOff = "Chiuso";
            dp.Outputs[1].TipoUscita = TIPO_USCITA.IMPULSIVA;
            dp.Outputs[1].DurataImpulso = 2;
            dp.Outputs[1].StatoRiposo = STATO_RIPOSO.ON;
            // The line options are edited through a local copy and then assigned back, so the
            // changes reach dp even if OpzioniLinee returns a copy.
            LineOption lo = dp.OpzioniLinee;
            lo.RitardoAnomaliaGsm = 30;
            lo.ControlloCredito = true;
            lo.SogliaCredito = 7;
            lo.ScadenzaSimAbilitata = true;
            lo.ScadenzaSim = new DateTime(2000, 3, 31);
            lo.ScadenzaAutomatica = true;
            lo.IncrementoScadenza = 6;
            dp.OpzioniLinee = lo;
            dp.LivelloAudioIn = 5;
            dp.LivelloAudioOut = 1;
            dp.NumeroSms1 = 3;
            dp.NumeroSms2 = 2;
            dp.IngressoBlocco = true;
            dp.NoAccessoRemotoTotale = true;
            dp.UnitaGsm = true;
            dp.NumeroImpianto = "123456";
            dp.PrefissoInternazionale = "+41";
            dp.Versione = TIPO_VERSIONE.INGLESE;
            dp.Ingressi[1] = TIPO_INGRESSO.NA;
            return dp;
        }

        /// <summary>
        /// A freshly opened window is titled as a new programming and carries no change mark.
        /// </summary>
        [Fact]
        public void MainWindow_Loads_AsNewProgramming()
        {
            using (MainForm form = Ui.Open())
            {
                Assert.Equal("Programmatore ZALRETEC / LINK DIN - [ Nuovo ]", form.Text);
            }
        }

        [Fact]
        public void EditedField_MarksTitle_AndUndoingTheEditRemovesTheMark()
        {
            using (MainForm form = Ui.Open())
            {
                TextBox titolo = Ui.Get<TextBox>(form, "TextBoxTitolo");
                titolo.Text = "Condominio";
                // Once the title differs from the unedited programming, the "*" mark appears.
                // Emptying the field again removes it, so the mark follows whether the data
                // differs, not whether any edit took place.
                Assert.Equal("Programmatore ZALRETEC / LINK DIN - [ Nuovo ]*", form.Text);
                titolo.Text = "";
                Assert.Equal("Programmatore ZALRETEC / LINK DIN - [ Nuovo ]", form.Text);
            }
        }

        [Fact]
        public void EditingPhoneMemoryAndOutput_UpdatesTheirGridRows()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Get<ToolStripButton>(form, "TSButtonNumeri").PerformClick();
                DataGridView numeri = Ui.Get<DataGridView>(form, "GridViewNumeri");
                // Selecting row 2 puts the page fields on the third phone memory, so the edits
                // below must appear in that row. In this case checkbox index 3 shows up in cell 4.
                numeri.CurrentCell = numeri.Rows[2].Cells[0];
                Ui.Get<TextBox>(form, "TextBoxNumeroTelefonico").Text = "0612345678";
                Ui.Get<CheckBox[]>(form, "CheckBoxSms")[3].Checked = true;
                Assert.Equal("0612345678", numeri.Rows[2].Cells[0].Value);
                Assert.Equal("Sì", numeri.Rows[2].Cells[4].Value);

                // On the outputs page the first output is edited by default, and its SMS-on code
                // appears in column 5 of row 0.
                Ui.Get<ToolStripButton>(form, "TSButtonOpzioniUscite").PerformClick();
                Ui.Get<TextBox>(form, "TextBoxSmsOn").Text = "APRI";
                Assert.Equal("APRI", Ui.Get<DataGridView>(form, "GridViewUscite").Rows[0].Cells[5].Value);
            }
        }

        [Fact]
        public void Exit_AsksToSaveChanges_ThenToQuit()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Get<TextBox>(form, "TextBoxNome").Text = "Rossi";
                // Every prompt is answered No: the save question comes first, then the quit
                // question, and refusing to quit leaves the window visible.
                var texts = Ui.Answering(form.Close, text => DialogResult.No);
                Assert.Equal(new[] { "Salvare le modifiche apportate?", "Si vuole uscire dal programma?" }, texts);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Exit_WithTheSaveDialogCancelled_StaysOpenWithoutAskingToQuit()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Get<TextBox>(form, "TextBoxNome").Text = "Rossi";
                // As the test name says, the save question ends cancelled; the quit question is
                // then never asked and the window stays open.
                var texts = Ui.Answering(form.Close);
                Assert.Equal(new[] { "Salvare le modifiche apportate?" }, texts);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void EachSmsMessage_SitsInTheFirstColumnOfItsTable()
        {
            using (MainForm form = Ui.Open())
            {
                TableLayoutPanel[] tables = Ui.Get<TableLayoutPanel[]>(form, "TableLayoutMessaggio");
                TextBox[] boxes = Ui.Get<TextBox[]>(form, "TextBoxMessaggio");
                // Each message box has to be at column 0, row 1 of the table with the same index.
                for (int i = 0; i < tables.Length; i++)
                    Assert.Equal(new TableLayoutPanelCellPosition(0, 1), tables[i].GetCellPosition(boxes[i]));
            }
        }

        [Fact]
        public void SerializeThenDeserialize_GivesBackAnEqualProgramming()
        {
            DataProgramming dp = Sample();
            byte[] image = dp.Serialize();
            DataProgramming read = new DataProgramming();
            read.Deserialize(image);
            // The memory image is always 870 bytes long; ProgrammerTests relies on this size when
            // it writes a 900-byte buffer.
            Assert.Equal(870, image.Length);
            Assert.True(read.Equals(dp));
        }

        [Fact]
        public void SavedFile_OpensAgainEqual()
        {
            string file = Path.GetTempFileName();
            using (MainForm form = Ui.Open())
            {
                DataProgramming dp = Sample();
                dp.Titolo = "Condominio";
                dp.Nome = "Rossi";
                dp.Email = "rossi@example.org";
                // The same version string, "1.0.0", is given for both saving and loading. A file
                // that carries a different version is refused, as the next test shows.
                Ui.Call(form, "SaveProgrammingFile", file, dp, "1.0.0");
                DataProgramming opened = (DataProgramming)Ui.Call(form, "LoadProgrammingFile", file, "1.0.0");
                Assert.True(opened.Equals(dp));
            }
            File.Delete(file);
        }

        [Theory]
        [InlineData("<?xml version=\"1.0\"?><programming-file><name>ZALRETEC</name><version>2.0.0</version><data/></programming-file>")]
        [InlineData("not a programming file")]
        public void FileOfAnotherVersionOrNotXml_IsRefusedWithAMessage(string content)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            using (MainForm form = Ui.Open())
            {
                object result = null;
                var texts = Ui.Answering(() => result = Ui.Call(form, "LoadProgrammingFile", file, "1.0.0"));
                Assert.Null(result);
                Assert.Equal(new[] { "Attenzione! Formato file di programmazione non valido\r\n" }, texts);
            }
            File.Delete(file);
        }

        [Fact]
        public void SaveAfterARefusedOpen_WritesToTheFileStillOpen()
        {
            string good = Path.GetTempFileName();
            string bad = Path.GetTempFileName();
            File.WriteAllText(bad, "not a programming file");
            using (MainForm form = Ui.Open())
            {
                Ui.Call(form, "SaveProgrammingFile", good, Sample(), "1.0.0");
                ToolStripMenuItem open = Ui.Get<ToolStripMenuItem>(form, "MnuOpen");
                // Opening the valid file produces no message at all.
                Assert.Empty(Ui.Answering(open.PerformClick, file: good));
                // The refused file must not become the current file: the save below has to go to
                // the valid one, so the bad file keeps its text and the good one gains the name.
                Ui.Answering(open.PerformClick, file: bad);
                Ui.Get<TextBox>(form, "TextBoxNome").Text = "Rossi";
                Assert.Equal(new[] { "Salvare i dati correnti?" }, Ui.Answering(Ui.Get<ToolStripMenuItem>(form, "MnuSave").PerformClick));
                Assert.Equal("not a programming file", File.ReadAllText(bad));
                Assert.Contains("Rossi", File.ReadAllText(good));
            }
            File.Delete(good);
            File.Delete(bad);
        }
    }
}
