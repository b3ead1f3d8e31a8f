/*
 * Checks Test_Kl and PlatKlice against fixed keys: two known check values, one accepted and two
 * rejected keys, and the exceptions raised when a key has only three groups or a non-digit.
 */
using Xunit;

namespace WELROFEN
{
    public class TestTests
    {
        [Fact]
        public void Test_Kl_GivesCheckValue()
        {
            Test t = new Test();
            // The key that PlatKlice accepts yields 10 here, pairing a known check value with an
            // accepted key.
            Assert.Equal(10, t.Test_Kl("1234-2000-3000-3776"));
            Assert.Equal(3681, t.Test_Kl("0001-0020-0300-4000"));
        }

        [Fact]
        public void PlatKlice_AcceptsExampleAndRejectsBadKeys()
        {
            Test t = new Test();
            Assert.True(t.PlatKlice("1234-2000-3000-3776"));
            Assert.False(t.PlatKlice("1111-2222-3333-4444"));
            Assert.False(t.PlatKlice("2000-2000-3000-3010"));
        }

        [Fact]
        public void MalformedKeysThrow()
        {
            Test t = new Test();
            Assert.Throws<System.ArgumentOutOfRangeException>(() => t.Test_Kl("1234-2000-3000"));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => t.PlatKlice("1234-2000-3000"));
            Assert.Throws<System.FormatException>(() => t.Test_Kl("12a4-2000-3000-3776"));
            Assert.Throws<System.FormatException>(() => t.PlatKlice("12a4-2000-3000-3776"));
        }
    }
}
