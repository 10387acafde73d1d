namespace make
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.tabPageError = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageVar = new System.Windows.Forms.TabPage();
            this.varSplitContainer = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_refreshVarFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CompileAll = new System.Windows.Forms.ToolStripButton();
            this.listViewVarFolder = new System.Windows.Forms.ListView();
            this.folder = new System.Windows.Forms.ColumnHeader();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.files = new System.Windows.Forms.ColumnHeader();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listViewVarSubFolder = new System.Windows.Forms.ListView();
            this.fileName = new System.Windows.Forms.ColumnHeader();
            this.lastModifedTime = new System.Windows.Forms.ColumnHeader();
            this.compiled = new System.Windows.Forms.ColumnHeader();
            this.toolStripVarFile = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tabPageInclude = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.listView_Include = new System.Windows.Forms.ListView();
            this.path = new System.Windows.Forms.ColumnHeader();
            this.mtime = new System.Windows.Forms.ColumnHeader();
            this.hash = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_RefreshInclude = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar_Include_Refresh = new System.Windows.Forms.ToolStripProgressBar();
            this.textBox_RefedBy = new System.Windows.Forms.TextBox();
            this.tabPageOld = new System.Windows.Forms.TabPage();
            this.tabSwift = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listViewSwiftFiles = new System.Windows.Forms.ListView();
            this.swiftFile = new System.Windows.Forms.ColumnHeader();
            this.swiftTime = new System.Windows.Forms.ColumnHeader();
            this.swiftCompiled = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lblSwiftDD = new System.Windows.Forms.Label();
            this.lblSwiftSourceFolder = new System.Windows.Forms.Label();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tabPageError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPageVar.SuspendLayout();
            this.varSplitContainer.Panel1.SuspendLayout();
            this.varSplitContainer.Panel2.SuspendLayout();
            this.varSplitContainer.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStripVarFile.SuspendLayout();
            this.tabPageInclude.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPageOld.SuspendLayout();
            this.tabSwift.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox2.ForeColor = System.Drawing.Color.DarkBlue;
            this.textBox2.Location = new System.Drawing.Point(4, 4);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2.Size = new System.Drawing.Size(764, 108);
            this.textBox2.TabIndex = 2;
            this.textBox2.Text = " ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Location = new System.Drawing.Point(152, 43);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "label4";
            this.toolTip1.SetToolTip(this.label4, "click me to open Help.xsl");
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(440, 30);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(132, 25);
            this.textBox1.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox1, "enter txcode here");
            this.textBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(607, 24);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 31);
            this.button1.TabIndex = 7;
            this.button1.Text = "make";
            this.toolTip1.SetToolTip(this.button1, "convert var file");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(30, 15);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(78, 19);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "compress";
            this.toolTip1.SetToolTip(this.checkBox1, "checked: compress output js file (smaller file size)");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.LightYellow;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox3.ForeColor = System.Drawing.Color.Red;
            this.textBox3.Location = new System.Drawing.Point(4, 4);
            this.textBox3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3.Size = new System.Drawing.Size(764, 111);
            this.textBox3.TabIndex = 6;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nopToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // nopToolStripMenuItem
            // 
            this.nopToolStripMenuItem.Name = "nopToolStripMenuItem";
            this.nopToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.nopToolStripMenuItem.Text = "Nop";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(99, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(44, 37);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 29);
            this.button2.TabIndex = 9;
            this.button2.Text = "Build Help";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Controls.Add(this.tabPageError);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 145);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.textBox2);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 25);
            this.tabPageOutput.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageOutput.Size = new System.Drawing.Size(772, 116);
            this.tabPageOutput.TabIndex = 1;
            this.tabPageOutput.Text = "Output";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // tabPageError
            // 
            this.tabPageError.Controls.Add(this.textBox3);
            this.tabPageError.Location = new System.Drawing.Point(4, 22);
            this.tabPageError.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageError.Name = "tabPageError";
            this.tabPageError.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageError.Size = new System.Drawing.Size(772, 119);
            this.tabPageError.TabIndex = 0;
            this.tabPageError.Text = "Error";
            this.tabPageError.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(589, 113);
            this.dataGridView1.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(317, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Ready";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(317, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(129, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(784, 516);
            this.splitContainer1.SplitterDistance = 362;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 13;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageVar);
            this.tabControl2.Controls.Add(this.tabPageInclude);
            this.tabControl2.Controls.Add(this.tabPageOld);
            this.tabControl2.Controls.Add(this.tabSwift);
            this.tabControl2.Controls.Add(this.tabPageSettings);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(780, 358);
            this.tabControl2.TabIndex = 11;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPageVar
            // 
            this.tabPageVar.Controls.Add(this.varSplitContainer);
            this.tabPageVar.Location = new System.Drawing.Point(4, 25);
            this.tabPageVar.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageVar.Name = "tabPageVar";
            this.tabPageVar.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageVar.Size = new System.Drawing.Size(772, 329);
            this.tabPageVar.TabIndex = 1;
            this.tabPageVar.Text = "Var";
            this.tabPageVar.UseVisualStyleBackColor = true;
            // 
            // varSplitContainer
            // 
            this.varSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.varSplitContainer.Location = new System.Drawing.Point(4, 4);
            this.varSplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.varSplitContainer.Name = "varSplitContainer";
            // 
            // varSplitContainer.Panel1
            // 
            this.varSplitContainer.Panel1.Controls.Add(this.toolStrip1);
            this.varSplitContainer.Panel1.Controls.Add(this.listViewVarFolder);
            // 
            // varSplitContainer.Panel2
            // 
            this.varSplitContainer.Panel2.Controls.Add(this.splitContainer2);
            this.varSplitContainer.Panel2.Controls.Add(this.toolStripVarFile);
            this.varSplitContainer.Size = new System.Drawing.Size(764, 321);
            this.varSplitContainer.SplitterDistance = 170;
            this.varSplitContainer.SplitterWidth = 5;
            this.varSplitContainer.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_refreshVarFolder,
            this.toolStripButton_CompileAll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 296);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(170, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_refreshVarFolder
            // 
            this.toolStripButton_refreshVarFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_refreshVarFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_refreshVarFolder.Image")));
            this.toolStripButton_refreshVarFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_refreshVarFolder.Name = "toolStripButton_refreshVarFolder";
            this.toolStripButton_refreshVarFolder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_refreshVarFolder.Text = "Refresh";
            this.toolStripButton_refreshVarFolder.Click += new System.EventHandler(this.toolStripButton_refreshVarFolder_Click);
            // 
            // toolStripButton_CompileAll
            // 
            this.toolStripButton_CompileAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CompileAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_CompileAll.Image")));
            this.toolStripButton_CompileAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CompileAll.Name = "toolStripButton_CompileAll";
            this.toolStripButton_CompileAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_CompileAll.Text = "toolStripButton_CompileAll";
            this.toolStripButton_CompileAll.ToolTipText = "編譯此業務全部交易";
            this.toolStripButton_CompileAll.Click += new System.EventHandler(this.toolStripButton_CompileAll_Click);
            // 
            // listViewVarFolder
            // 
            this.listViewVarFolder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.folder,
            this.name,
            this.files});
            this.listViewVarFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewVarFolder.FullRowSelect = true;
            this.listViewVarFolder.GridLines = true;
            this.listViewVarFolder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewVarFolder.Location = new System.Drawing.Point(0, 0);
            this.listViewVarFolder.Margin = new System.Windows.Forms.Padding(4);
            this.listViewVarFolder.MultiSelect = false;
            this.listViewVarFolder.Name = "listViewVarFolder";
            this.listViewVarFolder.Size = new System.Drawing.Size(170, 321);
            this.listViewVarFolder.TabIndex = 0;
            this.listViewVarFolder.UseCompatibleStateImageBehavior = false;
            this.listViewVarFolder.View = System.Windows.Forms.View.Details;
            this.listViewVarFolder.SelectedIndexChanged += new System.EventHandler(this.listViewVarFolder_SelectedIndexChanged);
            // 
            // folder
            // 
            this.folder.Text = "業務大類";
            // 
            // name
            // 
            this.name.Text = "說明";
            this.name.Width = 77;
            // 
            // files
            // 
            this.files.Text = "compiled/files";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 25);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.listViewVarSubFolder);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer2.Size = new System.Drawing.Size(589, 296);
            this.splitContainer2.SplitterDistance = 178;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 2;
            // 
            // listViewVarSubFolder
            // 
            this.listViewVarSubFolder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileName,
            this.lastModifedTime,
            this.compiled});
            this.listViewVarSubFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewVarSubFolder.FullRowSelect = true;
            this.listViewVarSubFolder.GridLines = true;
            this.listViewVarSubFolder.Location = new System.Drawing.Point(0, 0);
            this.listViewVarSubFolder.Margin = new System.Windows.Forms.Padding(4);
            this.listViewVarSubFolder.MultiSelect = false;
            this.listViewVarSubFolder.Name = "listViewVarSubFolder";
            this.listViewVarSubFolder.ShowItemToolTips = true;
            this.listViewVarSubFolder.Size = new System.Drawing.Size(589, 178);
            this.listViewVarSubFolder.TabIndex = 1;
            this.listViewVarSubFolder.UseCompatibleStateImageBehavior = false;
            this.listViewVarSubFolder.View = System.Windows.Forms.View.Details;
            this.listViewVarSubFolder.SelectedIndexChanged += new System.EventHandler(this.listViewVarSubFolder_SelectedIndexChanged);
            this.listViewVarSubFolder.DoubleClick += new System.EventHandler(this.listViewVarSubFolder_DoubleClick);
            // 
            // fileName
            // 
            this.fileName.Text = "File";
            // 
            // lastModifedTime
            // 
            this.lastModifedTime.Text = "Modified Time";
            // 
            // compiled
            // 
            this.compiled.Text = "Compiled?";
            // 
            // toolStripVarFile
            // 
            this.toolStripVarFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStripVarFile.Location = new System.Drawing.Point(0, 0);
            this.toolStripVarFile.Name = "toolStripVarFile";
            this.toolStripVarFile.Size = new System.Drawing.Size(589, 25);
            this.toolStripVarFile.TabIndex = 0;
            this.toolStripVarFile.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStriButton_CompileVar";
            this.toolStripButton2.ToolTipText = "Compile Selected Var";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tabPageInclude
            // 
            this.tabPageInclude.Controls.Add(this.splitContainer3);
            this.tabPageInclude.Location = new System.Drawing.Point(4, 25);
            this.tabPageInclude.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageInclude.Name = "tabPageInclude";
            this.tabPageInclude.Size = new System.Drawing.Size(772, 329);
            this.tabPageInclude.TabIndex = 2;
            this.tabPageInclude.Text = "Include";
            this.tabPageInclude.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.listView_Include);
            this.splitContainer3.Panel1.Controls.Add(this.toolStrip2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.textBox_RefedBy);
            this.splitContainer3.Size = new System.Drawing.Size(772, 329);
            this.splitContainer3.SplitterDistance = 167;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 0;
            // 
            // listView_Include
            // 
            this.listView_Include.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.path,
            this.mtime,
            this.hash});
            this.listView_Include.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Include.FullRowSelect = true;
            this.listView_Include.GridLines = true;
            this.listView_Include.Location = new System.Drawing.Point(0, 25);
            this.listView_Include.Margin = new System.Windows.Forms.Padding(4);
            this.listView_Include.MultiSelect = false;
            this.listView_Include.Name = "listView_Include";
            this.listView_Include.Size = new System.Drawing.Size(772, 142);
            this.listView_Include.TabIndex = 0;
            this.listView_Include.UseCompatibleStateImageBehavior = false;
            this.listView_Include.View = System.Windows.Forms.View.Details;
            this.listView_Include.SelectedIndexChanged += new System.EventHandler(this.listView_Include_SelectedIndexChanged);
            this.listView_Include.DoubleClick += new System.EventHandler(this.listView_Include_DoubleClick);
            // 
            // path
            // 
            this.path.Text = "File Path";
            this.path.Width = 147;
            // 
            // mtime
            // 
            this.mtime.Text = "Last Modified Time";
            this.mtime.Width = 197;
            // 
            // hash
            // 
            this.hash.Text = "SHA1";
            this.hash.Width = 203;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_RefreshInclude,
            this.toolStripProgressBar_Include_Refresh});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(772, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton_RefreshInclude
            // 
            this.toolStripButton_RefreshInclude.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_RefreshInclude.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_RefreshInclude.Image")));
            this.toolStripButton_RefreshInclude.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_RefreshInclude.Name = "toolStripButton_RefreshInclude";
            this.toolStripButton_RefreshInclude.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_RefreshInclude.Text = "toolStripButton1";
            this.toolStripButton_RefreshInclude.ToolTipText = "Refresh";
            this.toolStripButton_RefreshInclude.Click += new System.EventHandler(this.toolStripButton_RefreshInclude_Click);
            // 
            // toolStripProgressBar_Include_Refresh
            // 
            this.toolStripProgressBar_Include_Refresh.Name = "toolStripProgressBar_Include_Refresh";
            this.toolStripProgressBar_Include_Refresh.Size = new System.Drawing.Size(133, 28);
            this.toolStripProgressBar_Include_Refresh.Visible = false;
            // 
            // textBox_RefedBy
            // 
            this.textBox_RefedBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_RefedBy.Location = new System.Drawing.Point(0, 0);
            this.textBox_RefedBy.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_RefedBy.Multiline = true;
            this.textBox_RefedBy.Name = "textBox_RefedBy";
            this.textBox_RefedBy.Size = new System.Drawing.Size(772, 157);
            this.textBox_RefedBy.TabIndex = 0;
            // 
            // tabPageOld
            // 
            this.tabPageOld.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageOld.Controls.Add(this.button2);
            this.tabPageOld.Controls.Add(this.label4);
            this.tabPageOld.Location = new System.Drawing.Point(4, 22);
            this.tabPageOld.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOld.Name = "tabPageOld";
            this.tabPageOld.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageOld.Size = new System.Drawing.Size(772, 332);
            this.tabPageOld.TabIndex = 0;
            this.tabPageOld.Text = "Help.xls";
            // 
            // tabSwift
            // 
            this.tabSwift.Controls.Add(this.panel2);
            this.tabSwift.Controls.Add(this.panel1);
            this.tabSwift.Location = new System.Drawing.Point(4, 22);
            this.tabSwift.Name = "tabSwift";
            this.tabSwift.Padding = new System.Windows.Forms.Padding(3);
            this.tabSwift.Size = new System.Drawing.Size(772, 332);
            this.tabSwift.TabIndex = 4;
            this.tabSwift.Text = "Swift";
            this.tabSwift.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listViewSwiftFiles);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 252);
            this.panel2.TabIndex = 3;
            // 
            // listViewSwiftFiles
            // 
            this.listViewSwiftFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.swiftFile,
            this.swiftTime,
            this.swiftCompiled});
            this.listViewSwiftFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSwiftFiles.FullRowSelect = true;
            this.listViewSwiftFiles.GridLines = true;
            this.listViewSwiftFiles.Location = new System.Drawing.Point(0, 0);
            this.listViewSwiftFiles.Name = "listViewSwiftFiles";
            this.listViewSwiftFiles.Size = new System.Drawing.Size(766, 252);
            this.listViewSwiftFiles.TabIndex = 0;
            this.listViewSwiftFiles.UseCompatibleStateImageBehavior = false;
            this.listViewSwiftFiles.View = System.Windows.Forms.View.Details;
            // 
            // swiftFile
            // 
            this.swiftFile.Text = "File";
            // 
            // swiftTime
            // 
            this.swiftTime.Text = "Time";
            // 
            // swiftCompiled
            // 
            this.swiftCompiled.Text = "Compiled?";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.lblSwiftDD);
            this.panel1.Controls.Add(this.lblSwiftSourceFolder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 74);
            this.panel1.TabIndex = 2;
            // 
            // button5
            // 
            this.button5.Dock = System.Windows.Forms.DockStyle.Right;
            this.button5.Location = new System.Drawing.Point(691, 0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 74);
            this.button5.TabIndex = 5;
            this.button5.Text = "Refresh";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Left;
            this.button4.Location = new System.Drawing.Point(75, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(104, 74);
            this.button4.TabIndex = 4;
            this.button4.Text = "make all";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Left;
            this.button3.Location = new System.Drawing.Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 74);
            this.button3.TabIndex = 3;
            this.button3.Text = "make";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblSwiftDD
            // 
            this.lblSwiftDD.AutoSize = true;
            this.lblSwiftDD.Location = new System.Drawing.Point(185, 12);
            this.lblSwiftDD.Name = "lblSwiftDD";
            this.lblSwiftDD.Size = new System.Drawing.Size(41, 15);
            this.lblSwiftDD.TabIndex = 2;
            this.lblSwiftDD.Text = "label1";
            // 
            // lblSwiftSourceFolder
            // 
            this.lblSwiftSourceFolder.AutoSize = true;
            this.lblSwiftSourceFolder.Location = new System.Drawing.Point(185, 43);
            this.lblSwiftSourceFolder.Name = "lblSwiftSourceFolder";
            this.lblSwiftSourceFolder.Size = new System.Drawing.Size(41, 15);
            this.lblSwiftSourceFolder.TabIndex = 1;
            this.lblSwiftSourceFolder.Text = "label1";
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.textBox1);
            this.tabPageSettings.Controls.Add(this.button1);
            this.tabPageSettings.Controls.Add(this.checkBox1);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Size = new System.Drawing.Size(772, 332);
            this.tabPageSettings.TabIndex = 3;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "make";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageOutput.PerformLayout();
            this.tabPageError.ResumeLayout(false);
            this.tabPageError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPageVar.ResumeLayout(false);
            this.varSplitContainer.Panel1.ResumeLayout(false);
            this.varSplitContainer.Panel1.PerformLayout();
            this.varSplitContainer.Panel2.ResumeLayout(false);
            this.varSplitContainer.Panel2.PerformLayout();
            this.varSplitContainer.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.toolStripVarFile.ResumeLayout(false);
            this.toolStripVarFile.PerformLayout();
            this.tabPageInclude.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPageOld.ResumeLayout(false);
            this.tabPageOld.PerformLayout();
            this.tabSwift.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageError;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageOld;
        private System.Windows.Forms.TabPage tabPageVar;
        private System.Windows.Forms.TabPage tabPageInclude;
        private System.Windows.Forms.SplitContainer varSplitContainer;
        private System.Windows.Forms.ToolStrip toolStripVarFile;
        private System.Windows.Forms.ListView listViewVarFolder;
        private System.Windows.Forms.ColumnHeader folder;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader files;
        private System.Windows.Forms.ListView listViewVarSubFolder;
        private System.Windows.Forms.ColumnHeader fileName;
        private System.Windows.Forms.ColumnHeader lastModifedTime;
        private System.Windows.Forms.ColumnHeader compiled;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_refreshVarFolder;
        private System.Windows.Forms.ToolStripButton toolStripButton_CompileAll;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TextBox textBox_RefedBy;
        private System.Windows.Forms.ListView listView_Include;
        private System.Windows.Forms.ColumnHeader path;
        private System.Windows.Forms.ColumnHeader mtime;
        private System.Windows.Forms.ColumnHeader hash;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefreshInclude;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_Include_Refresh;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabPage tabSwift;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listViewSwiftFiles;
        private System.Windows.Forms.ColumnHeader swiftFile;
        private System.Windows.Forms.ColumnHeader swiftTime;
        private System.Windows.Forms.ColumnHeader swiftCompiled;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSwiftSourceFolder;
        private System.Windows.Forms.Label lblSwiftDD;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
    }
}
