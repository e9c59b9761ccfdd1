/*
 * Returns the three lowest bytes of the card number as a decimal number from 0 to 16777215, with
 * no padding, by way of the six-digit hex form of those bytes.
 */
#region

using System;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Get the lowest 3 bytes , then converted them into decimal format. <br>
    /// 取最低位3字节，再转换成10进制。<br>
    /// 如：原始数据 123456789，<br>
    /// 16进制为 07 5B CD 15，<br>
    /// 取最低位3字节 5B CD 15，<br>
    /// 再转成10进制 6016277。
    /// </summary>
    public class ToLast3Bytes : Parser
    {
        public override String Description
        {
            get
            {
                return "Get the lowest 3 bytes , then converted them into decimal format.<br> "+
                       "such as: original data->123456789,<br>" +
                       "to hexadecimal->07 5B CD 15, <br>" +
                       "to hexadecimal->6016277.";
            }
        }

        public override String DescriptionCn
        {
            get
            {
                return "取最低位3字节，再转换成10进制。<br>" +
                       "如：原始数据 123456789，<br>" +
                       "16进制为 07 5B CD 15，<br>" +
                       "取最低位3字节 5B CD 15，<br>"+
                       "再转成10进制 6016277。";
            }
        }
        public override String DescriptionTw
        {
            get
            {
                return "取最低位3字節，再轉換成10進制。<br>"+
                       "如：原始數據 123456789，<br>"+
                       "16進制為 07 5B CD 15，<br>" +
                       "取最低位3字節 5B CD 15，<br>"+
                       "再轉成10進制 6016277。";
            }
        }
        public override String ParseCardId(Int64 originalId)
        {
            // 123456789 is 0x75BCD15, and its low bytes 0x5BCD15 give "6016277". 0x1000000 gives
            // "0" because only its fourth byte is set, and any number below 16777216 comes back
            // unchanged.
            return GetLastBytesToDecString(originalId, 3);
        }
    }
}
