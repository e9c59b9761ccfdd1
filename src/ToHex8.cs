/*
 * Returns the card number as exactly eight lowercase hex digits.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To hexadecimal (8 bit hex sign). 共八位十六进制数。
    /// </summary>
    public class ToHex8 : Parser
    {
        public override string Description
        {
            get { return "To hexadecimal (8 bit hex sign)"; }
        }
        public override string DescriptionCn
        {
            get { return "转换成16进制(共八位)"; }
        }
        public override string DescriptionTw
        {
            get { return "轉換成16進制(共八位)"; }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 gives "75bcd15", which is padded to "075bcd15"; a number needing more
            // digits, such as 0x21010ABCD, keeps its first eight, "21010abc".
            return HexStringPadZeroFor8(System.Convert.ToString(originalId, 16));
        }
    }

}
