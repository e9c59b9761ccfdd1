/*
 * Reads the card number's hex form as a signed 32-bit value and prints that value in decimal.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Convert into double-byte decimal, that is Int32.
    /// </summary>
    public class ToInt32 : Parser
    {
        public override string Description
        {
            get { return "Convert into double-byte decimal, that is Int32."; }
        }

        public override string DescriptionCn
        {
            get { return "转换成双字节的十进制，即Int32。"; }
        }
        public override string DescriptionTw
        {
            get { return "轉換成雙字節的十進制，即Int32。"; }
        }

        public override string ParseCardId(long originalId)
        {
            var originalIdHex = System.Convert.ToString(originalId, 16);
            try
            {
                // Up to eight hex digits parse, and a set top bit gives a negative result, so
                // 4294967295 ("ffffffff") becomes "-1". More digits overflow Int32, and the catch
                // then returns the number unchanged in decimal.
                return System.Convert.ToString(int.Parse(originalIdHex, System.Globalization.NumberStyles.HexNumber));
            }
            catch (System.Exception)
            {
                return string.Format("{0}", originalId);
            }
        }
    }

}
