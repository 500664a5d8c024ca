using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
            // Program's fields start as they do in a new process.
            foreach (FieldInfo field in typeof(Program).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            typeof(Program).TypeInitializer.Invoke(null, null);

            string output = AppDomain.CurrentDomain.BaseDirectory;
            string dir = Path.Combine(output, "bench");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            foreach (string file in new[] { "ADRF6820_BlockDiagram.jpg", "ADRF6612_20.hex" })
                File.Copy(Path.Combine(output, file), Path.Combine(dir, file));
            Environment.CurrentDirectory = dir;
            if (board != null) Plug(board);
        }

        public static void Plug(params string[] board) { File.WriteAllLines(BoardFile, board); }

        public static void Unplug() { File.Delete(BoardFile); }

        static SortedDictionary<int, int> Chip()
        {
            var registers = new SortedDictionary<int, int>();
            foreach (string[] parts in File.ReadAllLines(BoardFile).Select(line => line.Split(':')))
                registers[Convert.ToInt32(parts[0], 16)] = Convert.ToInt32(parts[1], 16);
            return registers;
        }

        /// <summary>The value the board's chip holds in a register; 0 where it was never written.</summary>
        public static int Register(int address)
        {
            int value;
            Chip().TryGetValue(address, out value);
            return value;
        }

        /// <summary>Edits the board file's line for a register, as a person sets what the chip holds.</summary>
        public static void SetRegister(int address, int value)
        {
            SortedDictionary<int, int> registers = Chip();
            registers[address] = value;
            Plug(registers.Select(r => string.Format("0x{0:x2}:0x{1:x4}", r.Key, r.Value)).ToArray());
        }

        /// <summary>A user's click on a control; a check box toggles, then raises Click.</summary>
        public static void Click(Control box)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>A user typing text into a box and pressing Return.</summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Answers the next file dialog as a user would: types the path into its file name box and
        /// presses its Save or Open button.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
                if (dialog == null) return;
                timer.Dispose();
                List<Control> controls = Descendants(dialog).ToList();
                // Mono opens the folder it remembers from an earlier run, or a missing Desktop: start from Personal.
                Click(controls.First(c => c.Text == "Personal"));
                Label caption = controls.OfType<Label>().First(l => l.Text == "File name:");
                controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - caption.Top)).First().Text = path;
                controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in Descendants(child)) yield return inner;
            }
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
