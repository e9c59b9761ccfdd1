namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To: last 2 bytes of original card numberr, then convert them into decimal format.
    /// 取最低位2字节，再转换成10进制。
    /// 如：原始数据 123456789，16进制为 07 5B CD 15，取最低位2字节 CD 15，再转成10进制 52501。
    /// </summary>
    public class ToLast2Bytes : Parser
    {
        /// <summary>
        /// The description text says 3 bytes in its example, but this parser takes 2.
        /// </summary>
        public override string Description
        {
            get { return "取最低位2字节，再转换成10进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD 15，再转成10进制 52501。"; }
        }
        public override string DescriptionCn
        {
            get { return "取最低位2字节，再转换成10进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD 15，再转成10进制 52501。"; }
        }
        public override string DescriptionTw
        {
            get { return "取最低位2字节，再转换成10进制。如：原始数据 123456789，16进制为 07 5B CD 15，取最低位3字节 CD 15，再转成10进制 52501。"; }
        }

        public override string ParseCardId(long originalId)
        {
            // Only the low 16 bits are kept, so the result is in the range 0 to 65535; 123456789
            // gives 52501.
            return GetLastBytesToDecString(originalId, 2);
        }
    }

}
