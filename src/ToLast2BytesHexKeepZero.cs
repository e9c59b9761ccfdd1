/*
 * Returns the two lowest bytes of the card number as exactly four lowercase hex digits.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Last 2 bytes,convert it into hex, keepzero.
    /// 取最低位2字节，再转换成16进制。
    /// 如：原始数据 123456789，16进制为 07 5B CD 15，取最低位2字节 CD15
    /// </summary>
    public class ToLast2BytesHexKeepZero : Parser
    {
        public override string Description
        {
            get { return "取最低位2字节，再转换成16进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }
        public override string DescriptionCn
        {
            get { return "取最低位2字节，再转换成16进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }
        public override string DescriptionTw
        {
            get { return "取最低位2字节，再转换成16进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD15"; }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 gives "cd15", 0xABC gives "0abc", and 0x10000 gives "0000" because higher
            // bytes are dropped.
            return GetLastBytesToHexStringKeepZero(originalId, 2);
        }
    }

}
