/*
 * Converts a raw 64-bit card number into display strings. Subclasses supply three description
 * texts and ParseCardId, and most ParseCardId bodies just call one of the static helpers here.
 * GetLastBytesToHexStringKeepZero is the core step: GetLastBytesToHexString trims its leading
 * zeros and GetLastBytesToDecString reads it back as decimal. The helpers keep no state. Every hex
 * string they build from a number uses the lowercase digits that Convert.ToString gives with base
 * 16.
 */
#region

using System;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// 卡号转换。
    /// </summary>
    public abstract class Parser
    {
        /// <summary>
        /// Human-readable text of the conversion. Subclasses return English here, simplified
        /// Chinese in DescriptionCn and traditional Chinese in DescriptionTw, and some use
        /// &lt;br&gt; as a line break.
        /// </summary>
        public abstract String Description { get; }
        public abstract String DescriptionCn { get; }
        public abstract String DescriptionTw { get; }
        /// <summary>
        /// 解析卡号字串。
        /// </summary>
        /// <param name="originalId">原始卡号字串。</param>
        /// <returns>还原后的卡号字串。</returns>
        public abstract String ParseCardId(Int64 originalId);

        /// <summary>
        /// 字符串补空，或字符串截取。
        /// </summary>
        /// <param name="originalId">原始字符串。</param>
        /// <param name="totalLength">输出字符串长度。</param>
        /// <param name="padString">补空字符，使用重复此字符到满足长度。</param>
        /// <param name="overLengthTrimRight">当超出长度时，右截取字符串。</param>
        /// <returns>处理后的字符串。</returns>
        protected static String FormatByLen(String originalId, Int32 totalLength, String padString,
                                                   Boolean overLengthTrimRight = true)
        {
            // Input that is shorter or exactly as long is padded on the left, and longer input is
            // cut; for example "12345" with length 10 and "0" becomes "0000012345".
            if (originalId.Length <= totalLength)
            {
                while (originalId.Length < totalLength)
                {
                    // The whole padString is prepended on each pass, so the loop stops only once
                    // the length reaches or passes totalLength.
                    originalId = padString + originalId;
                }

                return originalId;
            }

            // With the 12 characters "123456789012" and length 10, the default keeps the rightmost
            // "3456789012" and false keeps the leftmost "1234567890".
            if (overLengthTrimRight)
            {
                return originalId.Substring(originalId.Length - totalLength, totalLength);

            }
            else
            {
                return originalId.Substring(0, totalLength);
            }
        }

        /// <summary>
        /// 获取原始卡号后面几个字节,转换成Hex字符串,保留0。
        /// </summary>
        /// <param name="originalId">原始卡号。</param>
        /// <param name="bytesCount">字节数。</param>
        protected static String GetLastBytesToHexStringKeepZero(Int64 originalId, Int32 bytesCount)
        {
            var itemLength = bytesCount * 2; //每2位计1字节。
            // Prefixing as many zeros as the result needs keeps the Substring below in range even
            // for small numbers; for 123456789 and 3 bytes, "000000" + "75bcd15" yields the last
            // six digits "5bcd15". A negative value is written in its 16-digit two's-complement
            // form, so its low bytes are still taken.
            var originalString = String.Empty.PadLeft(itemLength, '0') + Convert.ToString(originalId, 16);
            return originalString.Substring(originalString.Length - itemLength, itemLength);
        }

        /// <summary>
        /// 获取原始卡号后面几个字节,转换成Hex字符串。
        /// </summary>
        /// <param name="originalId">原始卡号。</param>
        /// <param name="bytesCount">字节数。</param>
        protected static String GetLastBytesToHexString(Int64 originalId, Int32 bytesCount)
        {
            // Takes the same bytes with leading zeros removed; for example 0x100BCD15 with 3 bytes
            // gives "0bcd15" and then "bcd15", and if the chosen bytes are all zero the result is
            // empty.
            return HexStringCutZero(GetLastBytesToHexStringKeepZero(originalId, bytesCount));
        }

        /// <summary>
        /// 获取原始卡号后面几个字节,转换成Dec字符串。
        /// </summary>
        /// <param name="originalId">原始卡号。</param>
        /// <param name="bytesCount">字节数。</param>
        protected static String GetLastBytesToDecString(Int64 originalId, Int32 bytesCount)
        {
            var originalString = GetLastBytesToHexStringKeepZero(originalId, bytesCount);
            // The fixed-width hex digits are read back as a 64-bit number, so 123456789 with 2
            // bytes gives "cd15" and then "52501".
            return Convert.ToString(Convert.ToInt64(originalString, 16));
        }

        /// <summary>
        /// 反转原始卡号后，转换成为Hex字符串。
        /// </summary>
        /// <param name="originalId"></param>
        /// <returns></returns>
        protected static String GetReverseToHexString(Int64 originalId)
        {
            var s = Convert.ToString(originalId, 16);
            // A leading zero is added to an odd digit count so the string splits into whole bytes
            // from the high end; 123456789 gives "75bcd15" and then "075bcd15".
            if (s.Length%2 != 0)
                s = "0" + s;
            var length = s.Length/2;
            var ss = new String[length];
            var i = 0;
            for (; i < length; i++)
            {
                ss[i] = s.Substring(i*2, 2);
            }
            var rs = String.Empty;
            // Joining the byte pairs in reverse order yields "15cd5b07" for that example. Only the
            // bytes the number actually has are swapped, with no padding to a fixed width.
            for (i = length - 1; i >= 0; i--)
            {
                rs += ss[i];
            }
            return rs;
        }

        /// <summary>
        /// 反转原始卡号后，转换成为Dec字符串。
        /// </summary>
        /// <param name="originalId"></param>
        /// <returns></returns>
        protected static String GetReverseToDecString(Int64 originalId)
        {
            var s = Convert.ToString(originalId, 16);
            if (s.Length%2 != 0)
                s = "0" + s;
            var length = s.Length/2;
            var ss = new String[length];
            var i = 0;
            for (; i < length; i++)
            {
                ss[i] = s.Substring(i*2, 2);
            }
            var rs = String.Empty;
            for (i = length - 1; i >= 0; i--)
            {
                rs += ss[i];
            }
            // Reverses the bytes as GetReverseToHexString does, then reads the reversed hex as a
            // 64-bit number: "15cd5b07" becomes "365779719".
            return Convert.ToString(Convert.ToInt64(rs, 16));
        }

        /// <summary>
        /// 将原始hex字符串前补0至偶数位数。
        /// </summary>
        /// <param name="hexString">原始hex字符串。</param>
        /// <returns>结果。</returns>
        protected static String HexStringPadZero(String hexString)
        {
            if (String.IsNullOrEmpty(hexString)) return hexString;
            if (hexString.Length%2 != 0)
            {
                // "75bcd15" becomes "075bcd15", and strings of even length are returned as they
                // are.
                return "0" + hexString;
            }
            return hexString;
        }

        /// <summary>
        /// 将原始hex字符串前补0至8位数，超过8位则取前8位。
        /// </summary>
        /// <param name="hexString">原始hex字符串。</param>
        /// <returns>结果。</returns>
        protected static String HexStringPadZeroFor8(String hexString)
        {
            if (String.IsNullOrEmpty(hexString)) return hexString;
            // Shorter strings get leading zeros, so "bcd15" becomes "000bcd15".
            if (hexString.Length < 8)
            {
                var ss = String.Empty;
                for (var i = 0; i < 8 - hexString.Length; i++)
                {
                    ss += "0";
                }
                return ss + hexString;
            }
            if (hexString.Length > 8)
            {
                // Longer strings keep their first eight, most significant digits: "21010abcd"
                // becomes "21010abc".
                return hexString.Substring(0, 8);
            }
            return hexString;
        }

        /// <summary>
        /// 移除hex字符串前面的0。
        /// </summary>
        /// <param name="hexString">原始hex字符串。</param>
        /// <returns>结果。</returns>
        protected static String HexStringCutZero(String hexString)
        {
            if (String.IsNullOrEmpty(hexString)) return hexString;
            // Every leading zero is removed, so an all-zero string such as "0000" becomes empty.
            return hexString.TrimStart('0');
        }

        /// <summary>
        /// 获取原始卡号10进制字符串后面几位,不足补0。
        /// </summary>
        /// <param name="originalId">原始卡号。</param>
        /// <param name="bitsCount">位数。</param>
        protected static String GetLastBitsToStringKeepZero(Int64 originalId, Int32 bitsCount)
        {
            // Counts decimal digits: zeros are prefixed and then the last bitsCount characters are
            // taken, so 123456789 with 6 gives "456789" and 42 gives "000042".
            var originalString = String.Empty.PadLeft(bitsCount, '0') + Convert.ToString(originalId);
            return originalString.Substring(originalString.Length - bitsCount, bitsCount);
        }
    }
}
