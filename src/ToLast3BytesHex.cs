/*
 * Returns the three lowest bytes of the card number in lowercase hex with leading zeros removed.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Get the lowest 3 bytes , then convert them into Hexadecimal. <br>
    /// 取最低位3字节，再转换成16进制，不保留0。<br>
    /// 如：原始数据 123456789，<br>
    /// 16进制为 07 5B CD 15，<br>
    /// 取最低位3字节 5BCD15
    /// </summary>
    public class ToLast3BytesHex : Parser
    {
        public override string Description
        {
            get { return "Get the lowest 3 bytes , then convert them into Hexadecimal without 0。<br>"
                       + "such as: original data-> 123456789，<br>to hexadecimal-> 07 5B CD 15，<br>get the lower 3 bytes-> 5BCD15"; }
        }
        public override string DescriptionCn
        {
            get { return "取最低位3字节，再转换成16进制，不保留0。<br>"+
                "如：原始数据 123456789，<br>"+
                "16进制为 07 5B CD 15，<br>"+
                "取最低位3字节 5BCD15"; }
        }
        public override string DescriptionTw
        {
            get { return "取最低位3字節，再轉換成16進制，不保留0。<br>"+
                "如：原始數據 123456789，<br>"+
                "16進制為 07 5B CD 15，<br>"+
                "取最低位3字節 5BCD15"; }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 gives "5bcd15", while 269208853 gives "0bcd15" and then "bcd15". The
            // length therefore varies from zero to six digits, whereas ToLast3BytesHexKeepZero
            // always returns six.
            return GetLastBytesToHexString(originalId, 3);
        }
    }
}
