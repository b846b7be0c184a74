// STAND-IN (not product code): starts the stand-in P30 reader of Reader.cs.
//   mono P30Reader.exe --port 49152 --tags tags.txt [--address 1]
using System;
using System.Threading;

namespace P30ReaderStub
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            int port = 49152, address = 1;
            string tagsFile = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = Convert.ToInt32(args[i + 1]); break;
                    case "--tags": tagsFile = args[i + 1]; break;
                    case "--address": address = Convert.ToInt32(args[i + 1]); break;
                }
            }
            if (tagsFile == null)
            {
                Console.WriteLine("Usage: P30Reader --port 49152 --tags tags.txt [--address 1]");
                return 1;
            }
            Reader reader = new Reader(Tags.Load(tagsFile));
            reader.Address = address;
            port = reader.Start(port);
            Console.WriteLine("P30 reader STAND-IN (not a real device) listening on 127.0.0.1:{0}, address {1}, {2} EPC tags and {3} 6B tags from {4}",
                port, address, reader.Tags.Epc.Count, reader.Tags.Iso6B.Count, tagsFile);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
