/*
 * Checks Misc's conversions on empty values, on integers passed as longs and on text.
 */
using System;
using TormeNia.Classess;
using Xunit;

namespace TormeNia.Tests
{
    public class MiscTests
    {
        [Fact]
        public void ConversionsGiveZeroOrFalseForEmptyValuesAndReadTextAndNumbers()
        {
            foreach (object empty in new object[] { DBNull.Value, null, "" })
            {
                Assert.Equal(0, Misc.ToInt(empty));
                Assert.Equal(0, Misc.ToDouble(empty));
                Assert.False(Misc.ToBool(empty));
            }

            // Long inputs match how SQLite hands back integer columns.
            Assert.Equal(12, Misc.ToInt(12L));
            Assert.Equal(2028, Misc.ToInt("2028"));
            Assert.Equal(15, Misc.ToDouble(15L));
            Assert.Equal(2.5, Misc.ToDouble("2.5"));

            // Non-text values go through Convert, so any nonzero long is true.
            Assert.True(Misc.ToBool(1L));
            Assert.False(Misc.ToBool(0L));
            Assert.True(Misc.ToBool("True"));
            Assert.True(Misc.ToBool("1"));
            Assert.False(Misc.ToBool("False"));
            Assert.False(Misc.ToBool("0"));
            // Option-list text is neither "1" nor a boolean, so it reads as false rather than
            // throwing.
            Assert.False(Misc.ToBool("Small,Medium,Large"));
        }
    }
}
