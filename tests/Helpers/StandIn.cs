using P30ReaderStub;
using SOLRINIX.Communication;
using SOLRINIX.RFID.P30;
using Xunit;

namespace SOLRINIX.Tests.Helpers
{
    /// <summary>
    /// The stand-in reader (stubs/reader) started in-process on a free loopback port, with the tests' own tags.
    /// </summary>
    public class StandIn
    {
        /// <summary>
        /// Two EPC Gen2 tags, the second with an 8-byte user bank, and one 6B tag whose UID is 16
        /// hex digits, which Parse requires.
        /// </summary>
        public const string TagsText =
            "EPC E20000170000000000001234 E2003412013C0700000A0B0C 00112233445566778899AABBCCDDEEFF\n" +
            "EPC E20000170000000000005678 E2003412013C0700000A0B0D 0102030405060708\n" +
            "6B E00401000000ABCD 000102030405060708090A0B0C0D0E0F\n";

        public readonly Reader Reader;
        public readonly int Port;

        public StandIn(string tags = TagsText)
        {
            Reader = new Reader(Tags.Parse(tags));
            // Port 0 asks for a free port, and the port returned is the one to connect to.
            Port = Reader.Start(0);
        }

        /// <summary>
        /// A P30Comm connected over TCP/IP that has read the reader's information.
        /// </summary>
        public P30Comm Connect()
        {
            P30Comm comm = new P30Comm();
            // Both calls return 0 on success. GetInfomation has to follow Connect before a test
            // uses the comm.
            Assert.Equal(0, comm.Connect("127.0.0.1", Port, CommType.NetWork));
            Assert.Equal(0, comm.GetInfomation());
            return comm;
        }
    }
}
