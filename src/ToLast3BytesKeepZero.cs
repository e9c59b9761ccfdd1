namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Rule that formats the lowest three bytes of the card number as a ten-digit decimal ID,
    /// zero-padded on the left.
    /// </summary>
    public class ToLast3BytesKeepZero : Parser
    {
        #region Implementation of Parser

		///<summary>
        ///Get the lowest 3 bytes , then converted them into decimal format and format length is 10.<br> such as: original data->123456789,<br>to hexadecimal->07 5B CD 15, <br>to decimal->0006016277.
        ///</summary>
        public override string Description
        {
            get { return "Get the lowest 3 bytes , then converted them into decimal format and format length is 10.<br> such as: original data->123456789,<br>to hexadecimal->07 5B CD 15, <br>to decimal->0006016277."; }
        }

		///<summary>
        ///取最低位3字节，再转换成10进制,不足10位将用0填充。<br>如：原始数据 123456789，<br>16进制为 07 5B CD 15，<br>取最低位3字节 5B CD 15，<br>再转成10进制 0006016277。
        ///</summary>
		public override string DescriptionCn
        {
            get { return "取最低位3字节，再转换成10进制,不足10位将用0填充。<br>如：原始数据 123456789，<br>16进制为 07 5B CD 15，<br>取最低位3字节 5B CD 15，<br>再转成10进制 0006016277。"; }
        }
        
		///<summary>
        ///取最低位3字節，再轉換成10進制,不足10位将用0填充。<br>如：原始數據 123456789，<br>16進制為 07 5B CD 15，<br>取最低位3字節 5B CD 15，<br>再轉成10進制 0006016277。
        ///</summary>
		public override string DescriptionTw
        {
            get { return "取最低位3字節，再轉換成10進制,不足10位将用0填充。<br>如：原始數據 123456789，<br>16進制為 07 5B CD 15，<br>取最低位3字節 5B CD 15，<br>再轉成10進制 0006016277。"; }
        }

        /// <summary>
        /// override id to parser
        /// </summary>
        /// <param name="originalId"></param>
        /// <returns></returns>
        public override string ParseCardId(long originalId)
        {
            // The ID is always exactly ten characters.
            int padLength = 10;
            string fillStr = string.Empty.PadLeft(padLength, '0');
            // Ten zeros are put in front so the right-hand cut below always has enough characters,
            // even for a short or empty result.
            string changeId = fillStr + GetLastBytesToDecString(originalId, 3);
            // Keeps the rightmost ten characters, so the left zeros pad a short number. Three
            // bytes peak at 16777215 (eight digits), which fits.
            return changeId.Substring(changeId.Length - padLength, padLength);
        }
        #endregion
    }
}
