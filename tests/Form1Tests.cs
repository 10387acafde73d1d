/*
 * Each test builds its own Workspace and drives the form only by selecting items and clicking
 * named controls. It then checks list text, back colours, status text and the files written.
 * Workspace leaves out runtime and dev/xref, so every test starts with nothing compiled.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace make.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Expected SHA1 of the stub sys/common.var; both the include list and the xref hash are
        /// checked against it.
        /// </summary>
        const string CommonSha1 = "037988e06d62d1477692278d734ab24cfb168b51";

        [Fact]
        public void StartListsCategoriesAndIncludeFiles()
        {
            using (var ws = new Workspace())
            {
                // Category A holds A0001 to A0003, and none has output at start, so the count
                // reads 0/3 and the row is LightPink.
                var a = ws.Item("listViewVarFolder", "A");
                Assert.Equal("存款", a.SubItems[1].Text);
                Assert.Equal("0/3", a.SubItems[2].Text);
                Assert.Equal(Color.LightPink, a.BackColor);
                Assert.Equal("0/1", ws.Item("listViewVarFolder", "XA").SubItems[2].Text);
                Assert.Equal(2, ws.Get<ListView>("listViewVarFolder").Items.Count);

                var common = ws.Item("listView_Include", "sys/common.var");
                Assert.Equal(CommonSha1, common.SubItems[2].Text);
                Assert.Equal(3, ws.Get<ListView>("listView_Include").Items.Count);
                // The second status label names the copied tree's transaction folder.
                Assert.Contains(ws.File("dev/var/tran"), ws.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
            }
        }

        [Fact]
        public void CategoryListsItsTransactionsAndATransactionWithoutXrefSaysSo()
        {
            using (var ws = new Workspace())
            {
                ws.Select("listViewVarFolder", "A");
                var items = ws.Get<ListView>("listViewVarSubFolder").Items.Cast<ListViewItem>();
                Assert.Equal(new[] { "A0001", "A0002", "A0003" }, items.Select(i => i.Text).OrderBy(t => t));
                // No transaction has its .js yet, so all three show the recompile text.
                Assert.All(items, i => Assert.Equal("需重新編譯", i.SubItems[2].Text));

                ws.Select("listViewVarSubFolder", "A0001");
                // A0001 has no xref yet, so selecting it reports "not exists" and the grid gets no
                // data source.
                Assert.Contains("not exists", ws.Status);
                Assert.Null(ws.Get<DataGridView>("dataGridView1").DataSource);
            }
        }

        [Fact]
        public void CompileSelectedTransaction()
        {
            using (var ws = new Workspace())
            {
                ws.Select("listViewVarFolder", "A");
                ws.Select("listViewVarSubFolder", "A0001");
                // toolStripButton2 compiles only the selected transaction.
                ws.Click("toolStripButton2");

                var row = ws.Item("listViewVarSubFolder", "A0001");
                Assert.Equal("已編譯", row.SubItems[2].Text);
                Assert.Contains("wrote " + ws.File("runtime/tran/A/A0001.js"), ws.Get<TextBox>("textBox2").Text);
                // compress is checked: no blank lines, no leading blanks
                string js = File.ReadAllText(ws.File("runtime/tran/A/A0001.js"));
                // The .js holds the source as an escaped string, with the three lines joined by \n
                // and no blank lines or indentation between them.
                Assert.Contains("var branch = \\\"001\\\";\\nvar helpKey = \\\"A0001\\\";\\nvar amount = 0;", js);

                var grid = (System.Collections.Generic.List<RefJson>)ws.Get<DataGridView>("dataGridView1").DataSource;
                // Rows keep xref order and raw keys. The bracketed key's Path comes back trimmed,
                // so the xref is read with trim set.
                Assert.Equal(new[] { "sys/common.var", "(include/help.var)" }, grid.Select(r => r.Key));
                Assert.Equal(CommonSha1, grid[0].Hash);
                Assert.Equal("include/help.var", grid[1].Path);
            }
        }

        [Fact]
        public void CompileAllOfACategoryReportsTheMissingInclude()
        {
            using (var ws = new Workspace())
            {
                ws.Select("listViewVarFolder", "A");
                // A0003 names include/transfer.var, which the stubs lack, so it alone fails,
                // giving 2/3.
                ws.Click("toolStripButton_CompileAll");

                var a = ws.Item("listViewVarFolder", "A");
                Assert.Equal("2/3", a.SubItems[2].Text);
                Assert.Equal(Color.LightPink, a.BackColor);
                Assert.Equal(Color.LightPink, ws.Item("listViewVarSubFolder", "A0003").BackColor);
                Assert.Equal("已編譯", ws.Item("listViewVarSubFolder", "A0002").SubItems[2].Text);
                Assert.Contains("include/transfer.var not found", ws.Get<TextBox>("textBox3").Text);
                // A failure brings the error tab to the front, and textBox3 names the missing
                // include.
                Assert.Same(ws.Get<TabPage>("tabPageError"), ws.Get<TabControl>("tabControl1").SelectedTab);
                Assert.Equal("Compile All Done!", ws.Status);
            }
        }

        [Fact]
        public void IncludeFileShowsWhoReferencesIt()
        {
            using (var ws = new Workspace())
            {
                ws.Select("listViewVarFolder", "A");
                ws.Select("listViewVarSubFolder", "A0001");
                // Compiling writes A0001's xref; without it, include/help.var would have no
                // referrer.
                ws.Click("toolStripButton2");
                ws.Get<TabControl>("tabControl2").SelectedTab = ws.Get<TabPage>("tabPageInclude");
                ws.Click("toolStripButton_RefreshInclude");

                Assert.Equal(Color.LightGreen, ws.Item("listView_Include", "include/help.var").BackColor);
                ws.Select("listView_Include", "include/help.var");
                var text = ws.Get<TextBox>("textBox_RefedBy");
                // Referrers are listed with CRLF line ends and a tab before each txcode.
                Assert.Equal("File include/help.var is referenced by:\r\n\tA0001\r\n", text.Text);
                Assert.Equal(Color.Black, text.ForeColor);

                ws.Select("listView_Include", "include/unused.var");
                // An include that no xref names gets the lonely message in red.
                Assert.Equal("a lonely include file:include/unused.var", text.Text);
                Assert.Equal(Color.Red, text.ForeColor);
            }
        }

        [Fact]
        public void ChangeInAnIncludeFolderShowsInTheStatusBar()
        {
            using (var ws = new Workspace())
            {
                File.AppendAllText(ws.File("dev/var/include/unused.var"), "// changed\n");
                var label = ws.Get<ToolStripStatusLabel>("toolStripStatusLabel3");
                // The watcher reports from another thread, so the test polls for up to 20 seconds
                // instead of reading the label at once.
                ws.WaitFor(() => label.Text.Contains("unused.var"));
                Assert.StartsWith("[Changed]", label.Text);
            }
        }

        [Fact]
        public void IsNeedCompileFollowsOutputXrefAndIncludeHashes()
        {
            using (var ws = new Workspace())
            {
                string var = ws.File("dev/var/tran/A/A0001.var");
                string js = ws.File("runtime/tran/A/A0001.js");
                string xref = ws.File("dev/xref/ref/A/A0001.json");
                string help = ws.File("dev/var/include/help.var");
                // MakeVar writes both the .js and the xref, so nothing is stale right after it.
                ws.Call("MakeVar", "A0001");
                Assert.False((bool)ws.Call("isNeedCompile", var));

                string text = File.ReadAllText(help);
                File.AppendAllText(help, "// changed\n");
                // The appended line changes help.var's SHA1, so it no longer matches the hash
                // stored in the xref.
                Assert.True((bool)ws.Call("isNeedCompile", var));
                File.Move(help, help + ".bak");
                Assert.True((bool)ws.Call("isNeedCompile", var));
                File.Move(help + ".bak", help);
                File.WriteAllText(help, text);
                // Restoring the old bytes gives false even though the write time is newer, so
                // staleness follows the stored hash, not timestamps.
                Assert.False((bool)ws.Call("isNeedCompile", var));

                File.Delete(js);
                // A missing .js forces a recompile.
                Assert.True((bool)ws.Call("isNeedCompile", var));
                ws.Call("MakeVar", "A0001");

                File.WriteAllText(xref, "{ not json");
                // An unreadable xref counts as stale and is deleted, so the next call is true
                // because the xref is missing.
                Assert.True((bool)ws.Call("isNeedCompile", var));
                Assert.False(File.Exists(xref));
                Assert.True((bool)ws.Call("isNeedCompile", var));
            }
        }

        [Fact]
        public void RefJsonDropsTheBracketsOnlyWhenTrimmed()
        {
            using (var ws = new Workspace())
            {
                string file = ws.File("ref.json");
                File.WriteAllText(file, "{\"(include/help.var)\": \"abc\"}");
                string varFolder = ws.File("dev/var");

                // With trim, Key keeps the brackets, Path drops them, and LastModified comes from
                // dev/var/include/help.var.
                var trimmed = RefJson.fromFile(file, varFolder, true).Single();
                Assert.Equal("(include/help.var)", trimmed.Key);
                Assert.Equal("include/help.var", trimmed.Path);
                Assert.Equal(File.GetLastWriteTime(ws.File("dev/var/include/help.var")), trimmed.LastModified);
                Assert.Equal("abc", trimmed.Hash);

                // Without trim, no file matches the bracketed path, so LastModified stays at its
                // default.
                Assert.Equal("(include/help.var)", RefJson.fromFile(file, varFolder, false).Single().Path);
            }
        }

        [Fact]
        public void BuildHelpWritesTheWorkbookRows()
        {
            using (var ws = new Workspace())
            {
                ws.Get<TabControl>("tabControl2").SelectedTab = ws.Get<TabPage>("tabPageOld");
                // button2 writes help.js as a var help object keyed by txcode; an empty textBox3
                // means no errors.
                ws.Click("button2");
                string help = File.ReadAllText(ws.File("runtime/props/help.js"));
                Assert.StartsWith("var help = {", help);
                Assert.Contains("\"A0001\": \"存款交易說明\"", help);
                Assert.Contains("\"XA001\": \"外匯交易說明\"", help);
                Assert.Equal("", ws.Get<TextBox>("textBox3").Text);
            }
        }

        [Fact]
        public void SwiftTabMakesTheSelectedAndAllTemplates()
        {
            using (var ws = new Workspace())
            {
                var tabs = ws.Get<TabControl>("tabControl2");
                tabs.SelectedTab = ws.Get<TabPage>("tabSwift");
                // Lets the tab switch fill listViewSwiftFiles with the two templates.
                Application.DoEvents();
                Assert.Equal("需重新編譯", ws.Item("listViewSwiftFiles", "mt103.xml").SubItems[2].Text);
                Assert.Equal(2, ws.Get<ListView>("listViewSwiftFiles").Items.Count);

                ws.Select("listViewSwiftFiles", "mt103.xml");
                // button3 compiles only the selected template, so mt202.xml stays uncompiled until
                // button4 compiles them all.
                ws.Click("button3");
                Assert.Equal("已編譯", ws.Item("listViewSwiftFiles", "mt103.xml").SubItems[2].Text);
                Assert.Contains(":32A: ValueDateCurrencyAmount 6!n3!a15d", File.ReadAllText(ws.File("runtime/swift/mt/mt103.txt")));
                Assert.Equal("需重新編譯", ws.Item("listViewSwiftFiles", "mt202.xml").SubItems[2].Text);

                ws.Click("button4");
                Assert.Equal("已編譯", ws.Item("listViewSwiftFiles", "mt202.xml").SubItems[2].Text);
                // Each line holds a tag, a field name and a format, and ends with \n.
                Assert.Equal(":20: SenderReference 16x\n:21: RelatedReference 16x\n:32A: ValueDateCurrencyAmount 6!n3!a15d\n:58A: BeneficiaryInstitution 4!a2!a2!c[3!c]\n",
                    File.ReadAllText(ws.File("runtime/swift/mt/mt202.txt")));
            }
        }
    }
}
