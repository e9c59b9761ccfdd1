/*
 * Returns the card number as lowercase hexadecimal with no padding, for example 123456789 as
 * "75bcd15"; a negative number yields sixteen two's-complement digits.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To hexadecimal.
    /// </summary>
    public class ToHex : Parser
    {
        public override string Description
        {
            get { return "To hexadecimal"; }
        }

        public override string DescriptionCn
        {
            get { return "转换成16进制"; }
        }
        public override string DescriptionTw
        {
            get { return "轉換成16進制"; }
        }

        public override string ParseCardId(long originalId)
        {
            return System.Convert.ToString(originalId, 16);
        }
    }

}
