using System.Collections.Generic;
using SOLRINIX.Bases;
using SOLRINIX.RFID;
using SOLRINIX.RFID.P30;
using Xunit;

namespace SOLRINIX.Tests.P30
{
    public class P30ManageTests
    {
        // 多标签帧: CC addr 11 RTN count len {antenna EPC xor}... xor
        private static List<byte> MultiFrame(params byte[][] epcs)
        {
            // Byte 5 is the tag count and byte 6 each entry's length, EPC + 2 for antenna and XOR:
            // 14 for a 12-byte EPC, 36 bytes in all for two tags.
            List<byte> f = new List<byte> { 0xCC, 0x01, 0x00, 0x11, 0x00, (byte)epcs.Length, (byte)(epcs[0].Length + 2) };
            foreach (byte[] epc in epcs)
            {
                List<byte> entry = new List<byte> { 0x01 };
                entry.AddRange(epc);
                f.AddRange(entry);
                // Each entry ends with the XOR of its antenna and EPC bytes; the frame ends with
                // the XOR of everything before it.
                f.Add(Checksum.XOR(entry, 0, entry.Count));
            }
            f.Add(Checksum.XOR(f, 0, f.Count));
            return f;
        }

        private static readonly byte[] Epc1 = { 0xE2, 0, 0, 0x17, 0, 0, 0, 0, 0, 0, 0x12, 0x34 };
        private static readonly byte[] Epc2 = { 0xE2, 0, 0, 0x17, 0, 0, 0, 0, 0, 0, 0x56, 0x78 };

        private static List<CommandInfo> Manage(P30Manage manage, List<byte> buffer)
        {
            List<CommandInfo> received = new List<CommandInfo>();
            CommandReceivedEventHandler handler = (s, e) => received.Add(e.Command);
            // The handler is removed after one call, so the list holds only this buffer's events.
            manage.CommandReceived += handler;
            manage.InputManage(ref buffer);
            manage.CommandReceived -= handler;
            return received;
        }

        [Fact]
        public void InputManage_SkipsJunkBeforeAFrame()
        {
            // The junk holds no 0xCC, so the parser must skip it to find the header.
            List<byte> buffer = new List<byte> { 0x00, 0x7C, 0x55 };
            buffer.AddRange(MultiFrame(Epc1, Epc2));

            List<CommandInfo> received = Manage(new P30Manage(), buffer);

            Assert.Single(received);
            Assert.Equal(0x11, received[0].CID1);
            Assert.Equal(2, received[0].Count);
            // DataBytes holds the entries back to back with antenna and XOR, so byte 12 ends the
            // first EPC and byte 26 (14 + 12) the second.
            Assert.Equal(14, received[0].Length);
            Assert.Equal(0x34, received[0].DataBytes[12]);
            Assert.Equal(0x78, received[0].DataBytes[26]);
        }

        [Fact]
        public void InputManage_ReadsTwoFramesInOneBuffer()
        {
            List<byte> buffer = MultiFrame(Epc1);
            buffer.AddRange(MultiFrame(Epc2));

            List<CommandInfo> received = Manage(new P30Manage(), buffer);

            Assert.Equal(2, received.Count);
            Assert.Equal(0x34, received[0].DataBytes[12]);
            Assert.Equal(0x78, received[1].DataBytes[12]);
        }

        [Theory]
        [InlineData(20)]
        [InlineData(35)]    //只差最后的校验字节
        public void InputManage_WaitsForTheRestOfACutFrame(int cut)
        {
            P30Manage manage = new P30Manage();
            List<byte> frame = MultiFrame(Epc1, Epc2);
            List<byte> buffer = frame.GetRange(0, cut);
            List<CommandInfo> received = new List<CommandInfo>();
            manage.CommandReceived += (s, e) => received.Add(e.Command);

            // InputReceived has to keep the partial bytes between calls until the frame is whole.
            manage.InputReceived(ref buffer);
            Assert.Empty(received);

            buffer = frame.GetRange(cut, frame.Count - cut);
            manage.InputReceived(ref buffer);
            Assert.Single(received);
            Assert.Equal(0x78, received[0].DataBytes[26]);
        }

        [Fact]
        public void InputManage_RemovesEachWholeFrame()
        {
            //EPC 中含 CC 01 00 10 00 03, 不能当作另一个包
            byte[] epcWithHeader = { 0xE2, 0x00, 0xCC, 0x01, 0x00, 0x10, 0x00, 0x03, 0xAA, 0xBB, 0xCC, 0xDD };
            // The header bytes inside the EPC must not start a second frame, so only one event
            // comes.
            List<CommandInfo> received = Manage(new P30Manage(), MultiFrame(epcWithHeader));
            Assert.Single(received);
            Assert.Equal(0x11, received[0].CID1);

            List<CommandInfo> infoList = null;
            List<byte> buffer = MultiFrame(epcWithHeader);
            // The static overload fills a list that starts as null and returns true.
            Assert.True(P30Manage.InputManage(ref buffer, ref infoList));
            Assert.Single(infoList);

            //已解析的包之后跟一个不解析的应答包, 不再触发事件
            buffer = MultiFrame(Epc1);
            // A trailing 0x82 reply is consumed without an event, so only the tag frame is
            // reported.
            List<byte> reply = new List<byte> { 0xCC, 0x01, 0x00, 0x82, 0x00, 0x00 };
            reply.Add(Checksum.XOR(reply, 0, reply.Count));
            buffer.AddRange(reply);
            received = Manage(new P30Manage(), buffer);
            Assert.Single(received);
        }
    }
}
