/*
 * Returns the card number in lowercase hex, padded to whole bytes.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To hexadecimal, keep the first byte 0.
    /// </summary>
    public class ToHexKeepZero : Parser
    {
        public override string Description
        {
            get { return "To hexadecimal, keep the first byte 0."; }
        }

        public override string DescriptionCn
        {
            get { return "转换成16进制,保留第一位0."; }
        }
        public override string DescriptionTw
        {
            get { return "轉換成16進制,保留第一位0."; }
        }

        public override string ParseCardId(long originalId)
        {
            // Only an odd digit count gets a leading zero: 123456789 gives "075bcd15", while
            // 0xABCD stays "abcd".
            return HexStringPadZero(System.Convert.ToString(originalId, 16));
        }
    }

}
