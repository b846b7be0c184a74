// STAND-IN (not product code): the tags in the field of the stand-in P30 reader, read from a tags file.
//
// Tags file: one tag per line, blanks between fields, hex without spaces, '#' starts a comment.
//   EPC <epc> <tid> <user> [<reserved>]   EPC Gen2 tag. EPC bank = CRC (2 bytes, 0000) + PC (2 bytes) + EPC;
//                                         reserved bank (kill + access password) 8 zero bytes unless given.
//   6B <uid> <data>                       ISO 18000-6B tag: 8-byte UID and its data memory.
using System;
using System.Collections.Generic;
using System.IO;
using SOLRINIX.Bases;

namespace P30ReaderStub
{
    /// <summary>
    /// EPC Gen2 标签: 0 保留区 1 EPC区 2 TID区 3 用户区
    /// </summary>
    public class EpcTag
    {
        public byte[][] Banks = new byte[4][];

        public byte[] Epc { get { return ConvertBase.GetData(Banks[1], 4, Banks[1].Length - 4); } }
    }

    /// <summary>
    /// ISO 18000-6B 标签
    /// </summary>
    public class Iso6BTag
    {
        public byte[] Uid;
        public byte[] Data;
    }

    public class Tags
    {
        public List<EpcTag> Epc = new List<EpcTag>();
        public List<Iso6BTag> Iso6B = new List<Iso6BTag>();

        public static Tags Load(string path)
        {
            return Parse(File.ReadAllText(path));
        }

        public static Tags Parse(string text)
        {
            Tags tags = new Tags();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f[0].ToUpper() == "EPC" && (f.Length == 4 || f.Length == 5))
                {
                    byte[] epc = Hex(f[1]);
                    EpcTag tag = new EpcTag();
                    tag.Banks[0] = f.Length == 5 ? Hex(f[4]) : new byte[8];
                    tag.Banks[1] = new byte[4 + epc.Length];
                    tag.Banks[1][2] = (byte)((epc.Length / 2) << 3);//PC: EPC 字数在高5位
                    Array.Copy(epc, 0, tag.Banks[1], 4, epc.Length);
                    tag.Banks[2] = Hex(f[2]);
                    tag.Banks[3] = Hex(f[3]);
                    tags.Epc.Add(tag);
                }
                else if (f[0].ToUpper() == "6B" && f.Length == 3 && f[1].Length == 16)
                {
                    Iso6BTag tag = new Iso6BTag();
                    tag.Uid = Hex(f[1]);
                    tag.Data = Hex(f[2]);
                    tags.Iso6B.Add(tag);
                }
                else
                    throw new FormatException("tags file: " + line);
            }
            return tags;
        }

        private static byte[] Hex(string text)
        {
            if (text.Length % 2 != 0) throw new FormatException("odd hex: " + text);
            return ConvertBase.HexStringToByteArray(text);
        }
    }
}
