/*
 * Returns the card number as exactly ten decimal digits.
 */
#region

using System;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To 10 bits, complement 0 if not 10 bits, get last 10 bits if over 10 bits.
    /// </summary>
    public class ToPadLeftLength10 : Parser
    {
        public override String Description
        {
            get { return "Get 10 bits of one decimal number, add 0 in front when it is less than 10 bits, get last 10 bits when it is over 10 bits."; }
        }

        public override String DescriptionCn
        {
            get { return "取10位10进制数，不足10位前面补0，超过10位，取后10位。"; }
        }
        public override String DescriptionTw
        {
            get { return "取10位10進制數，不足10位前面補0，超過10位，取后10位。"; }
        }

        public override String ParseCardId(Int64 originalId)
        {
            // 123456789 becomes "0123456789"; with the default right-side cut, 12345678901 keeps
            // its last ten digits, "2345678901".
            return FormatByLen(originalId.ToString(), 10, "0");
        }
    }
}
