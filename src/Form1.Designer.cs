namespace WindowsFormsApp3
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
            Paway.Windows.Forms.ToolItem toolItem1 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem2 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem3 = new Paway.Windows.Forms.ToolItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolBar1 = new Paway.Windows.Forms.ToolBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_token = new System.Windows.Forms.Panel();
            this.check_token = new System.Windows.Forms.CheckBox();
            this.cmb_area = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.num_fadeout = new System.Windows.Forms.NumericUpDown();
            this.labelout = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.num_fadein = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.num_backmuscivolume = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btn_download = new Paway.Windows.Forms.QQButton();
            this.btn_playAudio = new Paway.Windows.Forms.QQButton();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_backmusci = new Paway.Windows.Forms.QQButton();
            this.qqButton3 = new Paway.Windows.Forms.QQButton();
            this.cmb_backmusic = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.num_pitch = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.num_speech = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.num_volume = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_degree = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.num_degree = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.btn_style = new Paway.Windows.Forms.QQButton();
            this.cmb_style = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lab_tip = new System.Windows.Forms.Label();
            this.cmb_voice = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmb_old = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_sex = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmb_language = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_data = new Paway.Windows.Forms.QQTextBoxBase();
            this.btn_makevoice = new Paway.Windows.Forms.QQButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_clearspace = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_clearspaceline = new System.Windows.Forms.ToolStripButton();
            this.tool_clear = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_paste = new System.Windows.Forms.ToolStripButton();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolbtn_length = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_token.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_fadeout)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_fadein)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_backmuscivolume)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pitch)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_speech)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_volume)).BeginInit();
            this.panel_degree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_degree)).BeginInit();
            this.panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar1
            // 
            this.toolBar1.BackColor = System.Drawing.SystemColors.Highlight;
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolBar1.ForeColor = System.Drawing.Color.White;
            toolItem1.Image = global::WindowsFormsApp3.Properties.Resources.nls;
            toolItem1.Tag = null;
            toolItem1.Text = "语音合成";
            toolItem1.Visible = false;
            toolItem2.Image = global::WindowsFormsApp3.Properties.Resources.设备管理;
            toolItem2.Tag = null;
            toolItem2.Text = "联系我们";
            toolItem2.Visible = false;
            toolItem3.Image = global::WindowsFormsApp3.Properties.Resources.我的1;
            toolItem3.Tag = null;
            toolItem3.Text = "软件注册";
            toolItem3.Visible = false;
            this.toolBar1.Items.Add(toolItem1);
            this.toolBar1.Items.Add(toolItem2);
            this.toolBar1.Items.Add(toolItem3);
            this.toolBar1.ItemSpace = 9;
            this.toolBar1.Location = new System.Drawing.Point(3, 26);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.SelectedIndex = 0;
            this.toolBar1.Size = new System.Drawing.Size(812, 82);
            this.toolBar1.TabIndex = 117;
            this.toolBar1.SelectedIndexChanged += new System.EventHandler(this.toolBar1_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 108);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(812, 368);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 118;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(804, 342);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_token);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel_degree);
            this.panel2.Controls.Add(this.panel);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(332, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 336);
            this.panel2.TabIndex = 88;
            // 
            // panel_token
            // 
            this.panel_token.Controls.Add(this.check_token);
            this.panel_token.Controls.Add(this.cmb_area);
            this.panel_token.Controls.Add(this.label23);
            this.panel_token.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_token.Location = new System.Drawing.Point(0, 264);
            this.panel_token.Name = "panel_token";
            this.panel_token.Size = new System.Drawing.Size(469, 22);
            this.panel_token.TabIndex = 13;
            // 
            // check_token
            // 
            this.check_token.AutoSize = true;
            this.check_token.Dock = System.Windows.Forms.DockStyle.Left;
            this.check_token.Location = new System.Drawing.Point(243, 0);
            this.check_token.Name = "check_token";
            this.check_token.Size = new System.Drawing.Size(84, 22);
            this.check_token.TabIndex = 3;
            this.check_token.Text = "使用该秘钥";
            this.check_token.UseVisualStyleBackColor = true;
            // 
            // cmb_area
            // 
            this.cmb_area.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_area.FormattingEnabled = true;
            this.cmb_area.Location = new System.Drawing.Point(107, 0);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(136, 20);
            this.cmb_area.TabIndex = 2;
            this.cmb_area.SelectedIndexChanged += new System.EventHandler(this.cmb_area_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 22);
            this.label23.TabIndex = 0;
            this.label23.Text = "区域：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label14);
            this.panel12.Controls.Add(this.num_fadeout);
            this.panel12.Controls.Add(this.labelout);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 242);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(469, 22);
            this.panel12.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(185, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(284, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "最小值0，最大10000，默认值0，以毫秒为单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_fadeout
            // 
            this.num_fadeout.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_fadeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fadeout.Location = new System.Drawing.Point(107, 0);
            this.num_fadeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_fadeout.Name = "num_fadeout";
            this.num_fadeout.Size = new System.Drawing.Size(78, 21);
            this.num_fadeout.TabIndex = 1;
            // 
            // labelout
            // 
            this.labelout.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelout.Location = new System.Drawing.Point(0, 0);
            this.labelout.Name = "labelout";
            this.labelout.Size = new System.Drawing.Size(107, 22);
            this.labelout.TabIndex = 0;
            this.labelout.Text = "淡出时间：";
            this.labelout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.num_fadein);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 220);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(469, 22);
            this.panel11.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(185, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(284, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "最小值0，最大10000，默认值0，以毫秒为单位";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_fadein
            // 
            this.num_fadein.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_fadein.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_fadein.Location = new System.Drawing.Point(107, 0);
            this.num_fadein.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_fadein.Name = "num_fadein";
            this.num_fadein.Size = new System.Drawing.Size(78, 21);
            this.num_fadein.TabIndex = 1;
            this.num_fadein.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 22);
            this.label13.TabIndex = 0;
            this.label13.Text = "淡入时间：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.num_backmuscivolume);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 198);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(469, 22);
            this.panel10.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(185, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(284, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "音量最小值0，最大值10，默认值是0.2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_backmuscivolume
            // 
            this.num_backmuscivolume.DecimalPlaces = 1;
            this.num_backmuscivolume.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_backmuscivolume.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_backmuscivolume.Location = new System.Drawing.Point(107, 0);
            this.num_backmuscivolume.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_backmuscivolume.Name = "num_backmuscivolume";
            this.num_backmuscivolume.Size = new System.Drawing.Size(78, 21);
            this.num_backmuscivolume.TabIndex = 1;
            this.num_backmuscivolume.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 22);
            this.label11.TabIndex = 0;
            this.label11.Text = "背景音乐音量：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btn_download);
            this.panel9.Controls.Add(this.btn_playAudio);
            this.panel9.Controls.Add(this.qqButton1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 288);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(469, 48);
            this.panel9.TabIndex = 6;
            // 
            // btn_download
            // 
            this.btn_download.BackColor = System.Drawing.Color.Transparent;
            this.btn_download.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_download.DownImage")));
            this.btn_download.Image = null;
            this.btn_download.IsShowBorder = true;
            this.btn_download.Location = new System.Drawing.Point(283, 3);
            this.btn_download.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_download.MoveImage")));
            this.btn_download.Name = "btn_download";
            this.btn_download.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_download.NormalImage")));
            this.btn_download.Size = new System.Drawing.Size(100, 39);
            this.btn_download.TabIndex = 8;
            this.btn_download.Text = "下载音频";
            this.btn_download.UseVisualStyleBackColor = true;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // btn_playAudio
            // 
            this.btn_playAudio.BackColor = System.Drawing.Color.Transparent;
            this.btn_playAudio.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_playAudio.DownImage")));
            this.btn_playAudio.Image = null;
            this.btn_playAudio.IsShowBorder = true;
            this.btn_playAudio.Location = new System.Drawing.Point(175, 4);
            this.btn_playAudio.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_playAudio.MoveImage")));
            this.btn_playAudio.Name = "btn_playAudio";
            this.btn_playAudio.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_playAudio.NormalImage")));
            this.btn_playAudio.Size = new System.Drawing.Size(100, 39);
            this.btn_playAudio.TabIndex = 10;
            this.btn_playAudio.Text = "播放音频";
            this.btn_playAudio.UseVisualStyleBackColor = true;
            this.btn_playAudio.Click += new System.EventHandler(this.btn_playAudio_Click);
            // 
            // qqButton1
            // 
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(67, 4);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(100, 39);
            this.qqButton1.TabIndex = 8;
            this.qqButton1.Text = "合成音频";
            this.qqButton1.UseVisualStyleBackColor = true;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btn_backmusci);
            this.panel8.Controls.Add(this.qqButton3);
            this.panel8.Controls.Add(this.cmb_backmusic);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 176);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(469, 22);
            this.panel8.TabIndex = 5;
            // 
            // btn_backmusci
            // 
            this.btn_backmusci.BackColor = System.Drawing.Color.Transparent;
            this.btn_backmusci.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_backmusci.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_backmusci.DownImage")));
            this.btn_backmusci.Image = null;
            this.btn_backmusci.IsShowBorder = true;
            this.btn_backmusci.Location = new System.Drawing.Point(375, 0);
            this.btn_backmusci.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_backmusci.MoveImage")));
            this.btn_backmusci.Name = "btn_backmusci";
            this.btn_backmusci.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_backmusci.NormalImage")));
            this.btn_backmusci.Size = new System.Drawing.Size(79, 22);
            this.btn_backmusci.TabIndex = 9;
            this.btn_backmusci.Text = "播放";
            this.btn_backmusci.UseVisualStyleBackColor = true;
            this.btn_backmusci.Click += new System.EventHandler(this.btn_backmusci_Click);
            // 
            // qqButton3
            // 
            this.qqButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.qqButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.DownImage")));
            this.qqButton3.Image = null;
            this.qqButton3.IsShowBorder = true;
            this.qqButton3.Location = new System.Drawing.Point(296, 0);
            this.qqButton3.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.MoveImage")));
            this.qqButton3.Name = "qqButton3";
            this.qqButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.NormalImage")));
            this.qqButton3.Size = new System.Drawing.Size(79, 22);
            this.qqButton3.TabIndex = 10;
            this.qqButton3.Text = "重置音乐";
            this.qqButton3.UseVisualStyleBackColor = true;
            this.qqButton3.Click += new System.EventHandler(this.qqButton3_Click);
            // 
            // cmb_backmusic
            // 
            this.cmb_backmusic.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_backmusic.FormattingEnabled = true;
            this.cmb_backmusic.Location = new System.Drawing.Point(107, 0);
            this.cmb_backmusic.Name = "cmb_backmusic";
            this.cmb_backmusic.Size = new System.Drawing.Size(189, 20);
            this.cmb_backmusic.TabIndex = 1;
            this.cmb_backmusic.SelectedIndexChanged += new System.EventHandler(this.cmb_backmusic_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 22);
            this.label6.TabIndex = 0;
            this.label6.Text = "请选择背景音乐：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.num_pitch);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 154);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(469, 22);
            this.panel7.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(185, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(284, 22);
            this.label9.TabIndex = 4;
            this.label9.Text = "语调最小值50，最大值150，默认值100";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_pitch
            // 
            this.num_pitch.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_pitch.Location = new System.Drawing.Point(107, 0);
            this.num_pitch.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.num_pitch.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.num_pitch.Name = "num_pitch";
            this.num_pitch.Size = new System.Drawing.Size(78, 21);
            this.num_pitch.TabIndex = 3;
            this.num_pitch.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "请设置语调：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.num_speech);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 132);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(469, 22);
            this.panel6.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(185, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(284, 22);
            this.label8.TabIndex = 4;
            this.label8.Text = "语速最小值50，最大值200，默认值100";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_speech
            // 
            this.num_speech.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_speech.Location = new System.Drawing.Point(107, 0);
            this.num_speech.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_speech.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.num_speech.Name = "num_speech";
            this.num_speech.Size = new System.Drawing.Size(78, 21);
            this.num_speech.TabIndex = 3;
            this.num_speech.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "请设置语速：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.num_volume);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 110);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(469, 22);
            this.panel5.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(185, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(284, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "音量最小值1，最大值150，默认值100";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_volume
            // 
            this.num_volume.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_volume.Location = new System.Drawing.Point(107, 0);
            this.num_volume.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.num_volume.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_volume.Name = "num_volume";
            this.num_volume.Size = new System.Drawing.Size(78, 21);
            this.num_volume.TabIndex = 1;
            this.num_volume.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 22);
            this.label3.TabIndex = 0;
            this.label3.Text = "请设置音量：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_degree
            // 
            this.panel_degree.Controls.Add(this.label16);
            this.panel_degree.Controls.Add(this.num_degree);
            this.panel_degree.Controls.Add(this.label17);
            this.panel_degree.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_degree.Location = new System.Drawing.Point(0, 88);
            this.panel_degree.Name = "panel_degree";
            this.panel_degree.Size = new System.Drawing.Size(469, 22);
            this.panel_degree.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(185, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(284, 22);
            this.label16.TabIndex = 2;
            this.label16.Text = "最小值0.01，最大值2，默认值1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_degree
            // 
            this.num_degree.DecimalPlaces = 2;
            this.num_degree.Dock = System.Windows.Forms.DockStyle.Left;
            this.num_degree.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_degree.Location = new System.Drawing.Point(107, 0);
            this.num_degree.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_degree.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_degree.Name = "num_degree";
            this.num_degree.Size = new System.Drawing.Size(78, 21);
            this.num_degree.TabIndex = 1;
            this.num_degree.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 22);
            this.label17.TabIndex = 0;
            this.label17.Text = "风格强度：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.btn_style);
            this.panel.Controls.Add(this.cmb_style);
            this.panel.Controls.Add(this.label15);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 66);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(469, 22);
            this.panel.TabIndex = 10;
            // 
            // btn_style
            // 
            this.btn_style.BackColor = System.Drawing.Color.Transparent;
            this.btn_style.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_style.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_style.DownImage")));
            this.btn_style.Image = null;
            this.btn_style.IsShowBorder = true;
            this.btn_style.Location = new System.Drawing.Point(375, 0);
            this.btn_style.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_style.MoveImage")));
            this.btn_style.Name = "btn_style";
            this.btn_style.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_style.NormalImage")));
            this.btn_style.Size = new System.Drawing.Size(94, 22);
            this.btn_style.TabIndex = 8;
            this.btn_style.Text = "播放";
            this.btn_style.UseVisualStyleBackColor = true;
            this.btn_style.Click += new System.EventHandler(this.btn_style_Click);
            // 
            // cmb_style
            // 
            this.cmb_style.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_style.FormattingEnabled = true;
            this.cmb_style.Location = new System.Drawing.Point(107, 0);
            this.cmb_style.Name = "cmb_style";
            this.cmb_style.Size = new System.Drawing.Size(268, 20);
            this.cmb_style.TabIndex = 1;
            this.cmb_style.SelectedIndexChanged += new System.EventHandler(this.cmb_style_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 22);
            this.label15.TabIndex = 0;
            this.label15.Text = "说话风格：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lab_tip);
            this.panel4.Controls.Add(this.cmb_voice);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 44);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(469, 22);
            this.panel4.TabIndex = 1;
            // 
            // lab_tip
            // 
            this.lab_tip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_tip.Location = new System.Drawing.Point(226, 0);
            this.lab_tip.Name = "lab_tip";
            this.lab_tip.Size = new System.Drawing.Size(243, 22);
            this.lab_tip.TabIndex = 2;
            this.lab_tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_voice
            // 
            this.cmb_voice.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_voice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_voice.FormattingEnabled = true;
            this.cmb_voice.Location = new System.Drawing.Point(107, 0);
            this.cmb_voice.Name = "cmb_voice";
            this.cmb_voice.Size = new System.Drawing.Size(119, 20);
            this.cmb_voice.TabIndex = 1;
            this.cmb_voice.SelectedIndexChanged += new System.EventHandler(this.cmb_voice_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "请选择发音人：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmb_old);
            this.panel13.Controls.Add(this.label21);
            this.panel13.Controls.Add(this.cmb_sex);
            this.panel13.Controls.Add(this.label19);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 22);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(469, 22);
            this.panel13.TabIndex = 12;
            // 
            // cmb_old
            // 
            this.cmb_old.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_old.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_old.FormattingEnabled = true;
            this.cmb_old.Items.AddRange(new object[] {
            "全部",
            "儿童",
            "年轻人",
            "中年人",
            "老年人"});
            this.cmb_old.Location = new System.Drawing.Point(296, 0);
            this.cmb_old.Name = "cmb_old";
            this.cmb_old.Size = new System.Drawing.Size(79, 20);
            this.cmb_old.TabIndex = 10;
            this.cmb_old.SelectedIndexChanged += new System.EventHandler(this.cmb_sex_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Location = new System.Drawing.Point(226, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 22);
            this.label21.TabIndex = 11;
            this.label21.Text = "年龄段：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_sex
            // 
            this.cmb_sex.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sex.FormattingEnabled = true;
            this.cmb_sex.Items.AddRange(new object[] {
            "全部",
            "男",
            "女"});
            this.cmb_sex.Location = new System.Drawing.Point(150, 0);
            this.cmb_sex.Name = "cmb_sex";
            this.cmb_sex.Size = new System.Drawing.Size(76, 20);
            this.cmb_sex.TabIndex = 1;
            this.cmb_sex.SelectedIndexChanged += new System.EventHandler(this.cmb_sex_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Location = new System.Drawing.Point(107, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 22);
            this.label19.TabIndex = 9;
            this.label19.Text = "性别：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 22);
            this.label18.TabIndex = 0;
            this.label18.Text = "筛选发音人：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmb_language);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(469, 22);
            this.panel3.TabIndex = 0;
            // 
            // cmb_language
            // 
            this.cmb_language.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_language.FormattingEnabled = true;
            this.cmb_language.Location = new System.Drawing.Point(107, 0);
            this.cmb_language.Name = "cmb_language";
            this.cmb_language.Size = new System.Drawing.Size(362, 20);
            this.cmb_language.TabIndex = 1;
            this.cmb_language.SelectedIndexChanged += new System.EventHandler(this.cmb_language_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择语言：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_data);
            this.panel1.Controls.Add(this.btn_makevoice);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.statusStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(329, 336);
            this.panel1.TabIndex = 87;
            // 
            // txt_data
            // 
            this.txt_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_data.Location = new System.Drawing.Point(0, 50);
            this.txt_data.Multiline = true;
            this.txt_data.Name = "txt_data";
            this.txt_data.Size = new System.Drawing.Size(329, 264);
            this.txt_data.TabIndex = 121;
            this.txt_data.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_data.WaterText = "请在这里输入你要合成的文本内容";
            this.txt_data.TextChanged += new System.EventHandler(this.txt_data_TextChanged);
            // 
            // btn_makevoice
            // 
            this.btn_makevoice.BackColor = System.Drawing.Color.Transparent;
            this.btn_makevoice.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_makevoice.DownImage")));
            this.btn_makevoice.ForeColor = System.Drawing.Color.Black;
            this.btn_makevoice.Image = null;
            this.btn_makevoice.IsShowBorder = true;
            this.btn_makevoice.Location = new System.Drawing.Point(265, 265);
            this.btn_makevoice.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_makevoice.MoveImage")));
            this.btn_makevoice.Name = "btn_makevoice";
            this.btn_makevoice.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_makevoice.NormalImage")));
            this.btn_makevoice.Size = new System.Drawing.Size(100, 39);
            this.btn_makevoice.TabIndex = 7;
            this.btn_makevoice.Text = "播放";
            this.btn_makevoice.UseVisualStyleBackColor = true;
            this.btn_makevoice.Visible = false;
            this.btn_makevoice.Click += new System.EventHandler(this.btn_makevoice_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(329, 25);
            this.toolStrip1.TabIndex = 87;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton6.Image = global::WindowsFormsApp3.Properties.Resources.暂停;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton6.Text = "插入停顿";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = global::WindowsFormsApp3.Properties.Resources.清除;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton7.Text = "删除停顿";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_clearspace,
            this.toolbtn_clearspaceline,
            this.tool_clear,
            this.toolbtn_paste});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(329, 25);
            this.toolStrip2.TabIndex = 86;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolbtn_clearspace
            // 
            this.toolbtn_clearspace.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_clearspace.Image = global::WindowsFormsApp3.Properties.Resources.去除空格;
            this.toolbtn_clearspace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_clearspace.Name = "toolbtn_clearspace";
            this.toolbtn_clearspace.Size = new System.Drawing.Size(76, 22);
            this.toolbtn_clearspace.Text = "清理空格";
            this.toolbtn_clearspace.Click += new System.EventHandler(this.toolbtn_clearspace_Click);
            // 
            // toolbtn_clearspaceline
            // 
            this.toolbtn_clearspaceline.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_clearspaceline.Image = global::WindowsFormsApp3.Properties.Resources.清除;
            this.toolbtn_clearspaceline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_clearspaceline.Name = "toolbtn_clearspaceline";
            this.toolbtn_clearspaceline.Size = new System.Drawing.Size(76, 22);
            this.toolbtn_clearspaceline.Text = "清理空行";
            this.toolbtn_clearspaceline.Click += new System.EventHandler(this.toolbtn_clearspaceline_Click);
            // 
            // tool_clear
            // 
            this.tool_clear.ForeColor = System.Drawing.Color.Black;
            this.tool_clear.Image = global::WindowsFormsApp3.Properties.Resources.删除;
            this.tool_clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_clear.Name = "tool_clear";
            this.tool_clear.Size = new System.Drawing.Size(76, 22);
            this.tool_clear.Text = "清空数据";
            this.tool_clear.ToolTipText = "清空数据";
            this.tool_clear.Click += new System.EventHandler(this.tool_clear_Click);
            // 
            // toolbtn_paste
            // 
            this.toolbtn_paste.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_paste.Image = global::WindowsFormsApp3.Properties.Resources.粘贴;
            this.toolbtn_paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_paste.Name = "toolbtn_paste";
            this.toolbtn_paste.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_paste.Text = "粘贴";
            this.toolbtn_paste.Click += new System.EventHandler(this.toolbtn_paste_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_length,
            this.toolStripStatusLabel1});
            this.statusStrip2.Location = new System.Drawing.Point(0, 314);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(329, 22);
            this.statusStrip2.TabIndex = 120;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolbtn_length
            // 
            this.toolbtn_length.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_length.Name = "toolbtn_length";
            this.toolbtn_length.Size = new System.Drawing.Size(66, 17);
            this.toolbtn_length.Text = "内容字数:0";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(248, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "注册版可生成32676个文字";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(804, 342);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(260, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(297, 22);
            this.label20.TabIndex = 3;
            this.label20.Text = "请用手机微信扫描下方二维码联系我们";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::WindowsFormsApp3.Properties.Resources.wechat;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(247, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(311, 288);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel12,
            this.toolStripStatusLabel11,
            this.toolStripStatusLabel10,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(3, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(812, 22);
            this.statusStrip1.TabIndex = 119;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel12
            // 
            this.toolStripStatusLabel12.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(212, 17);
            this.toolStripStatusLabel12.Text = "软件作者：上海顶伯软件科技有限公司";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(342, 17);
            this.toolStripStatusLabel11.Spring = true;
            this.toolStripStatusLabel11.Text = "软件版本：";
            this.toolStripStatusLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel10.Text = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel6.IsLink = true;
            this.toolStripStatusLabel6.LinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel6.Text = "版本检测";
            this.toolStripStatusLabel6.VisitedLinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel6.Click += new System.EventHandler(this.toolStripStatusLabel6_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.LinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel2.Text = "使用教程";
            this.toolStripStatusLabel2.VisitedLinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(818, 501);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.statusStrip1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "顶伯文字转语音工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_token.ResumeLayout(false);
            this.panel_token.PerformLayout();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_fadeout)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_fadein)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_backmuscivolume)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_pitch)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_speech)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_volume)).EndInit();
            this.panel_degree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_degree)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Paway.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolbtn_clearspace;
        private System.Windows.Forms.ToolStripButton toolbtn_clearspaceline;
        private System.Windows.Forms.ToolStripButton tool_clear;
        private System.Windows.Forms.ToolStripButton toolbtn_paste;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private Paway.Windows.Forms.QQButton btn_download;
        private Paway.Windows.Forms.QQButton btn_makevoice;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox cmb_backmusic;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cmb_voice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmb_language;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_pitch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_speech;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_volume;
        private Paway.Windows.Forms.QQButton btn_backmusci;
        private Paway.Windows.Forms.QQButton qqButton3;
        private Paway.Windows.Forms.QQButton qqButton1;
        private Paway.Windows.Forms.QQButton btn_playAudio;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_backmuscivolume;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown num_fadeout;
        private System.Windows.Forms.Label labelout;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num_fadein;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel_degree;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown num_degree;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel;
        private Paway.Windows.Forms.QQButton btn_style;
        private System.Windows.Forms.ComboBox cmb_style;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox cmb_sex;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab_tip;
        private System.Windows.Forms.ComboBox cmb_old;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolbtn_length;
        private Paway.Windows.Forms.QQTextBoxBase txt_data;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Panel panel_token;
        private System.Windows.Forms.ComboBox cmb_area;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox check_token;
    }
}
