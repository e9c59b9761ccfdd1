/*
 * Turns a card id into an eight-digit string: ParseCardId shifts off the lowest bit, then
 * ChangeCard writes bits 16 to 23 as three zero-padded decimal digits, followed by the low 16 bits
 * as five zero-padded digits.
 */
namespace PrintControl.CardIdParser
{
    public class ToCutBinR1To3And5 : Parser
    {
        #region Implementation of Parser
		///<summary>
        ///将原始数据按照二进制，去掉最右一位，然后做成3+5.即再取第1字节和第2,3字节做成数字
        ///</summary>
		public override string Description { get { return "将原始数据按照二进制，去掉最右一位，然后做成3+5.即再取第1字节和第2,3字节做成数字"; } }

		///<summary>
        ///将原始数据按照二进制，去掉最右一位，然后做成3+5.即再取第1字节和第2,3字节做成数字。保留前段的0。
        ///</summary>
		public override string DescriptionCn { get { return "将原始数据按照二进制，去掉最右一位，然后做成3+5.即再取第1字节和第2,3字节做成数字。保留前段的0。"; } }
        
		///<summary>
        ///將原始數據按照二進制，去掉最右一位，然後再做成3+5。即再取第1字節和第2，3字節，組裝成數字輸出。保留前段0。
        ///</summary>
		public override string DescriptionTw { get { return "將原始數據按照二進制，去掉最右一位，然後再做成3+5。即再取第1字節和第2，3字節，組裝成數字輸出。保留前段0。"; } }

        public override string ParseCardId(long originalId)
        {
            return ChangeCut1BitCard(originalId);
        }

        private string ChangeCut1BitCard(long originalId)
        {
            // Drops the lowest bit before splitting, so 0x2A0003 becomes 0x150001.
            var changeId = originalId >> 1;
            return ChangeCard(changeId);
        }

        private static string ChangeCard(long originalId)
        {
            long highByte = (originalId >> 16) & 0xFF;
            long lowBytes = originalId & 0xFFFF;
            string tmpHigh = "000" + highByte;
            // Prefixing zeros and keeping the last three characters preserves leading zeros; the
            // masked byte is at most 255, so three digits always hold it.
            string tmpHStr = tmpHigh.Substring(tmpHigh.Length - 3, 3);
            string tmpLow = "00000" + lowBytes;
            // The low 16 bits are at most 65535, so five digits hold them; for 0x150001 this gives
            // "021" plus "00001", returning "02100001".
            string tmpLStr = tmpLow.Substring(tmpLow.Length - 5, 5);
            return tmpHStr + tmpLStr;
        }
        #endregion
    }
}
