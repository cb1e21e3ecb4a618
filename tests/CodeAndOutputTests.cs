/*
 * Checks that two Code values built with no arguments are equal while one built with true differs
 * from them. Also checks that Output.CopyTo, given its destination by ref, leaves that destination
 * equal to the source.
 */
using Xunit;

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// Comparing access codes and copying outputs.
    /// </summary>
    public class CodeAndOutputTests
    {
        [Fact]
        public void Code_Equals_ComparesCodesThatWereNeverSet()
        {
            Assert.True(new Code().Equals(new Code()));
            Assert.False(new Code().Equals(new Code(true)));
        }

        [Fact]
        public void Output_CopyTo_FillsTheCallersOutput()
        {
            Output source = new Output(EVENTO_USCITA.TELECOMANDO);
            source.CodiceSmsOn = "APRI";
            source.DurataImpulso = 5;
            Output dest = new Output(EVENTO_USCITA.ANOMALIA_GSM);
            source.CopyTo(ref dest);
            Assert.True(dest.Equals(source));
        }
    }
}
