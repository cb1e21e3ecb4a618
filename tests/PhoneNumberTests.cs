/*
 * Checks the two PhoneNumber rules the title mark and the page fields depend on. Equals must
 * notice a change in any one of its five members. CopyTo must copy values into the destination's
 * own AssociazioneSms array, never hand it the source's array.
 */
using System;
using Xunit;

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// The rules that the title mark and the page fields rest on.
    /// </summary>
    public class PhoneNumberTests
    {
        [Theory]
        [InlineData("Numero")]
        [InlineData("AssociazioneSms")]
        [InlineData("AccessoRemoto")]
        [InlineData("Clip_Telecomando1")]
        [InlineData("Clip_Telecomando2")]
        public void Equals_SeesADifferenceInEachMember(string member)
        {
            PhoneNumber a = new PhoneNumber();
            PhoneNumber b = new PhoneNumber();
            Assert.True(a.Equals(b));
            // Exactly one member of b changes in each case, so a failure points to the member that
            // Equals ignores.
            switch (member)
            {
                case "Numero": b.Numero = "1"; break;
                case "AssociazioneSms": b.AssociazioneSms[3] = true; break;
                case "AccessoRemoto": b.AccessoRemoto = true; break;
                case "Clip_Telecomando1": b.Clip_Telecomando1 = true; break;
                case "Clip_Telecomando2": b.Clip_Telecomando2 = true; break;
            }
            Assert.False(a.Equals(b));
        }

        [Fact]
        public void CopyTo_FillsTheDestination_WhichKeepsItsOwnArray()
        {
            PhoneNumber source = new PhoneNumber();
            source.Numero = "3331234567";
            source.AssociazioneSms[2] = true;
            source.AccessoRemoto = true;
            source.Clip_Telecomando2 = true;
            PhoneNumber dest = new PhoneNumber();
            bool[] destArray = dest.AssociazioneSms;

            source.CopyTo(dest);
            Assert.True(dest.Equals(source));
            // The destination keeps the same array object, and a later change in the source does
            // not reach it, so the two never share storage.
            Assert.Same(destArray, dest.AssociazioneSms);
            source.AssociazioneSms[0] = true;
            Assert.False(dest.AssociazioneSms[0]);
        }
    }
}
