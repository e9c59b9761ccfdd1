/*
 * Takes the lowest three bytes of the card number and writes them as eight decimal digits: three
 * for the top byte and five for the lower two. The split and padding match the tail that To18
 * appends after the ID.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To 3+5 bits. <br>
    /// 将原始卡号，取最低位3字节，再转换成3+5格式。<br>
    /// 如：原始数据 123456789，<br>
    /// 16进制为 07 5B CD 15，<br>
    /// 取最低位3字节 5B CD 15，<br>
    /// 再转成10进制 09152501。
    /// </summary>
    public class To3And5 : Parser
    {
        public override string Description
        {
            get { return "Get the lowest 3 bytes of the original card, then converted them into 3+5 format. <br> "+
                "such as: original data->123456789 , <br>" +
                "to hexadecimal-> 07 5B CD 15, <br> "+
                "get the lower 3 bytes-> 5B CD 15, <br> " +
                "to decimal->09152501."; }
        }

        public override string DescriptionCn
        {
            get { return "将原始卡号，取最低位3字节，再转换成3+5格式。<br>" +
                "如：原始数据 123456789，<br>" +
                "16进制为 07 5B CD 15，<br>" +
                "取最低位3字节 5B CD 15，<br>"+
                "再转成10进制 091,52501。";  }
        }
        public override string DescriptionTw
        {
            get { return "將原始卡號，取最低位3字節，再轉換成3+5格式。<br>"+
                "如：原始數據 123456789，<br>"+
                "16進制為 07 5B CD 15，<br>"+
                "取最低位3字節 5B CD 15，<br>"+
                "再轉成10進制 091,52501。";  }
        }

        public override string ParseCardId(long originalId)
        {
            return ChangeCard(originalId);
        }

        private static string ChangeCard(long originalId)
        {
            // For 123456789 this is "5bcd15", split into "5b" and "cd15".
            var cid = GetLastBytesToHexStringKeepZero(originalId, 3);
            var sa = cid.Substring(0, 2);
            var sb = cid.Substring(2, 4);
            // 0x5B is 91, which is padded and cut to "091"; one byte never needs more than three
            // digits.
            var sa1 = "000" + System.Convert.ToString(System.Convert.ToInt64(sa, 16));
            var sa2 = sa1.Substring(sa1.Length - 3, 3);
            // 0xCD15 is 52501; two bytes never need more than five digits, and 65535 fits exactly.
            var sb1 = "00000" + System.Convert.ToString(System.Convert.ToInt64(sb, 16));
            var sb2 = sb1.Substring(sb1.Length - 5, 5);
            // The parts are joined with no separator, giving "09152501".
            return sa2 + sb2;
        }
    }
}
