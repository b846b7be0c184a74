/*
 * Tests P30Comm, the reader protocol client, directly against StandIn readers over TCP/IP and
 * through a socat pseudo-terminal, with no screens involved. Calls return 0 on success and a
 * numeric code otherwise. Many reads take a ref argument that the call replaces with an array or
 * object sized to the reply, so the one-byte arrays passed in are simply overwritten. Round trips
 * check that set values come back from a fresh get and, where the reader's state is visible, that
 * they reached it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SOLRINIX.Communication;
using SOLRINIX.RFID;
using SOLRINIX.RFID.P30;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.P30
{
    public class P30CommTests
    {
        /// <summary>
        /// Upper-case hex without dashes, so { 0xE2, 0x00 } gives "E200".
        /// </summary>
        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        [Fact]
        public void ConnectOverTcp_ReadsTheReadersInformation()
        {
            StandIn standIn = new StandIn();
            standIn.Reader.Address = 7;
            P30Comm comm = standIn.Connect();

            Assert.True(comm.IsConnectedReader);
            // Ver is the version as a number: "V1.00" reads as 100.
            Assert.Equal("P", comm.ReadInformation.Type);
            Assert.Equal("V1.00", comm.ReadInformation.Version);
            Assert.Equal(100, comm.ReadInformation.Ver);
            Assert.Equal(7, comm.Address);
            Assert.Equal("127.0.0.1", comm.IP);
        }

        [Fact]
        public void ConnectOverSerial_ThroughThePtyStandIn()
        {
            StandIn standIn = new StandIn();
            // The link gets eight hex digits of a new Guid in the temp folder, so separate runs
            // use separate paths.
            string link = Path.Combine(Path.GetTempPath(), "ttyP30-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,link=" + link + ",raw,echo=0 tcp:127.0.0.1:" + standIn.Port) { UseShellExecute = false });
            try
            {
                // Waits up to five seconds for socat to create the link.
                for (int i = 0; i < 50 && !File.Exists(link); i++) Thread.Sleep(100);
                P30Comm comm = new P30Comm();
                Assert.Equal(0, comm.Connect(link, 9600, CommType.Serial));
                Assert.Equal(0, comm.GetInfomation());
                Assert.Equal(CommType.Serial, comm.Type);
                Assert.Equal("V1.00", comm.ReadInformation.Version);
                byte[] para = new byte[1];
                // The one-byte array is replaced by the 30-byte TCP/IP block, so a reply of full
                // size crosses the serial link.
                Assert.Equal(0, comm.GetTcpip(ref para));
                Assert.Equal(30, para.Length);
            }
            finally
            {
                socat.Kill();
                File.Delete(link);
            }
        }

        [Fact]
        public void BasicConfig_RoundTrip()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            BasicParaInfo para = new BasicParaInfo();
            Assert.Equal(0, comm.GetConfig(ref para));
            // A new StandIn reader starts with power 30 and card type 0x10.
            Assert.Equal(30, para.PowerSize);
            Assert.Equal(0x10, para.CardType);

            para.PowerSize = 12;
            para.Hopping6 = 140;
            para.Password = 4321;
            para.MaxTag = 50;
            Assert.Equal(0, comm.SetConfig(para));

            BasicParaInfo again = new BasicParaInfo();
            Assert.Equal(0, comm.GetConfig(ref again));
            Assert.Equal(12, again.PowerSize);
            Assert.Equal(140, again.Hopping6);
            Assert.Equal(4321, again.Password);
            Assert.Equal(50, again.MaxTag);
            // The bytes of what was sent equal the reader's stored config byte for byte, so no
            // field is lost or moved on the way.
            Assert.Equal(para.ToArray(), standIn.Reader.Config.ToArray());
        }

        [Fact]
        public void TcpipAndCanbusBlocks_RoundTripWithTheirFields()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            TcpipParaInfo tcpip = new TcpipParaInfo();
            Assert.Equal(0, comm.GetTcpip(ref tcpip));
            Assert.Equal("192.168.1.200", tcpip.IP);
            Assert.Equal("255.255.255.0", tcpip.SubnetMask);
            Assert.Equal("192.168.1.1", tcpip.Gateway);
            Assert.Equal("192.168.1.100", tcpip.ServerIP);
            Assert.Equal(49152, tcpip.ServerPort);
            Assert.Equal("00-1A-2B-3C-4D-5E", tcpip.MAC);

            tcpip.IP = "10.0.0.9";
            tcpip.ServerPort = 6001;
            tcpip.MAC = "02-00-00-00-00-01";
            Assert.Equal(0, comm.SetTcpip(tcpip));
            TcpipParaInfo tcpipAgain = new TcpipParaInfo();
            Assert.Equal(0, comm.GetTcpip(ref tcpipAgain));
            Assert.Equal("10.0.0.9", tcpipAgain.IP);
            Assert.Equal(6001, tcpipAgain.ServerPort);
            Assert.Equal("02-00-00-00-00-01", tcpipAgain.MAC);
            // The subnet mask was not edited and keeps its value, so fields left alone survive the
            // set.
            Assert.Equal("255.255.255.0", tcpipAgain.SubnetMask);

            CanbusParaInfo canbus = new CanbusParaInfo();
            Assert.Equal(0, comm.GetCanbus(ref canbus));
            Assert.Equal(3, canbus.OutputBaudRate);
            Assert.Equal(10, canbus.NumberOfCards);
            canbus.IDMode = true;
            canbus.UniqueID = "A1B2C3D4E5F6";
            canbus.WorkMode = 1;
            Assert.Equal(0, comm.SetCanbus(canbus));
            CanbusParaInfo canbusAgain = new CanbusParaInfo();
            Assert.Equal(0, comm.GetCanbus(ref canbusAgain));
            Assert.True(canbusAgain.IDMode);
            // CommunicationMode and NumberOfCards were not touched and come back as they were.
            Assert.False(canbusAgain.CommunicationMode);
            Assert.Equal("A1B2C3D4E5F6", canbusAgain.UniqueID);
            Assert.Equal(1, canbusAgain.WorkMode);
            Assert.Equal(10, canbusAgain.NumberOfCards);
        }

        [Fact]
        public void Syris_GetSetAndInit()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            // The one-byte array is replaced by the four-byte reply, and a new reader holds four
            // zero bytes.
            byte[] syris = new byte[1];
            Assert.Equal(0, comm.GetSyris(ref syris));
            Assert.Equal(new byte[4], syris);
            Assert.Equal(0, comm.SetSyris(new byte[] { 1, 2, 3, 4 }));
            Assert.Equal(0, comm.GetSyris(ref syris));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, syris);
            // Init, like Set, changes what the next Get returns.
            Assert.Equal(0, comm.InitSyris(new byte[] { 9, 8, 7, 6 }));
            Assert.Equal(0, comm.GetSyris(ref syris));
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, syris);
        }

        [Fact]
        public void EpcTags_IdentifyReadWriteAndAppointed()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();

            CardInfo card = new CardInfo();
            // The single-card read answers with the first EPC tag on antenna 1, and the multi-card
            // read lists both EPC tags in their order.
            Assert.Equal(0, comm.GetEPCSingleCard(ref card));
            Assert.Equal("E20000170000000000001234", Hex(card.DataBytes));
            Assert.Equal(1, card.Antenna);

            List<CardInfo> cards = new List<CardInfo>();
            Assert.Equal(0, comm.GetEPCMultCard(ref cards));
            Assert.Equal(2, cards.Count);
            Assert.Equal("E20000170000000000005678", Hex(cards[1].DataBytes));

            byte[] data = new byte[1];
            // The arguments are bank, start word and byte count, with bank 2 being TID; the reply
            // carries a 01 byte before the four TID bytes E2003412.
            Assert.Equal(0, comm.GetEPCCard(ref data, 2, 0, 4));//TID
            Assert.Equal("01E2003412", Hex(data));
            // Four bytes at user word 1 replace bytes 2 to 5 of 00112233445566778899…, so 8 bytes
            // read back as 0011DEADBEEF6677 after the 01 byte.
            Assert.Equal(0, comm.SetEPCCard(3, 1, 4, new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }));//User word 1
            Assert.Equal(0, comm.GetEPCCard(ref data, 3, 0, 8));
            Assert.Equal("010011DEADBEEF6677", Hex(data));

            // The last two arguments pick a tag by its 12-byte EPC, here the second tag, so its
            // user data 0102030405060708 is read instead of the first tag's.
            byte[] appoint = { 0xE2, 0x00, 0x00, 0x17, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x56, 0x78 };
            Assert.Equal(0, comm.GetEPCAppointCard(ref data, 3, 0, 4, 12, appoint));
            Assert.Equal("0101020304", Hex(data));
            Assert.Equal(0, comm.SetEPCAppointCard(3, 2, 3, new byte[] { 0xAA, 0xBB, 0xCC }, 12, appoint));
            Assert.Equal(0, comm.GetEPCAppointCard(ref data, 3, 0, 8, 12, appoint));
            // Three bytes at word 2 fill words 2 and 3, bytes 4 to 7, and the fourth of those
            // bytes comes back 00, giving 01020304AABBCC00 after the 01 byte.
            Assert.Equal("0101020304AABBCC00", Hex(data));
        }

        [Fact]
        public void Iso6BTag_IdentifyReadWrite()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            CardInfo card = new CardInfo();
            Assert.Equal(0, comm.GetISO6BSingleCard(ref card));
            Assert.Equal("E00401000000ABCD", Hex(card.DataBytes));

            byte[] data = new byte[1];
            Assert.Equal(0, comm.GetISO6BCard(ref data, 4, 3));
            // The reply holds 01, the eight-byte UID, then 03, equal to the length asked for, and
            // then bytes 4 to 6 of the tag data.
            Assert.Equal("01E00401000000ABCD03040506", Hex(data));
            Assert.Equal(0, comm.SetISO6BCard(5, 2, new byte[] { 0x55, 0x66 }));
            Assert.Equal(0, comm.GetISO6BCard(ref data, 4, 3));
            // Bytes 5 and 6 become 55 and 66, while byte 4 keeps 04.
            Assert.Equal("01E00401000000ABCD03045566", Hex(data));
        }

        [Fact]
        public void SecretResetAddressAndRemote()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            Assert.Equal(0, comm.SetSecret());
            Assert.Equal(0, comm.SetReset());
            Assert.Equal(0, comm.SetRemote(2, 1));
            Assert.Equal(1, standIn.Reader.Remote[2]);
            Assert.Equal(0, comm.SetAddress(12));
            // The address is read back through a new GetInfomation, so the change reached the
            // reader and not only the client.
            Assert.Equal(0, comm.GetInfomation());
            Assert.Equal(12, comm.Address);
        }

        [Fact]
        public void OutCard_GetSet()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            byte[] para = new byte[1];
            Assert.Equal(0, comm.GetOutCard(ref para));
            // A new reader's output-card setting is 1, 8, 0.
            Assert.Equal(new byte[] { 1, 8, 0 }, para);
            Assert.Equal(0, comm.SetOutCard(3, 10, 1));
            Assert.Equal(0, comm.GetOutCard(ref para));
            Assert.Equal(new byte[] { 3, 10, 1 }, para);
        }

        [Fact]
        public void TagsTheReaderSendsByItself_RaiseCardReceived()
        {
            StandIn standIn = new StandIn();
            P30Comm comm = standIn.Connect();
            List<string> epcs = new List<string>();
            // CardReceived is raised while the test thread sleeps in the loop below, so the list
            // is locked both here and where it is read.
            comm.CardReceived += (s, e) => { lock (epcs) epcs.Add(Hex(e.Card.DataBytes)); };

            BasicParaInfo para = new BasicParaInfo();
            Assert.Equal(0, comm.GetConfig(ref para));
            para.WorkMode = 2;//主动方式
            Assert.Equal(0, comm.SetConfig(para));
            // Waits up to 30 × 100 ms for both pushed tags to arrive.
            for (int i = 0; i < 30 && epcs.Count < 2; i++) Thread.Sleep(100);
            // The work mode is reset on the reader directly, so it stops pushing tags once the
            // test is done.
            standIn.Reader.Config.WorkMode = 1;

            lock (epcs)
            {
                Assert.Contains("E20000170000000000001234", epcs);
                Assert.Contains("E20000170000000000005678", epcs);
            }
        }

        [Fact]
        public void FailedReply_Gives202ForGetAnd203ForSet()
        {
            // This reader holds only a 6B tag with two data bytes, so every EPC call finds no tag
            // and the 6B write runs past the tag's data.
            StandIn standIn = new StandIn("6B E00401000000ABCD 0001\n");
            P30Comm comm = standIn.Connect();
            CardInfo card = new CardInfo();
            Assert.Equal(202, comm.GetEPCSingleCard(ref card));
            List<CardInfo> cards = new List<CardInfo>();
            Assert.Equal(202, comm.GetEPCMultCard(ref cards));
            Assert.Equal(203, comm.SetEPCCard(1, 2, 4, new byte[4]));
            Assert.Equal(203, comm.SetISO6BCard(1, 4, new byte[4]));//超出数据区
        }

        [Fact]
        public void NoReaderOrNoReply_GivesCommBaseCodes()
        {
            P30Comm comm = new P30Comm();
            Assert.Equal(Quote.COMM_NOT_OPEN, comm.GetInfomation());
            Assert.False(comm.IsConnectedReader);

            // The listener accepts connections but never answers, so Connect succeeds and the
            // first request runs out of time.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            int port = ((IPEndPoint)silent.LocalEndpoint).Port;
            Assert.Equal(0, comm.Connect("127.0.0.1", port, CommType.NetWork));
            Assert.Equal(Quote.COMM_TIMEOUT, comm.GetInfomation());
            silent.Stop();

            // Once the listener stops, nothing listens on the port and Connect fails, and the
            // failed connect leaves the client not open.
            Assert.Equal(Quote.COMM_OPEN_FAIL, comm.Connect("127.0.0.1", port, CommType.NetWork));
            Assert.Equal(Quote.COMM_NOT_OPEN, comm.GetInfomation());
        }
    }
}
