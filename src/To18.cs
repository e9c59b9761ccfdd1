/*
 * Builds a card number from three parts: the decimal ID padded to ten digits, then the
 * third-lowest byte as three decimal digits, then the two lowest bytes as five decimal digits. For
 * example, 123456789 gives "0123456789" + "091" + "52501".
 */
namespace PrintControl.CardIdParser
{
    /// <summary>
    /// 将原始卡号，转成16进制，分成2+4格式，然后前2位转为10进制，后4位转为10进制，再与原始卡号拼为18位的卡号，不够补零。
    /// </summary>
    public class To18 : Parser
    {
        public override string Description
        {
            get { return ""; }
        }

        public override string DescriptionCn
        {
            get { return "将原始卡号，转成16进制，分成2+4格式，然后前2位转为10进制，后4位转为10进制，再与原始卡号拼为18位的卡号，不够补零。"; }
        }
        public override string DescriptionTw
        {
            get { return "將原始卡號，轉成16進制，分成2+4格式，然後前2位轉為10進制，后4位轉成10進制，再與原始卡號拼為18位的卡號，不夠補零。"; }
        }

        public override string ParseCardId(long originalId)
        {
            return ChangeCard(originalId);
        }

        private static string ChangeCard(long originalId)
        {
            var cid = GetLastBytesToHexStringKeepZero(originalId, 3);
            var sa = cid.Substring(0, 2);
            var sb = cid.Substring(2, 4);
            var sa1 = "000" + System.Convert.ToString(System.Convert.ToInt64(sa, 16));
            // A byte is at most 255 and two bytes at most 65535, so after the zero prefixes the
            // last three and five characters always hold the whole value.
            var sa2 = sa1.Substring(sa1.Length - 3, 3);
            var sb1 = "00000" + System.Convert.ToString(System.Convert.ToInt64(sb, 16));
            var sb2 = sb1.Substring(sb1.Length - 5, 5);
            var id_code = originalId.ToString();
            // PadLeft never shortens, so an ID longer than ten digits makes the result longer than
            // 18 characters.
            var ic1 = id_code.PadLeft(10, '0');
            return ic1 + sa2 + sb2;
        }
    }

}
