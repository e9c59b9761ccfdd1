/*
 * Checks each built-in rule against an exact expected string, mostly for card number 123456789.
 * The edge inputs then go through that same check, and a rule written outside the library is also
 * tested. Each rule is created by reflection, and its ParseCardId output must match exactly.
 */
#region

using System;
using Xunit;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Each rule on its worked example, the branches the rules rest on, and a caller's own rule.
    /// </summary>
    public class ParserTests
    {
        /// <summary>
        /// 123456789 is 0x075BCD15, so ToHex gives 75bcd15, ToLast2Bytes reads 0xCD15 as 52501 and
        /// ToLast3Bytes reads 0x5BCD15 as 6016277.
        /// </summary>
        [Theory]
        [InlineData(typeof(To18), 123456789L, "012345678909152501")]
        [InlineData(typeof(To3And5), 123456789L, "09152501")]
        [InlineData(typeof(ToCutBinR1To3And5), 123456789L, "17359018")]
        [InlineData(typeof(ToHex), 123456789L, "75bcd15")]
        [InlineData(typeof(ToHex8), 123456789L, "075bcd15")]
        [InlineData(typeof(ToHexKeepZero), 123456789L, "075bcd15")]
        [InlineData(typeof(ToInt32), 123456789L, "123456789")]
        [InlineData(typeof(ToKeepOriginal), 123456789L, "123456789")]
        [InlineData(typeof(ToLast2Bytes), 123456789L, "52501")]
        [InlineData(typeof(ToLast2BytesHex), 123456789L, "cd15")]
        [InlineData(typeof(ToLast2BytesHexKeepZero), 123456789L, "cd15")]
        [InlineData(typeof(ToLast3Bytes), 123456789L, "6016277")]
        [InlineData(typeof(ToLast3BytesHex), 123456789L, "5bcd15")]
        [InlineData(typeof(ToLast3BytesHexKeepZero), 269208853L, "0bcd15")]
        [InlineData(typeof(ToLast3BytesKeepZero), 123456789L, "0006016277")]
        [InlineData(typeof(ToLast4Bytes), 8859462605L, "269528013")]
        [InlineData(typeof(ToLast6Bits), 123456789L, "456789")]
        [InlineData(typeof(ToPadLeftLength10), 123456789L, "0123456789")]
        [InlineData(typeof(ToReverse), 123456789L, "365779719")]
        [InlineData(typeof(ToReverseHex), 123456789L, "15cd5b07")]
        public void RuleGivesItsWorkedExample(Type rule, Int64 cardId, String expected)
        {
            // A rule type without a public parameterless constructor throws here, before any
            // comparison is made.
            var parser = (Parser)Activator.CreateInstance(rule);
            Assert.Equal(expected, parser.ParseCardId(cardId));
        }

        /// <summary>
        /// 269208853 is 0x100BCD15, so plain hex gives bcd15 where the keep-zero rule gives 0bcd15.
        /// 16777216 and 65536 have all-zero low bytes and are expected to give empty strings.
        /// ToHex8 keeps the leftmost eight of the nine hex digits of 0x21010ABCD.
        /// </summary>
        [Theory]
        [InlineData(typeof(ToPadLeftLength10), 12345678901L, "2345678901")]
        [InlineData(typeof(ToInt32), 4294967295L, "-1")]
        [InlineData(typeof(ToInt32), 8859462605L, "8859462605")]
        [InlineData(typeof(ToLast3BytesHex), 269208853L, "bcd15")]
        [InlineData(typeof(ToLast3BytesHex), 16777216L, "")]
        [InlineData(typeof(ToLast2BytesHex), 65536L, "")]
        [InlineData(typeof(ToLast6Bits), 42L, "000042")]
        [InlineData(typeof(ToHex8), 8859462605L, "21010abc")]
        public void RuleHandlesEdge(Type rule, Int64 cardId, String expected)
        {
            // Uses the same construct-and-compare path as the worked examples.
            RuleGivesItsWorkedExample(rule, cardId, expected);
        }

        [Fact]
        public void OwnRuleKeepsLeftmostWhenTrimRightIsOff()
        {
            // With overLengthTrimRight off, the twelve-digit input loses its trailing 12 and keeps
            // its leftmost ten digits.
            Assert.Equal("1234567890", new FirstTenDigits().ParseCardId(123456789012L));
        }

        /// <summary>
        /// A caller's own rule: the first ten decimal digits.
        /// </summary>
        private class FirstTenDigits : Parser
        {
            public override String Description { get { return "First ten digits."; } }
            public override String DescriptionCn { get { return "取前10位数字。"; } }
            public override String DescriptionTw { get { return "取前10位數字。"; } }

            public override String ParseCardId(Int64 originalId)
            {
                return FormatByLen(originalId.ToString(), 10, "0", overLengthTrimRight: false);
            }
        }
    }
}
