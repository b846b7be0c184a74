using System.Collections.Generic;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// 校验码
    /// </summary>
    public class Checksum
    {
        /// <summary>
        /// 异或校验码 字节数组
        /// </summary>
        /// <param name="data">字节数组</param>
        /// <param name="start">开始序号</param>
        /// <param name="len">长度</param>
        public static byte XOR(byte[] data, int start, int len)
        {
            // A length of zero returns 0. The range start to start+len-1 must lie inside data, or
            // indexing throws.
            byte result = 0;
            for (int i = start; i < start + len; i++)
                result ^= data[i];
            return result;
        }

        /// <summary>
        /// 异或校验码 字节列表
        /// </summary>
        public static byte XOR(List<byte> data, int start, int len)
        {
            return XOR(data.ToArray(), start, len);
        }
    }
}
