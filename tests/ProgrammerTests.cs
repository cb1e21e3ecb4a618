/*
 * Drives Leggi, Programma and the clock through the Programmer held in MainForm's "programmer"
 * field. The form's serial port is pointed at a DeviceLink. Buffer carries the data both ways: it
 * is set before programming and replaced by a read. The cases are a full write-then-read round
 * trip, a clock set followed by a read, a silent device, a missing port and a buffer of the wrong
 * size.
 */
using System.Windows.Forms;
using Xunit;

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// Leggi, Programma and the clock through the Programmer that MainForm creates, against the
    /// dialer stand-in. The Full* methods run on the test's thread, so the form's handler and its
    /// message boxes run there too.
    /// </summary>
    public class ProgrammerTests
    {
        static Programmer ProgrammerOf(MainForm form, DeviceLink link)
        {
            // The port has to be set on the form's SerialPort before the programmer is used. The
            // programmer is taken from the form rather than built, so results arrive through the
            // form's own handlers.
            form.SerialPort.PortName = link.Port;
            return Ui.Get<Programmer>(form, "programmer");
        }

        [Fact]
        public void Programma_ThenLeggi_GivesBackTheSameImage()
        {
            using (DeviceLink link = new DeviceLink(true))
            using (MainForm form = Ui.Open())
            {
                Programmer programmer = ProgrammerOf(form, link);
                byte[] image = MainFormTests.Sample().Serialize();
                programmer.Buffer = image;
                Assert.Equal(new[] { "Programmazione eseguita con successo." }, Ui.Answering(programmer.FullProgramming));

                // A blank image of the same size replaces the written one, so an equal Buffer
                // after the read can only have come from the device.
                programmer.Buffer = new DataProgramming().Serialize();
                Assert.Equal(new[] { "Lettura eseguita con successo." }, Ui.Answering(programmer.FullReading));
                Assert.Equal(image, programmer.Buffer);
                // The read is also loaded into the form: the first memory's number appears and the
                // title is marked, because the data now differs from the unedited programming.
                Assert.Equal("3331234567", Ui.Get<TextBox>(form, "TextBoxNumeroTelefonico").Text);
                Assert.EndsWith("*", form.Text);
            }
        }

        [Fact]
        public void ClockRead_AfterClockSet_GivesTheTimeSet()
        {
            using (DeviceLink link = new DeviceLink(true))
            using (MainForm form = Ui.Open())
            using (ClockSettings clock = new ClockSettings(form))
            {
                Programmer programmer = ProgrammerOf(form, link);
                // Registers this dialog in the form's "clk_setForm" field, so the clock results
                // are expected in its label.
                Ui.Set(form, "clk_setForm", clock);
                // Read back, these five bytes give "17/05/2030 08:09": 17 becomes the day, 5 the
                // month, 30 the year 2030, 8 the hour and 9 the minute.
                programmer.Buffer = new byte[] { 17, 5, 30, 8, 9 };
                Assert.Empty(Ui.Answering(programmer.FullClockProgramming));
                // The label is emptied so that the text checked below can only come from the read.
                clock.SetText("");

                programmer.Buffer = null;
                Assert.Empty(Ui.Answering(programmer.FullClockReading));
                Assert.Equal("17/05/2030 08:09", Ui.Get<Label>(clock, "LabelOrologio").Text);
            }
        }

        [Fact]
        public void Leggi_WithNothingAnswering_EndsWithTheTimeoutMessage()
        {
            // Per the test name, a DeviceLink built with false sends no replies, so the read has
            // to end in the timeout message.
            using (DeviceLink link = new DeviceLink(false))
            using (MainForm form = Ui.Open())
            {
                Programmer programmer = ProgrammerOf(form, link);
                programmer.Buffer = new DataProgramming().Serialize();
                Assert.Equal(new[] { "Errore di timeout. Verificare la connessione del dispositivo al PC." },
                    Ui.Answering(programmer.FullReading));
            }
        }

        [Theory]
        [InlineData(false, 870, "Errore apertura porta. La porta seriale è già in uso da un'altra applicazione oppure non è presente nel sistema.")]
        [InlineData(true, 900, "Si è verificato un errore durante la programmazione.")]
        public void Programma_ReportsAMissingPortAndARefusedWrite(bool portExists, int size, string message)
        {
            using (DeviceLink link = new DeviceLink(true))
            using (MainForm form = Ui.Open())
            {
                Programmer programmer = ProgrammerOf(form, link);
                if (!portExists)
                    form.SerialPort.PortName = link.Port + "-assente";
                // An 870-byte buffer matches the image size, so only the missing port fails it. A
                // 900-byte buffer is written to an existing port and ends with the programming
                // error instead.
                programmer.Buffer = new byte[size];
                Assert.Equal(new[] { message }, Ui.Answering(programmer.FullProgramming));
            }
        }
    }
}
