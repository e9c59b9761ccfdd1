/*
 * Returns the four lowest bytes of the card number as an unpadded decimal number from 0 to
 * 4294967295.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Get last 4 bytes, then convert them into decimal format.<br>
    /// 取后4字节，然后转成10进制。<br>
    /// 如：原始数据 -> 8859462605，<br>
    /// 16进制为->2 10 10 AB CD，<br>
    /// 取最低位4字节->10 10 AB CD，<br>
    /// 转成10进制-> 269528013
    /// </summary>
    public class ToLast4Bytes : Parser
    {
        public override string Description
        {
            get { return "Get last 4 bytes, then convert them into decimal format.<br>"+
                "such as: original data-> 8859462605 , <br>"+
                "to hexadecimal-> 2 10 10 AB CD , <br>"+
                "get the lower 4 bytes-> 10 10 AB CD , <br> "+
                "to decimal->269528013"; }
        }
        public override string DescriptionCn
        {
            get { return "取后4字节，然后转成10进制。<br>"+
                "如：原始数据 -> 8859462605，<br>"+
                " 16进制为->2 10 10 AB CD，<br>"+
                " 取最低位4字节->10 10 AB CD，<br>"+
                " 转成10进制-> 269528013";  }
        }
        public override string DescriptionTw
        {
            get
            {
                return "取后4字節，然后轉成10進制。<br>"+
                    "如：原始數據 -> 8859462605，<br>"+
                    " 16進制為->2 10 10 AB CD， <br>"+
                    "取最低位4字節->10 10 AB CD，<br>"+
                    " 轉成10進制-> 269528013"; 
            }
        }

        public override string ParseCardId(long originalId)
        {
            // 8859462605 is 0x21010ABCD; dropping the fifth byte leaves 0x1010ABCD, printed as
            // "269528013". A number below 4294967296 comes back unchanged, and 4294967296 itself
            // gives "0".
            return GetLastBytesToDecString(originalId, 4);
        }
    }
}
