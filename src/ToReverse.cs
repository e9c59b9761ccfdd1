/*
 * Reverses the byte order of the card number's hex form and prints the result in decimal.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Output decimal number after been reversed.<br>
    /// 反转之后，10进制输出。<br>
    /// 如：原始数据 123456789，<br>
    /// 16进制为 07 5B CD 15-->15 CD 5B 07，<br>
    /// 再10进制输出 365779719
    /// </summary>
    public class ToReverse : Parser
    {
        public override string Description
        {
            get { return "Output decimal number after been reversed.<br>"+
                "such as: original data-> 123456789，<br>"+
                "to hexadecimal-> 07 5B CD 15-->15 CD 5B 07，<br>"+
                "then output in decimal-> 365779719"; }
        }

        public override string DescriptionCn
        {
            get { return "反转之后，10进制输出。<br>"+
                "如：原始数据 123456789，<br>"+
                "16进制为 07 5B CD 15-->15 CD 5B 07，<br>"+
                "再10进制输出 365779719";  }
        }
        public override string DescriptionTw
        {
            get { return "反轉之后，10進制輸出。<br>"+
                "如：原始數據 123456789，<br>"+
                "16進制為 07 5B CD 15-->15 CD 5B 07，<br>"+
                "再10進制輸出 365779719"; }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 is "075bcd15" after padding to whole bytes and "15cd5b07" once reversed,
            // giving "365779719". Only the bytes present are swapped, so 0x5BCD15 becomes
            // 0x15CD5B, which is "1428827".
            return GetReverseToDecString(originalId);
        }
    }
}
