/*
 * Parses three integer arguments and prints what the library's lookup methods return for an event
 * type, a dispatch state and a department limit, plus the ToString of an EventInfo built from the
 * first one. Exit code 1 means a wrong argument count.
 */
using System;
using SOLRINIX.Lib.Department;
using SOLRINIX.Lib.Dispatch;
using SOLRINIX.Lib.Enums;
using SOLRINIX.Lib.Record;

namespace LibExample
{
    /// <summary>
    /// SOLRINIX.Lib 示例: LibExample 事件类型 调度状态 部门权限
    /// </summary>
    internal class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: LibExample EVENTTYPE DISPATCHSTATE DEPARTLIMIT   (e.g. LibExample 2 1 3)");
                return 1;
            }
            // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
            // outside the int range.
            int eventType = Convert.ToInt32(args[0]);
            int state = Convert.ToInt32(args[1]);
            int limit = Convert.ToInt32(args[2]);

            EventInfo info = new EventInfo();
            // The enum cast does not check that the number is a defined member, so any int is
            // accepted.
            info.Type = (EventType)eventType;

            Console.WriteLine("EventInfo.GetEventType(" + eventType + ") = " + EventInfo.GetEventType(eventType));
            Console.WriteLine("DispatchInfo.GetState(" + state + ") = " + DispatchInfo.GetState(state));
            Console.WriteLine("DepartInfo.GetLimit(" + limit + ") = " + DepartInfo.GetLimit(limit));
            Console.WriteLine("EventInfo{Type=" + info.Type + "}.ToString() = " + info.ToString());
            return 0;
        }
    }
}
