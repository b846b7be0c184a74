/*
 * Names a table, Finger, and six of its columns as string constants, each column value spelled the
 * same as its constant.
 */
using System;

namespace SOLRINIX.Lib.Device.Finger
{
    public class DBFGDevA
    {
        public const string Table = "Finger";
        public const string ID = "ID";
        public const string Name = "Name";
        public const string Type = "Type";
        public const string ClientIP = "ClientIP";
        public const string ClientPort = "ClientPort";
        public const string DepartID = "DepartID";
    }
}
