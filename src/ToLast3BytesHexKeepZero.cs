/*
 * Returns the three lowest bytes of the card number as exactly six lowercase hex digits, keeping
 * leading zeros and dropping any higher bytes.
 */
#region

using System;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// To: Hexadecimal, Last 3 bytes, add zero if not against. <br>
    /// 转换成16进制，取最低位3字节，不足则补0。<br>
    /// 如：原始数据 269208853，<br>
    /// 16进制为 10 0B CD 15，<br>
    /// 取最低位3字节 0B CD 15
    /// </summary>
    public class ToLast3BytesHexKeepZero : Parser
    {
        public override String Description
        {
            get
            {
                return "Convert it into Hexadecimal, then get the lowest 3 bytes, add zero if not enough . <br>" +
                       "such as: original data-> 269208853 , <br>" +
                       "to hexadecimal->10 0B CD 15 , <br>"+
                       "get the lower 3 bytes-> 0B CD 15"; 
            }
        }

        public override String DescriptionCn
        {
            get
            {
                return "转换成16进制，取最低位3字节，不足则补0。<br>" +
                       "如：原始数据 269208853，<br>" +
                       "16进制为 10 0B CD 15，<br>"+
                       "取最低位3字节 0B CD 15";
            }
        }
        public override String DescriptionTw
        {
            get
            {
                return "轉換成16進制，取最低位3字節，不足則補0。<br>"+
                       "如：原始數據 269208853，<br>"+
                       "16進制為 10 0B CD 15，<br>"+
                       "取最低位3字節 0B CD 15";
            }
        }
        public override String ParseCardId(Int64 originalId)
        {
            // 269208853 is 0x100BCD15: the top byte 0x10 is dropped and the zero of 0x0B is kept,
            // giving "0bcd15". 0x1000000 gives "000000" and 0xAB gives "0000ab".
            return GetLastBytesToHexStringKeepZero(originalId, 3);
        }
    }
}
