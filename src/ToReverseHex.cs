/*
 * Reverses the byte order of the card number's hex form and returns it as lowercase hex.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Output hexadecimal number after been reversed.<br>
    /// 反转之后，16进制输出。<br>
    /// 如：原始数据 123456789，<br>
    /// 16进制为 07 5B CD 15-->15 CD 5B 07，<br>
    /// 再16进制输出 15CD5B07
    /// </summary>
    public class ToReverseHex : Parser
    {
        public override string Description
        {
            get { return "Output hexadecimal number after been reversed.<br>"+
                "such as: original data-> 123456789，<br>"+
                "to hexadecimal-> 07 5B CD 15-->15 CD 5B 07，<br>"+
                "then output in hexadecimal-> 15CD5B07"; }
        }

        public override string DescriptionCn
        {
            get { return "反转之后，16进制输出。<br>"+
                "如：原始数据 123456789，<br>"+
                "16进制为 07 5B CD 15-->15 CD 5B 07，<br>"+
                "再16进制输出 15CD5B07";  }
        }
        public override string DescriptionTw
        {
            get { return "反轉之后，16進制輸出。<br>"+
                "如：原始數據 123456789，<br>"+
                "16進制為 07 5B CD 15-->15 CD 5B 07，<br>"+
                "再16進制輸出 15CD5B07";  }
        }

        public override string ParseCardId(long originalId)
        {
            // 123456789 gives "075bcd15" after padding to whole bytes and "15cd5b07" once
            // reversed. Zeros that reach the front through the reversal are kept, so 0x5BCD00
            // gives "00cd5b".
            return GetReverseToHexString(originalId);
        }
    }
}
