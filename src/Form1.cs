/*
 * Main window of a build front end that compiles transaction source files into runtime scripts by
 * running node on helper scripts, and tracks which outputs are stale. On load it derives every
 * working folder from the parent of the current directory, then a one-shot timer fills the folder
 * list and the include list once the window has appeared. Staleness is decided by isNeedCompile,
 * which checks the output script, the cross-reference JSON and the hashes of every included file,
 * and is reused by the folder counts, the file rows and the post-compile refresh. Every compile
 * goes through RunWithRedirect, which collects the child's stdout and stderr into buf and errorBuf
 * and then copies them to the Output and Error tabs. A file monitor on the include folders reports
 * changes through notify, which may arrive off the UI thread, so it marshals onto the form before
 * touching the status bar.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace make
{
    public partial class Form1 : Form, IChangeNotify
    {
        /// <summary>
        /// Collects the child process's stdout lines; replaced by resetBuf at the start of each
        /// run, so it holds output from the latest process only.
        /// </summary>
        StringBuilder buf = new StringBuilder();
        /// <summary>
        /// Collects stderr lines the same way; a non-empty value after a run is what sends text to
        /// the Error tab.
        /// </summary>
        StringBuilder errorBuf = new StringBuilder();
        /// <summary>
        /// Root folder, the parent of the working directory; every other path below is built from
        /// it in Form1_Load.
        /// </summary>
        string ifxFolder;
        string devFolder;
        string varFolder;
        string tranFolder;
        string targetFolder;
        string xRefFolder;
        string xRefedByFolder;
        /// <summary>
        /// Two entries, filled in Form1_Load with the sys and include folders; both are scanned for
        /// include files and both are watched by the file monitor.
        /// </summary>
        string[] includeFolders = new string[2];
        string swiftDDFile;
        string swiftSourceFolder;
        string swiftTargetFolder;
        string swiftMake;

        /// <summary>
        /// One-shot Windows Forms timer used only to defer the initial panel loading until after
        /// the form is shown.
        /// </summary>
        Timer tm;

        // 被引用 map, key:被引用檔案完整路徑, value:所有引用此檔案之交易代號
        Dictionary<string, List<string>> refMap;

        // include 檔案 map, key: include 檔案完整路徑, value:RefedBy物件
        Dictionary<string, RefedBy> includeFileMap = new Dictionary<string, RefedBy>();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compiles one transaction typed into textBox1; only codes of exactly five characters
        /// pass, which also keeps the Substring calls in GetVarFilePath in range.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textBox2.Text = "";
            string txcode = textBox1.Text;
            if (txcode.Length != 5)
            {
                MessageBox.Show("請輸入交易代號(5位)");
                return;
            }
            string varfile = GetVarFilePath(txcode);

            if (!File.Exists(varfile))
            {
                MessageBox.Show("檔案不存在:" + varfile);
                return;
            }

            setStatus("making " + varfile);
            MakeVar(txcode);
            setStatus("Done");
        }

        private void setStatus(string p)
        {
            toolStripStatusLabel1.Text = p;
        }

        private void resetBuf()
        {
            buf = new StringBuilder();
            errorBuf = new StringBuilder();
        }

        private void resetProgressInfo()
        {
            textBox2.Clear();
            textBox3.Clear();
        }

        /// <summary>
        /// Runs gen\make.js under the working directory with node; for txcode A0101 and compress
        /// checked, the arguments are the quoted script path, "A0101" in quotes, then compress.
        /// </summary>
        private void MakeVar(string txcode)
        {
            // "make.js TXCODE [compress]"
            string make = MyUtil.MyCombine(Directory.GetCurrentDirectory(), "gen\\make.js");
            string cmdContent = "\"" + make + "\" \"" + txcode + "\"";
            if (checkBox1.Checked)
                cmdContent += " compress";
            AppendTextBox(cmdContent, textBox2, true);
            RunWithRedirect("node.exe", cmdContent, txcode);
        }

        /// <summary>
        /// Starts the process, reads both streams asynchronously and blocks the UI thread until it
        /// exits; the parameterless WaitForExit also waits for the redirected streams to drain, so
        /// buf and errorBuf are complete when they are read below.
        /// </summary>
        private void RunWithRedirect(string cmdPath, string args, string hint)
        {
            resetBuf();
            var proc = new Process();
            proc.StartInfo.FileName = cmdPath;
            proc.StartInfo.Arguments = args;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.EnableRaisingEvents = true;
            proc.StartInfo.CreateNoWindow = true;

            // Handlers must be attached before BeginErrorReadLine and BeginOutputReadLine, or
            // early lines would be lost.
            proc.ErrorDataReceived += proc_ErrorReceived;
            proc.OutputDataReceived += proc_DataReceived;
            // Redirection requires UseShellExecute to be false.
            proc.StartInfo.UseShellExecute = false;
            proc.Start();

            proc.BeginErrorReadLine();
            proc.BeginOutputReadLine();

            proc.WaitForExit();
            proc.Dispose();
            if (errorBuf.ToString().Length > 0)
            {
                // Errors are appended, not replaced, so textBox3 keeps errors from earlier runs
                // until resetProgressInfo clears it; hint names the failing item in the header.
                AppendTextBox(string.Format("\n\n------- Compile [{0}] with errors -------\n", hint), textBox3, false);
                AppendTextBox(errorBuf.ToString() + "\n\n", textBox3, false);
            }
            AppendTextBox(buf.ToString(), textBox2, true);

            // Tab and window colour follow the whole Error box, so one failure in a batch keeps
            // the form red until the box is cleared.
            changeTab();
        }

        /// <summary>
        /// Called on a thread-pool thread for each stdout line; a null Data marks end of stream and
        /// is ignored.
        /// </summary>
        private void proc_DataReceived(Object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
                buf.Append(e.Data + "\r\n");
        }

        private void proc_ErrorReceived(Object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
                errorBuf.Append(e.Data + "\r\n");
        }

        public delegate void MyDelegate(string value, TextBox textBox, bool scrollToEnd);

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-posts itself with BeginInvoke and
        /// returns at once, so the append happens later on the UI thread.
        /// </summary>
        public void AppendTextBox(string value, TextBox textBox, bool scrollToEnd)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MyDelegate(AppendTextBox),
                  new object[] { value, textBox, scrollToEnd });
                return;
            }
            textBox.Text = textBox.Text + value + "\r\n";
            if (scrollToEnd)
            {
                textBox.SelectionStart = textBox2.Text.Length;
                textBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Maps a code to its source file: codes starting with X use a two-character subfolder,
        /// others one character, so A0101 gives tranFolder\A\A0101.var and XA001 gives
        /// tranFolder\XA\XA001.var.
        /// </summary>
        private string GetVarFilePath(string txcode)
        {
            string dir;
            if (txcode.Substring(0, 1).Equals("X"))
            {
                dir = MyUtil.MyCombine(tranFolder, txcode.Substring(0, 2));
            }
            else
            {
                dir = MyUtil.MyCombine(tranFolder, txcode.Substring(0, 1));
            }
            dir = MyUtil.MyCombine(dir, txcode + ".var");
            return dir;
        }

        /// <summary>
        /// Same folder rule as GetVarFilePath but under xRefFolder with a .json extension, so XA001
        /// gives xRefFolder\XA\XA001.json.
        /// </summary>
        private string getXRefPath(string txcode)
        {
            string dir;
            if (txcode.Substring(0, 1).Equals("X"))
            {
                dir = MyUtil.MyCombine(xRefFolder, txcode.Substring(0, 2));
            }
            else
            {
                dir = MyUtil.MyCombine(xRefFolder, txcode.Substring(0, 1));
            }
      
            return MyUtil.MyCombine(dir, txcode + ".json");
        }

        /// <summary>
        /// If the working directory is C:\ifx\tools, ifxFolder becomes C:\ifx and tranFolder
        /// becomes C:\ifx\dev\var\tran; any exception is only shown, leaving later fields unset.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {

                DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory());
                ifxFolder = dir.Parent.FullName;

                xRefFolder = MyUtil.MyCombine(ifxFolder, "dev\\xref\\ref");
                xRefedByFolder = MyUtil.MyCombine(ifxFolder, "dev\\xref\\refedBy");

                devFolder = MyUtil.MyCombine(ifxFolder, "dev");
                varFolder = MyUtil.MyCombine(ifxFolder, "dev\\var");
                tranFolder = MyUtil.MyCombine(ifxFolder, "dev\\var\\tran");
                targetFolder = MyUtil.MyCombine(ifxFolder, "runtime\\tran");
                includeFolders[0] = MyUtil.MyCombine(ifxFolder, "dev\\var\\sys");
                includeFolders[1] = MyUtil.MyCombine(ifxFolder, "dev\\var\\include");
                // Must run after includeFolders is filled, since the monitor is given those
                // folders.
                monitorIncludeFolders();

                swiftMake = MyUtil.MyCombine(ifxFolder, "DevTools\\swiftMapper\\m.js");
                swiftDDFile = MyUtil.MyCombine(ifxFolder, "Dev\\swiftDef\\swiftdd.xml");
                swiftSourceFolder = MyUtil.MyCombine(ifxFolder, "Dev\\swiftDef\\mt");
                swiftTargetFolder = MyUtil.MyCombine(ifxFolder, "runtime\\swift\\mt");
                // Creates the Swift output folder up front so later existence checks on target
                // files only depend on the files themselves.
                Directory.CreateDirectory(swiftTargetFolder);

                label4.Text = MyUtil.MyCombine(ifxFolder, "dev\\Help\\Help.xls");
                toolStripStatusLabel2.Text = string.Format("tran folder:{0}", tranFolder);

                SetupTooltip();
                InitPanels();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void monitorIncludeFolders()
        {
            // The form itself is the notifier, so monitor events arrive in notify.
            var mon = new FileMonitor();
            mon.Notifier = this;
            foreach (var folder in includeFolders)
            {
                mon.addFolder(folder);
            }
        }

        /// <summary>
        /// A 100 ms timer lets the constructor and Load finish and the window paint before the slow
        /// directory scans start.
        /// </summary>
        private void InitPanels()
        {
            tm = new Timer();
            tm.Interval = 100; // to show the form first, enable timer
            tm.Enabled = true;
            tm.Tick += tm_Tick; // each panel load its full content when Tick fire
        }

        void tm_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabling the timer first makes this a single run; the form is disabled during
                // the scans so no handler runs against half-filled lists.
                tm.Enabled = false;
                this.Enabled = false;
                setStatus("please wait...");
                InitVarFolder();
               
                refreshInclude(false);


                this.Enabled = true;
                setStatus("Ready");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Lists each app-type folder under tranFolder with its manifest name and a compiled/total
        /// count; the Tag holds the full folder path used when a row is selected.
        /// </summary>
        private void InitVarFolder()
        {
            listViewVarFolder.Items.Clear();
            DirectoryInfo dir = new DirectoryInfo(tranFolder);
            var subFolders = dir.GetDirectories();

            foreach (DirectoryInfo folder in subFolders)
            {
                // Only one- or two-character folder names are kept, matching the folder rule in
                // GetVarFilePath, and names starting with a dot are skipped.
                if (folder.Name.StartsWith(".") || folder.Name.Length > 2)
                    continue;

                setStatus("reaading " + folder.FullName);
                // Lets the status text repaint between folders, since each count hashes include
                // files and can be slow.
                Application.DoEvents();
                var manifest = readManifest(folder.FullName);
                var lvi = new ListViewItem(folder.Name);
                lvi.Tag = folder.FullName;
                lvi.SubItems.Add(manifest["name"]);
                bool less;
                lvi.SubItems.Add(getNumberOfCompiled(folder.Name, out less));
                // Pink marks a folder where at least one file still needs compiling.
                if (less)
                    lvi.BackColor = Color.LightPink;
                listViewVarFolder.Items.Add(lvi);
            }
            listViewVarFolder.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            listViewVarFolder.Columns[0].TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Refreshes one folder row after a batch compile; FindItemWithText matches the first item
        /// whose text begins with appType.
        /// </summary>
        private void updateNumberOfCompiled(string appType)
        {
            ListViewItem item = listViewVarFolder.FindItemWithText(appType);
            bool less;
            if (item != null)
            {
                item.SubItems[2].Text = getNumberOfCompiled(appType, out less);
                if (less)
                    item.BackColor = Color.LightPink;
                else
                    item.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Counts source files that need no compile; e.g. 3 of 5 up to date returns "3/5" with less
        /// true, while an empty folder returns "0/0" with less false.
        /// </summary>
        private string getNumberOfCompiled(string appType, out bool less)
        {

            string sourceFolder = MyUtil.MyCombine(tranFolder, appType);

            DirectoryInfo dir = new DirectoryInfo(sourceFolder);
            // For appType XA the pattern is XA????.var, the same pattern used by the file list and
            // Compile All.
            FileInfo[] varFiles = dir.GetFiles(string.Format("{0}????.var", appType));
            int compiled = 0;
            foreach (FileInfo file in varFiles)
            {
                if (!isNeedCompile(file.FullName))
                    compiled++;
            }
            less = compiled < varFiles.Length;
            return string.Format("{0}/{1}", compiled, varFiles.Length);
        }

        /// <summary>
        /// Returns true when the output script is missing, the cross-reference JSON is missing, any
        /// included file listed there is missing, or its current SHA-1 differs from the recorded
        /// one; only when all checks pass is it false.
        /// </summary>
        private bool isNeedCompile(string varFile)
        {
            string txcode = Path.GetFileNameWithoutExtension(varFile);

            string jsFile = getJsFileFromVarFile(varFile);
            if (!File.Exists(jsFile))
                return true;

            string refFile = getXRefPath(txcode);
            if (!File.Exists(refFile))
                return true;

            // compare included file hash value
            try
            {
                Console.WriteLine("checking:" + refFile);
                var refList = RefJson.fromFile(refFile, varFolder, true); // 建議用 true，不然有些 Help.var VAROPEN 是上括號開頭就會找不到 include 檔案
                foreach (var refJson in refList)
                {
                    string includeFile = MyUtil.MyCombine(varFolder, refJson.Path);
                    if (!File.Exists(includeFile))
                        return true;
                    if (refJson.Hash != MyUtil.getSha1(includeFile))
                    {
                        Console.WriteLine("{0} hash value changed", includeFile);
                        return true;
                    }
                }
                
            }
            catch
            {
                // An unreadable or unparsable reference file is deleted and the source counted as
                // stale, so the next compile writes a fresh one.
                File.Delete(refFile);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors the source location under targetFolder: ...\dev\var\tran\A\A0101.var maps to
        /// ...\runtime\tran\A\A0101.js, using the parent folder name and the file name without
        /// extension.
        /// </summary>
        private string getJsFileFromVarFile(string varFilePath)
        {
            FileInfo fi = new FileInfo(varFilePath);
            string dirName = fi.Directory.Name;
            string txCode = Path.GetFileNameWithoutExtension(fi.Name);
            string folder = MyUtil.MyCombine(targetFolder, dirName);
            string target = MyUtil.MyCombine(folder, txCode + ".js");
            return target;
        }

        /// <summary>
        /// Reads key=value lines from _manifest.txt; a missing file yields an empty collection, so
        /// manifest lookups return null.
        /// </summary>
        private NameValueCollection readManifest(string folder)
        {
            NameValueCollection col = new NameValueCollection();
            string file = MyUtil.MyCombine(folder, "_manifest.txt");
            if (File.Exists(file))
            {
                var lines = File.ReadAllLines(file);
                foreach (var line in lines)
                {
                    // Skips comments, lines without '=', and lines starting with '=' (empty key).
                    if (line.StartsWith("#") || line.IndexOf('=') <= 0)
                        continue;
                    string[] parts = line.Split('=');
                    // Lines with more than one '=' are dropped rather than split; the key is
                    // trimmed but the value is kept as written.
                    if (parts.Length == 2)
                    {
                        col.Add(parts[0].Trim(), parts[1]);
                    }
                }
            }
            return col;
        }

        private void SetupTooltip()
        {
            // Delays are in milliseconds: shown after 1 s, hidden after 5 s, 0.5 s between tips.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            textBox3.Text = "";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void label4_Click(object sender, EventArgs e)
        {
            runFile(label4.Text);
        }

        /// <summary>
        /// Shell execution opens the file with the application Windows associates with its
        /// extension; the process is not awaited.
        /// </summary>
        private void runFile(string fullPath)
        {
            Process p = new Process();
            p.EnableRaisingEvents = false;
            ProcessStartInfo info = new ProcessStartInfo();
            info.UseShellExecute = true;
            info.FileName = fullPath;
            p.StartInfo = info;
            p.Start();
        }

        /// <summary>
        /// Converts the help spreadsheet shown in label4 into runtime\props\help.js by running
        /// helpTool\run.bat with the source and target paths as quoted arguments.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory());
            textBox2.Text = "";
            textBox3.Text = "";
            string helpFile = label4.Text;
            if (!File.Exists(helpFile))
            {
                MessageBox.Show(string.Format("找不到{0}", helpFile));
                return;
            }
            string target = MyUtil.MyCombine(dir.Parent.FullName, "runtime\\props\\help.js");
            string parm1 = MyUtil.MyCombine(dir.FullName, "helpTool\\run.bat");
            string cmd = string.Format("running {0} {1} {2}", parm1, helpFile, target);
            setStatus(cmd);
            AppendTextBox(cmd, textBox2, true);
            RunWithRedirect(parm1, "\"" + helpFile + "\" \"" + target + "\"", "help.xsl");
            setStatus("Done");
        }

        /// <summary>
        /// Decides from the whole Error box, not from the last run alone: any error text selects
        /// the Error tab and turns the form red, otherwise Output is selected and the form is
        /// white.
        /// </summary>
        private void changeTab()
        {
            if (textBox3.Text != "")
            {
                tabControl1.SelectedTab = tabPageError;
                this.BackColor = Color.Red;
            }
            else
            {
                tabControl1.SelectedTab = tabPageOutput;
                this.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Fills the lower grid with the include entries recorded for one transaction; the grid is
        /// cleared first so a missing or bad reference file leaves it empty instead of stale.
        /// </summary>
        private void showDependenciesByTxCode(string txcode)
        {
            dataGridView1.DataSource = null;

            string refFile = getXRefPath(txcode);
            if (!File.Exists(refFile))
            {
                setStatus(string.Format("ref file:{0} not exists, not compile?", refFile));
                return;
            }

            try
            {
                var list = RefJson.fromFile(refFile, varFolder, true);
                dataGridView1.DataSource = list;
                // Header renaming assumes the list items expose at least three bindable columns; a
                // failure here is reported on the status bar only.
                dataGridView1.Columns[0].HeaderText = "Key";
                dataGridView1.Columns[1].HeaderText = "參考檔案路徑";
                dataGridView1.Columns[2].HeaderText = "最後修改日期";
                dataGridView1.AutoResizeColumn(0);
                dataGridView1.AutoResizeColumn(1);
                dataGridView1.AutoResizeColumn(2);
            }
            catch (Exception ex)
            {
                setStatus(ex.Message);
            }
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, hence the count check
        /// before reading the first selected item.
        /// </summary>
        private void listViewVarFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewVarFolder.SelectedItems.Count > 0)
            {
                PopulateVarSubFolder(listViewVarFolder.SelectedItems[0].Tag.ToString(),
                            listViewVarFolder.SelectedItems[0].SubItems[0].Text);
            }
        }

        /// <summary>
        /// Rebuilds the file list for one app type; each row runs isNeedCompile, which can hash
        /// include files and delete a bad reference file.
        /// </summary>
        private void PopulateVarSubFolder(string folder, string appType)
        {
            DirectoryInfo dir = new DirectoryInfo(folder);
            var files = dir.GetFiles(string.Format("{0}????.var", appType));
            listViewVarSubFolder.Items.Clear();

            foreach (FileInfo file in files)
            {
                var item = new ListViewItem(Path.GetFileNameWithoutExtension(file.Name));
                item.Tag = file.FullName;
                item.SubItems.Add(file.LastWriteTime.ToLocalTime().ToString());
                bool needCompile = isNeedCompile(file.FullName);
                item.SubItems.Add(string.Format("{0}編譯", needCompile ? "需重新" : "已"));
                if (needCompile)
                    item.BackColor = Color.LightPink;
                listViewVarSubFolder.Items.Add(item);
            }

            listViewVarSubFolder.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewVarSubFolder.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Refreshes one row after a compile: re-reads the source time and reruns the staleness
        /// check against the fresh outputs.
        /// </summary>
        private void updateVarItem(string txcode, string filePath)
        {
            ListViewItem item = listViewVarSubFolder.FindItemWithText(txcode);
            if (item != null)
            {
                FileInfo fi = new FileInfo(filePath);
                item.SubItems[1].Text = fi.LastWriteTime.ToLocalTime().ToString();
                bool required = isNeedCompile(fi.FullName);
                item.SubItems[2].Text = string.Format("{0}編譯", required ? "需重新" : "已");
                if (required)
                {
                    item.BackColor = Color.LightPink;
                }
                else
                    item.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Marks the row green as "compiling..." before the blocking compile so the user sees which
        /// file is in progress.
        /// </summary>
        private void updateVarItemInfo(string txcode)
        {
            ListViewItem item = listViewVarSubFolder.FindItemWithText(txcode);
            if (item != null)
            {
                item.SubItems[2].Text = "compiling...";
                item.BackColor = Color.LightGreen;
            }
        }

        private void toolStripButton_refreshVarFolder_Click(object sender, EventArgs e)
        {
            InitVarFolder();
        }

        private void listViewVarSubFolder_DoubleClick(object sender, EventArgs e)
        {
            EditSelectedFile(listViewVarSubFolder);
        }

        /// <summary>
        /// Opens the clicked row in the configured editor, but only when the double-click lands on
        /// the first column; the hit test uses the current mouse position rather than the
        /// selection.
        /// </summary>
        private void EditSelectedFile(ListView listView)
        {
            try
            {
                System.Drawing.Point p = listView.PointToClient(Control.MousePosition);
                var info = listView.HitTest(p);
                if (info.SubItem == null) return;
                var col = info.Item.SubItems.IndexOf(info.SubItem);
                if (col == 0)
                {
                    var startInfo = new ProcessStartInfo();
                    startInfo.FileName = UserProfile.Editor;
                    var path = info.Item.Tag.ToString();
                    // A Tag that does not begin with varFolder is treated as relative to it and
                    // joined on.
                    if (!path.StartsWith(varFolder))
                        path = MyUtil.MyCombine(varFolder, path);
                    startInfo.Arguments = "\"" + path + "\"";

                    Process.Start(startInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void listViewVarSubFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewVarSubFolder.SelectedItems.Count > 0)
            {
                var txcode = listViewVarSubFolder.SelectedItems[0].SubItems[0].Text;
                showDependenciesByTxCode(txcode);
            }
        }

        /// <summary>
        /// Compiles the selected file, then refreshes its row and the dependency grid so both
        /// reflect the new output and reference file.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (listViewVarSubFolder.SelectedItems.Count > 0)
            {
                string txcode = listViewVarSubFolder.SelectedItems[0].SubItems[0].Text;
                resetProgressInfo();
                MakeVar(txcode);

                updateVarItem(txcode, listViewVarSubFolder.SelectedItems[0].Tag.ToString());
                showDependenciesByTxCode(txcode);
            }
        }

        /// <summary>
        /// Compiles every file of the selected app type one after another; each MakeVar blocks
        /// until node exits, and DoEvents between files lets row colours and status repaint.
        /// </summary>
        private void toolStripButton_CompileAll_Click(object sender, EventArgs e)
        {
            if (listViewVarFolder.SelectedItems.Count > 0)
            {
                var path = listViewVarFolder.SelectedItems[0].Tag.ToString();
                var appType = listViewVarFolder.SelectedItems[0].SubItems[0].Text;
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] files = dir.GetFiles(string.Format("{0}????.var", appType));

                // Cleared once before the loop, so the Output and Error boxes accumulate across
                // the whole batch.
                resetProgressInfo();
                foreach (FileInfo file in files)
                {
                    var txcode = Path.GetFileNameWithoutExtension(file.Name);
                    updateVarItemInfo(txcode);
                    setStatus("compiling " + txcode);
                    MakeVar(txcode);
                    updateVarItem(txcode, file.FullName);
                    Application.DoEvents();
                }
                
                // The folder's compiled/total count is recomputed once after all files are done.
                updateNumberOfCompiled(appType);
            }
            setStatus("Compile All Done!");
        }

        private void scanXrefMap()
        {
            setStatus("scan xref folder " + xRefFolder);
            // Rebuilds the reverse-reference map from every JSON under xRefFolder; listings and
            // the "referenced by" panel read this map.
            refMap = RefedBy.collectRefJson(xRefFolder, varFolder);

        }

        /// <summary>
        /// With reCreate true the map is replaced, so deleted include files drop out; with false
        /// new entries are added to the existing map.
        /// </summary>
        private void scanIncludeFiles(bool reCreate)
        {
            setStatus("scan include folder:" + string.Join(";", includeFolders));
            if (reCreate)
                includeFileMap = new Dictionary<string, RefedBy>();
            RefedBy.collectIncludeFiles(includeFileMap, includeFolders);
        }

        /// <summary>
        /// The bar runs from 0 to 100 and refreshInclude adds one per file, stopping at 100; e.g.
        /// 40 files reach 40, then the bar is set full here.
        /// </summary>
        private void toolStripButton_RefreshInclude_Click(object sender, EventArgs e)
        {
            // show progress bar
            toolStripProgressBar_Include_Refresh.MarqueeAnimationSpeed = 40;
            toolStripProgressBar_Include_Refresh.Maximum = 100;
            toolStripProgressBar_Include_Refresh.Minimum = 0;
            toolStripProgressBar_Include_Refresh.Step = 1;
            toolStripProgressBar_Include_Refresh.Value = 0;
            toolStripProgressBar_Include_Refresh.Visible = true;

            refreshInclude(true);

            toolStripProgressBar_Include_Refresh.Value = toolStripProgressBar_Include_Refresh.Maximum;
        }

        /// <summary>
        /// The reference map must be rebuilt before listing, since each row's colour depends on it;
        /// rows of included files that some transaction references are green.
        /// </summary>
        private void refreshInclude(bool updateProgressBar)
        {
            scanXrefMap();
            scanIncludeFiles(true);

            listView_Include.Items.Clear();
            foreach (var incFile in includeFileMap.Keys)
            {
                Application.DoEvents();
                if (updateProgressBar && toolStripProgressBar_Include_Refresh.Value < toolStripProgressBar_Include_Refresh.Maximum)
                    toolStripProgressBar_Include_Refresh.Value += 1;
                var incFileArg = includeFileMap[incFile];
                var item = new ListViewItem(incFileArg.Path);
                item.Tag = incFileArg.Path;
                item.SubItems.Add(incFileArg.LastModifiedTime.ToLocalTime().ToString());
                item.SubItems.Add(incFileArg.HashValue);
                listView_Include.Items.Add(item);

                // Matching relies on refMap keys and RefedBy.Path being in the same path form.
                if (refMap.ContainsKey(incFileArg.Path))
                {
                    item.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Shows which transactions use the selected include file, or a red "lonely" message when
        /// no reference JSON mentions it.
        /// </summary>
        private void listView_Include_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_Include.SelectedItems.Count > 0)
            {
                var file = listView_Include.SelectedItems[0].Tag.ToString();
                if (refMap.ContainsKey(file))
                {
                    var txcodes = refMap[file];
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("File {0} is referenced by:\r\n", file);
                    foreach (var txcode in txcodes)
                    {
                        sb.AppendFormat("\t{0}\r\n", txcode);
                    }
                    textBox_RefedBy.Text = sb.ToString();
                    textBox_RefedBy.ForeColor = Color.Black; 
                }
                else
                {
                    textBox_RefedBy.Text = string.Format("a lonely include file:{0}", file);
                    textBox_RefedBy.ForeColor = Color.Red; // no reference!!
                }
            }
        }

        /// <summary>
        /// Called by the file monitor; strips the varFolder prefix so paths show relative, e.g.
        /// varFolder\include\a.var with type T shows "[T] include\a.var ", with info2 appended when
        /// given.
        /// </summary>
        public void notify(string changeType, string info1, string info2)
        {
            if (info1 != null)
                info1 = info1.Replace(varFolder + "\\", "");
            string s = string.Format("[{0}] {1} ", changeType, info1);
            if (info2 != null)
            {
                info2 = info2.Replace(varFolder + "\\", "");
                s += info2;
            }
            SetToolStripStatusLabel(toolStripStatusLabel3, s);
        }

        public delegate void MyDelegate2(ToolStripStatusLabel label, string text);
        /// <summary>
        /// Same marshalling pattern as AppendTextBox, so monitor callbacks from another thread can
        /// update the status bar.
        /// </summary>
        public void SetToolStripStatusLabel(ToolStripStatusLabel label, string text)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MyDelegate2(SetToolStripStatusLabel),
                  new object[] { label, text });
                return;
            }
            label.Text = text;
        }

        private void listView_Include_DoubleClick(object sender, EventArgs e)
        {
            EditSelectedFile(listView_Include);
        }

        /// <summary>
        /// Reloads the Swift list each time the Swift tab is selected; other tabs do nothing here.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tab = (sender as TabControl).SelectedTab;
            switch (tab.Name)
            {
                case "tabSwift":
                    loadSwift();
                    break;
            }
        }

        private void loadSwift()
        {
            lblSwiftDD.Text = string.Format("DD File:{0}", swiftDDFile);
            lblSwiftSourceFolder.Text = string.Format("MT Folder:{0}", swiftSourceFolder);
            loadSwiftFiles();
        }

        /// <summary>
        /// Lists mt*.xml definitions from swiftSourceFolder with their time and whether their
        /// output is stale; the Tag keeps the full path used by make.
        /// </summary>
        private void loadSwiftFiles()
        {
            listViewSwiftFiles.Items.Clear();

            DirectoryInfo dir = new DirectoryInfo(swiftSourceFolder);
            var files = dir.GetFiles("mt*.xml");

            foreach (FileInfo file in files)
            {
                var item = new ListViewItem(Path.GetFileName(file.Name));
                item.Tag = file.FullName;
                item.SubItems.Add(file.LastWriteTime.ToLocalTime().ToString());
                bool needCompile = isNeedCompileSwift(file);
                item.SubItems.Add(string.Format("{0}編譯", needCompile ? "需重新" : "已"));
                if (needCompile)
                    item.BackColor = Color.LightPink;
                listViewSwiftFiles.Items.Add(item);
            }

            listViewSwiftFiles.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewSwiftFiles.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewSwiftFiles.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Stale when runtime\swift\mt\&lt;name&gt;.txt is missing or older than the source; e.g.
        /// source at 10:05 and target at 10:00 compare below zero, so true, while equal times count
        /// as compiled.
        /// </summary>
        private bool isNeedCompileSwift(FileInfo sourceFile)
        {
            var txcode = Path.GetFileNameWithoutExtension(sourceFile.Name);
            var targetFile = MyUtil.MyCombine(swiftTargetFolder, txcode + ".txt");
            if (!File.Exists(targetFile))
                return true;
            DateTime targetFileWriteTime = File.GetLastWriteTime(targetFile);
            DateTime sourceFileWriteTime = File.GetLastWriteTime(sourceFile.FullName);
            int result = DateTime.Compare(targetFileWriteTime, sourceFileWriteTime);
            return result < 0;
        }

        /// <summary>
        /// Compiles the selected definition and refreshes its row; MakeSwift only uses the file
        /// name without extension.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (listViewSwiftFiles.SelectedItems.Count > 0)
            {
                string target = listViewSwiftFiles.SelectedItems[0].Tag as string;
                MakeSwift(target);
                updateSwiftItem(target);
            }
        }

        private void updateSwiftItem(string filePath)
        {
            var txcode = Path.GetFileNameWithoutExtension(filePath);
            ListViewItem item = listViewSwiftFiles.FindItemWithText(txcode);
            if (item != null)
            {
                FileInfo fi = new FileInfo(filePath);
                item.SubItems[1].Text = fi.LastWriteTime.ToLocalTime().ToString();
                bool required = isNeedCompileSwift(new FileInfo(filePath));
                item.SubItems[2].Text = string.Format("{0}編譯", required ? "需重新" : "已");
                if (required)
                {
                    item.BackColor = Color.LightPink;
                }
                else
                    item.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Runs m.js with node on the bare name; each call clears both output boxes first, so only
        /// the latest run's output remains visible.
        /// </summary>
        private void MakeSwift(string mtFilePath)
        {
            resetProgressInfo();
            var txcode = Path.GetFileNameWithoutExtension(mtFilePath);
            // node m.js TXCODE
            string cmdContent = "\"" + swiftMake + "\" \"" + txcode + "\"";

            AppendTextBox(cmdContent, textBox2, true);
            RunWithRedirect("node.exe", cmdContent, txcode);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            loadSwiftFiles();
        }

        /// <summary>
        /// Needs a selected row but then compiles every *.xml in the source folder, a wider pattern
        /// than the mt*.xml list shows; each file name without extension is passed to MakeSwift,
        /// which leaves it unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (listViewSwiftFiles.SelectedItems.Count > 0)
            {
                var appType = listViewSwiftFiles.SelectedItems[0].SubItems[0].Text;
                DirectoryInfo dir = new DirectoryInfo(swiftSourceFolder);
                FileInfo[] files = dir.GetFiles("*.xml", SearchOption.TopDirectoryOnly);

                resetProgressInfo();
                foreach (FileInfo file in files)
                {
                    var txcode = Path.GetFileNameWithoutExtension(file.Name);
                    MakeSwift(txcode);
                    updateSwiftItem(file.FullName);
                    setStatus("compiling " + txcode);
                    Application.DoEvents();
                }

                updateNumberOfCompiled(appType);
            }
            setStatus("Compile All Done!");
        }
    }
}
