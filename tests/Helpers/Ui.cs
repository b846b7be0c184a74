using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.Communication;
using Xunit;

namespace SOLRINIX.Tests.Helpers
{
    /// <summary>
    /// Drives the program's screens as a user would: shown on a form, their own controls clicked.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Public is included as well, so designer fields are found whether or not they are
        /// private. Static fields are never found.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            // An unknown field name makes GetField return null, so GetValue throws. A field of
            // another type fails the cast.
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            // The pump lets the click's queued messages and repaints run before the test looks at
            // the screen.
            Pump(50);
        }

        /// <summary>
        /// Calls one of the screen's own event handlers (for items that a click can't reach here).
        /// </summary>
        public static void Handler(object owner, string method)
        {
            // This assumes an (object, EventArgs) handler. The screen itself is passed as sender,
            // and an exception thrown inside arrives wrapped in a TargetInvocationException.
            owner.GetType().GetMethod(method, Private).Invoke(owner, new object[] { owner, EventArgs.Empty });
            Pump(50);
        }

        public static Form Show(Control screen)
        {
            Form form = new Form();
            form.ClientSize = new System.Drawing.Size(800, 480);
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            Pump(200);
            return form;
        }

        public static void Pump(int ms)
        {
            // With do-while, DoEvents runs at least once even when ms is 0.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static void WaitFor(Func<bool> condition, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end) Pump(20);
            // The condition is checked once more after the wait, so a timeout fails the test here
            // and does not hang it.
            Assert.True(condition());
        }

        /// <summary>
        /// SystemPub.PComm, the one connection every screen uses, connected to a stand-in reader.
        /// </summary>
        public static StandIn ConnectProgram(string tags = StandIn.TagsText)
        {
            StandIn standIn = new StandIn(tags);
            // PComm is static and shared by every screen, which is why these tests run in the
            // serial "UI" collection.
            Assert.Equal(0, SystemPub.PComm.Connect("127.0.0.1", standIn.Port, CommType.NetWork));
            Assert.Equal(0, SystemPub.PComm.GetInfomation());
            return standIn;
        }
    }

    /// <summary>
    /// The tests that share the program's static state (SystemPub.PComm, SSOption, OutPut) and WinForms run one at a time.
    /// </summary>
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection
    {
    }
}
