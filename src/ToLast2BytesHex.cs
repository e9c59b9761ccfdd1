/*
 * Returns the two lowest bytes of the card number in lowercase hex with leading zeros trimmed.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Last 2 bytes,convert it into hex without 0.
    /// 取最低位2字节，再转换成16进制,不保留0。
    /// 如：原始数据 123456789，16进制为 07 5B CD 15，取最低位2字节 CD15
    /// </summary>
    public class ToLast2BytesHex : Parser
    {
        public override string Description
        {
            get { return "取最低位2字节，再转换成16进制,不保留0。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }

        public override string DescriptionCn
        {
            get { return "取最低位2字节，再转换成16进制,不保留0。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }
        public override string DescriptionTw
        {
            get { return "取最低位2字节，再转换成16进制,不保留0。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 gives "cd15"; 0x10ABC gives "0abc" and then "abc", and a number whose low
            // two bytes are zero gives an empty string.
            return GetLastBytesToHexString(originalId, 2);
        }
    }

}
