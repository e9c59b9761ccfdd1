/*
 * Returns the last six decimal digits of the card number, padded on the left with zeros to six
 * characters.
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To last 6 bits, complement 0 if not 6 bits.<br>
    /// 将原始卡号，取后6位数字。<br>
    /// 如：原始数据 123456789，<br>
    /// 取后6位数字 456789。
    /// </summary>
    public class ToLast6Bits : Parser
    {
        public override string Description
        {
            get { return "Get the last 6 bits of the original card. <br> "+
                "such as: original data->123456789 , <br>" +
                "get last 6 bits ->456789."; }
        }

        public override string DescriptionCn
        {
            get { return "将原始卡号，取后6位数字。<br>"+
                "如：原始数据 123456789，<br>"+
                "取后6位数字 456789。";  }
        }
        public override string DescriptionTw
        {
            get { return "將原始卡號，取后6位數字。<br>"+
                "如：原始數據 123456789，<br>"+
                "取后6位數字 456789。";  }
        }

        public override string ParseCardId(long originalId)
        {
            return ChangeCard(originalId);
        }

        private static string ChangeCard(long originalId)
        {
            // 123456789 gives "456789" and 42 gives "000042"; digits above the sixth are dropped,
            // so 1000000 gives "000000".
            return GetLastBitsToStringKeepZero(originalId, 6);
        }

    }
}
