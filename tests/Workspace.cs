/*
 * Copies stubs/ifx into a new temp folder without runtime and dev/xref, and puts stubs/bin first
 * on PATH. It runs Form1 from DevTools and waits for the start-up scan to end. Helpers reach
 * Form1's private members by reflection and pump messages after each action. The working directory
 * and environment are process-wide, so parallel tests are off.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace make.Tests
{
    // A temp copy of stubs/ifx, started from its DevTools folder as Program starts Form1, and the
    // form's own controls and handlers reached by name.
    public class Workspace : IDisposable
    {
        public readonly string Root;
        public readonly Form1 Form;
        /// <summary>
        /// Captured before the constructor changes it, so Dispose can restore it.
        /// </summary>
        readonly string startFolder = Directory.GetCurrentDirectory();

        public Workspace()
        {
            string stubs = findStubs();
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("NODE_PATH", Path.Combine(stubs, "node_modules"));
            Root = Path.Combine(Path.GetTempPath(), "make ws-" + Guid.NewGuid().ToString("N"));
            copy(Path.Combine(stubs, "ifx"), Root);
            // Form1 is created after this, so its relative paths land inside the copy.
            Directory.SetCurrentDirectory(Path.Combine(Root, "DevTools"));

            Form = new Form1();
            Form.Show();
            // the status reads "Ready" from the start: the scan is over once the timer is off
            WaitFor(() => Get<Timer>("tm") != null && !Get<Timer>("tm").Enabled);
        }

        static string findStubs()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries until stubs/ifx appears.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "ifx")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "stubs");
        }

        static void copy(string from, string to)
        {
            foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string rel = file.Substring(from.Length + 1);
                // Leaving out compiled output and xref makes every workspace start uncompiled.
                if (rel.StartsWith("runtime") || rel.StartsWith(Path.Combine("dev", "xref")))
                    continue;
                string target = Path.Combine(to, rel);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                System.IO.File.Copy(file, target);
            }
        }

        public string File(string relative)
        {
            return Path.Combine(Root, relative.Replace('/', Path.DirectorySeparatorChar));
        }

        public T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a wrong name throws here.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Exceptions from the method arrive wrapped in TargetInvocationException.
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; }
        }

        public ListViewItem Item(string listView, string text)
        {
            // Single throws unless exactly one item has that text.
            return Get<ListView>(listView).Items.Cast<ListViewItem>().Single(i => i.Text == text);
        }

        public void Select(string listView, string text)
        {
            // Clearing first leaves only the requested item selected.
            Get<ListView>(listView).SelectedItems.Clear();
            Item(listView, text).Selected = true;
            Application.DoEvents();
        }

        public void Click(string control)
        {
            // Tool strip items and buttons need different casts; anything else throws
            // InvalidCastException.
            var c = Get<object>(control);
            if (c is ToolStripItem)
                ((ToolStripItem)c).PerformClick();
            else
                ((Button)c).PerformClick();
            Application.DoEvents();
        }

        public void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                // Fails the test after 20 seconds; the short sleep keeps polling from spinning.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Form.Dispose();
            // The current directory lies inside Root, so it is moved out before the tree is
            // deleted.
            Directory.SetCurrentDirectory(startFolder);
            Directory.Delete(Root, true);
        }
    }
}
