using System;
using System.Collections.Generic;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public class ConvertBase
    {
        /// <summary>
        /// 取出一段数据
        /// </summary>
        /// <param name="data">字节数组</param>
        /// <param name="start">开始序号</param>
        /// <param name="len">长度</param>
        /// <returns>新的字节数组</returns>
        public static byte[] GetData(byte[] data, int start, int len)
        {
            // The result is a copy, so later writes to it never touch data. Array.Copy throws when
            // start+len passes the end.
            byte[] result = new byte[len];
            Array.Copy(data, start, result, 0, len);
            return result;
        }

        /// <summary>
        /// 取出一段数据 字节列表
        /// </summary>
        public static byte[] GetData(List<byte> data, int start, int len)
        {
            return data.GetRange(start, len).ToArray();
        }

        /// <summary>
        /// 十六进制字符串转字节数组 "0000ABCD" -> {00,00,AB,CD}
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            // An odd length drops the last digit, so "ABC" gives {AB}. A pair that is not hex
            // makes Convert.ToByte throw.
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return result;
        }
    }
}
