using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Program's state is static, so the tests that run it go one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADRF6820.Tests
{
    /// <summary>
    /// Runs the program's own Main in a fresh working directory that holds the files Main loads
    /// and, where a test plugs it in, the stand-in board's register file.
    /// </summary>
    static class Bench
    {
        const string BoardFile = "fx2board.txt";

        public static Form1 Form { get { return Program.mainform; } }

        /// <summary>
        /// Makes a fresh working directory; board holds the board's "0xAA:0xDDDD" lines, or is
        /// null for no board plugged in.
        /// </summary>
        public static void Prepare(params string[] board)
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "adrf6820-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in new[] { "ADRF6820_BlockDiagram.jpg", "ADRF6612_20.hex" })
                File.Copy(Path.Combine(output, file), Path.Combine(dir, file));
            Environment.CurrentDirectory = dir;
            if (board != null) Plug(board);
        }

        public static void Plug(params string[] board) { File.WriteAllLines(BoardFile, board); }

        public static void Unplug() { File.Delete(BoardFile); }

        /// <summary>The value the board's chip holds in a register; 0 where it was never written.</summary>
        public static int Register(int address)
        {
            foreach (string line in File.ReadAllLines(BoardFile))
            {
                string[] parts = line.Split(':');
                if (Convert.ToInt32(parts[0], 16) == address) return Convert.ToInt32(parts[1], 16);
            }
            return 0;
        }

        /// <summary>Runs Main with these arguments on a UI thread of its own.</summary>
        public static void Main(params string[] args)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { args }); }
                catch (Exception e) { failure = e.InnerException ?? e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Starts the window as the README does and runs body once its message loop is idle, as a
        /// user would act on it, then closes the window.
        /// </summary>
        public static void Window(Action body)
        {
            Exception failure = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                try { body(); }
                catch (Exception ex) { failure = ex; }
                Form.Close();
            };
            Application.Idle += idle;
            try { Main(); }
            finally { Application.Idle -= idle; }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Lets the message loop run until the condition holds or five seconds pass.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
