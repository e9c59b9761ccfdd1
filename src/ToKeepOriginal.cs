/*
 * Returns the card number as its plain decimal string, for example 123456789 as "123456789", with
 * no padding or truncation applied.
 */
#region

using System;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Keep the original card. 保留原卡号。
    /// </summary>
    public class ToKeepOriginal : Parser
    {
        public override String Description
        {
            get { return "Remain the same."; }
        }

        public override string DescriptionCn
        {
            get { return "保留原样。"; }
        }
        public override string DescriptionTw
        {
            get { return "保留原樣。"; }
        }

        public override String ParseCardId(Int64 originalId)
        {
            return originalId.ToString();
        }
    }
}
