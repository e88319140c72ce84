/*
 * Xunit facts that pin CheckDigit results on fixed ten- and eleven-digit inputs; the tests share
 * no state.
 */
using Xunit;

namespace Prüfzifferrechner
{
    public class CheckDigitTests
    {
        [Fact]
        public void GenerateDigitGivesTheCheckDigitOfARealId()
        {
            Assert.Equal(1, CheckDigit.GenerateDigit(4137355924));
        }

        [Fact]
        public void IsNumberValidAcceptsARealId()
        {
            Assert.True(CheckDigit.IsNumberValid(51238696781));
        }

        [Fact]
        public void ASumEndingInZeroGivesTheDigitZero()
        {
            // 1 + 9 = 10
            Assert.Equal(0, CheckDigit.GenerateDigit(1000000090));
        }

        [Fact]
        public void GenerateDigitLeavesTheEleventhDigitOut()
        {
            // Appending 9 to 4137355924 leaves the expected digit at 1.
            Assert.Equal(1, CheckDigit.GenerateDigit(41373559249));
        }

        [Fact]
        public void IsNumberValidRejectsAWrongLastDigit()
        {
            // These are the ten leading digits from the first test, whose digit is 1, followed by
            // a 2.
            Assert.False(CheckDigit.IsNumberValid(41373559242));
        }
    }
}
