/*
 * Connects to a P30 reader over the network and prints the reader's type, version and address,
 * then the EPC tags it finds. Exit code 1 means bad arguments, 2 a failed connect or information
 * read, 3 a failed tag read.
 */
using System;
using System.Collections.Generic;
using SOLRINIX.Communication;
using SOLRINIX.RFID;
using SOLRINIX.RFID.P30;

namespace P30Example
{
    /// <summary>
    /// P30 示例: P30Example HOST PORT, 联机, 显示读写器资讯和场内的 EPC 标签
    /// </summary>
    internal class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: P30Example HOST PORT");
                return 1;
            }
            P30Comm comm = new P30Comm();
            int result = comm.Connect(args[0], Convert.ToInt32(args[1]), CommType.NetWork);
            // GetInfomation runs only when Connect returned 0, so one nonzero result covers either
            // failure.
            if (result == 0) result = comm.GetInfomation();
            if (result != 0)
            {
                Console.WriteLine("Connect Fail! [" + result + "]");
                return 2;
            }
            ReaderInfo info = comm.ReadInformation;
            Console.WriteLine("Type: " + info.Type + "  Version: " + info.Version + "  Address: " + info.Address);

            List<CardInfo> cards = new List<CardInfo>();
            result = comm.GetEPCMultCard(ref cards);
            if (result != 0)
            {
                Console.WriteLine("No tag [" + result + "]");
                return 3;
            }
            foreach (CardInfo card in cards)
                Console.WriteLine("EPC: " + BitConverter.ToString(card.DataBytes).Replace("-", "") + "  Antenna: " + card.Antenna);
            return 0;
        }
    }
}
