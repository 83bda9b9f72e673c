namespace AdNotifier {
	partial class frmMain {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.ListView1 = new System.Windows.Forms.ListView();
			this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.ContextMenu2 = new System.Windows.Forms.ContextMenu();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.Button1 = new System.Windows.Forms.Button();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem13 = new System.Windows.Forms.MenuItem();
			this.MenuItem14 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuItem11 = new System.Windows.Forms.MenuItem();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.StatusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.ListBox2 = new System.Windows.Forms.ListBox();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.ComboBox2 = new System.Windows.Forms.ComboBox();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.Label6 = new System.Windows.Forms.Label();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Label10 = new System.Windows.Forms.Label();
			this.Button4 = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.Button3 = new System.Windows.Forms.Button();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// ListView1
			//
			this.ListView1.BackColor = System.Drawing.Color.White;
			this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.ColumnHeader5,
				this.ColumnHeader1,
				this.ColumnHeader2,
				this.ColumnHeader3,
				this.ColumnHeader4});
			this.ListView1.ContextMenu = this.ContextMenu2;
			this.ListView1.FullRowSelect = true;
			this.ListView1.GridLines = true;
			this.ListView1.Location = new System.Drawing.Point(8, 224);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(680, 232);
			this.ListView1.TabIndex = 2;
			this.ListView1.View = System.Windows.Forms.View.Details;
			this.ListView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListView1_MouseMove);
			this.ListView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView1_ColumnClick);
			this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
			this.ListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
			//
			// ColumnHeader5
			//
			this.ColumnHeader5.Text = "URL";
			this.ColumnHeader5.Width = 190;
			//
			// ColumnHeader1
			//
			this.ColumnHeader1.Text = "Location";
			this.ColumnHeader1.Width = 105;
			//
			// ColumnHeader2
			//
			this.ColumnHeader2.Text = "Category";
			this.ColumnHeader2.Width = 127;
			//
			// ColumnHeader3
			//
			this.ColumnHeader3.Text = "Keywords";
			this.ColumnHeader3.Width = 128;
			//
			// ColumnHeader4
			//
			this.ColumnHeader4.Text = "Negative Keywords";
			this.ColumnHeader4.Width = 119;
			//
			// ContextMenu2
			//
			this.ContextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem9,
				this.MenuItem8,
				this.MenuItem7});
			//
			// MenuItem9
			//
			this.MenuItem9.DefaultItem = true;
			this.MenuItem9.Index = 0;
			this.MenuItem9.Text = "Open URL";
			this.MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
			//
			// MenuItem8
			//
			this.MenuItem8.Index = 1;
			this.MenuItem8.Text = "Edit";
			this.MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
			//
			// MenuItem7
			//
			this.MenuItem7.Index = 2;
			this.MenuItem7.Text = "Remove";
			this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
			//
			// Button1
			//
			this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button1.Location = new System.Drawing.Point(520, 120);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(72, 24);
			this.Button1.TabIndex = 3;
			this.Button1.Text = "Add";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(408, 64);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(256, 20);
			this.TextBox1.TabIndex = 4;
			this.TextBox1.Text = "";
			//
			// TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(152, 101);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(144, 20);
			this.TextBox2.TabIndex = 5;
			this.TextBox2.Text = "";
			this.TextBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TextBox2_MouseMove);
			//
			// Label3
			//
			this.Label3.Location = new System.Drawing.Point(408, 48);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(192, 16);
			this.Label3.TabIndex = 11;
			this.Label3.Text = "ex. http://sfbay.craigslist.org/zip/";
			//
			// Label4
			//
			this.Label4.Location = new System.Drawing.Point(8, 104);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(208, 16);
			this.Label4.TabIndex = 12;
			this.Label4.Text = "Keyword filter (optional)";
			//
			// Label5
			//
			this.Label5.Location = new System.Drawing.Point(304, 104);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(168, 16);
			this.Label5.TabIndex = 13;
			this.Label5.Text = "ex. washer, washing machine";
			//
			// ContextMenu1
			//
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem4,
				this.MenuItem6,
				this.MenuItem5});
			//
			// MenuItem4
			//
			this.MenuItem4.DefaultItem = true;
			this.MenuItem4.Index = 0;
			this.MenuItem4.Text = "Show";
			this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
			//
			// MenuItem6
			//
			this.MenuItem6.Index = 1;
			this.MenuItem6.Text = "Check Now";
			this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
			//
			// MenuItem5
			//
			this.MenuItem5.Index = 2;
			this.MenuItem5.Text = "Quit";
			this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
			//
			// MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem1,
				this.MenuItem13,
				this.MenuItem3});
			//
			// MenuItem1
			//
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem2});
			this.MenuItem1.Text = "File";
			this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
			//
			// MenuItem2
			//
			this.MenuItem2.Index = 0;
			this.MenuItem2.Text = "Quit";
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			//
			// MenuItem13
			//
			this.MenuItem13.Index = 1;
			this.MenuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem14});
			this.MenuItem13.Text = "Options";
			this.MenuItem13.Click += new System.EventHandler(this.MenuItem13_Click);
			//
			// MenuItem14
			//
			this.MenuItem14.Index = 0;
			this.MenuItem14.Text = "Settings";
			this.MenuItem14.Click += new System.EventHandler(this.MenuItem14_Click);
			//
			// MenuItem3
			//
			this.MenuItem3.Index = 2;
			this.MenuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.MenuItem10,
				this.MenuItem11,
				this.MenuItem12});
			this.MenuItem3.Text = "Help";
			//
			// MenuItem10
			//
			this.MenuItem10.Index = 0;
			this.MenuItem10.Text = "Visit Website";
			this.MenuItem10.Click += new System.EventHandler(this.MenuItem10_Click);
			//
			// MenuItem11
			//
			this.MenuItem11.Index = 1;
			this.MenuItem11.Text = "Contact Support";
			this.MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
			//
			// NotifyIcon1
			//
			this.NotifyIcon1.ContextMenu = this.ContextMenu1;
			this.NotifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon")));
			this.NotifyIcon1.Text = "Ad Notifier for Craigslist";
			this.NotifyIcon1.Visible = true;
			this.NotifyIcon1.DoubleClick += new System.EventHandler(this.NotifyIcon1_DoubleClick);
			//
			// StatusBar1
			//
			this.StatusBar1.Location = new System.Drawing.Point(0, 512);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.StatusBarPanel1,
				this.StatusBarPanel2});
			this.StatusBar1.ShowPanels = true;
			this.StatusBar1.Size = new System.Drawing.Size(696, 22);
			this.StatusBar1.SizingGrip = false;
			this.StatusBar1.TabIndex = 15;
			this.StatusBar1.Text = "StatusBar1";
			//
			// StatusBarPanel1
			//
			this.StatusBarPanel1.Text = "Idle";
			this.StatusBarPanel1.Width = 300;
			//
			// StatusBarPanel2
			//
			this.StatusBarPanel2.Icon = ((System.Drawing.Icon)(resources.GetObject("StatusBarPanel2.Icon")));
			this.StatusBarPanel2.Width = 500;
			//
			// Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 300000;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.Button2);
			this.GroupBox1.Controls.Add(this.ListBox2);
			this.GroupBox1.Controls.Add(this.ListBox1);
			this.GroupBox1.Controls.Add(this.TextBox3);
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.Label9);
			this.GroupBox1.Controls.Add(this.ComboBox2);
			this.GroupBox1.Controls.Add(this.ComboBox1);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.RadioButton2);
			this.GroupBox1.Controls.Add(this.RadioButton1);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.TextBox2);
			this.GroupBox1.Controls.Add(this.TextBox1);
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Controls.Add(this.Label5);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Location = new System.Drawing.Point(8, 0);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(680, 160);
			this.GroupBox1.TabIndex = 17;
			this.GroupBox1.TabStop = false;
			//
			// Button2
			//
			this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button2.Location = new System.Drawing.Point(600, 120);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(72, 24);
			this.Button2.TabIndex = 26;
			this.Button2.Text = "Finished";
			this.Button2.Click += new System.EventHandler(this.Button2_Click_1);
			//
			// ListBox2
			//
			this.ListBox2.Items.AddRange(new object[] {
				"act",
				"ats",
				"kid",
				"com",
				"grp",
				"vnn",
				"laf",
				"muc",
				"pet",
				"pol",
				"rid",
				"vol",
				"cls",
				"eve",
				"sss",
				"art",
				"pho",
				"pts",
				"bab",
				"bar",
				"bik",
				"boa",
				"bks",
				"bfs",
				"car",
				"emd",
				"clo",
				"clt",
				"sys",
				"ele",
				"grd",
				"zip",
				"fur",
				"tag",
				"gms",
				"for",
				"hsh",
				"wan",
				"jwl",
				"mat",
				"mcy",
				"msg",
				"spo",
				"tix",
				"tls",
				"adg",
				"cpg",
				"crg",
				"cwg",
				"dmg",
				"evg",
				"lbg",
				"tlg",
				"wrg",
				"apa",
				"nfb",
				"abo",
				"aiv",
				"hou",
				"fee",
				"swp",
				"off",
				"prk",
				"rfs",
				"rew",
				"sha",
				"roo",
				"sbw",
				"sub",
				"ssl",
				"vac",
				"acc",
				"ofc",
				"egr",
				"med",
				"bus",
				"csr",
				"edu",
				"etc",
				"fbh",
				"lab",
				"gov",
				"hea",
				"hum",
				"eng",
				"lgl",
				"mnu",
				"mar",
				"npo",
				"rej",
				"ret",
				"sls",
				"spa",
				"sci",
				"sec",
				"trd",
				"sof",
				"sad",
				"tch",
				"trp",
				"tfr",
				"web",
				"wri",
				"cas",
				"m4m",
				"m4w",
				"w4m",
				"w4w",
				"msr",
				"mis",
				"rnr",
				"stp",
				"res",
				"aos",
				"bts",
				"cps",
				"crs",
				"evs",
				"fns",
				"hss",
				"lbs",
				"lgs",
				"lss",
				"rts",
				"sks",
				"biz",
				"ths",
				"trv",
				"wet"});
			this.ListBox2.Location = new System.Drawing.Point(296, 64);
			this.ListBox2.Name = "ListBox2";
			this.ListBox2.Size = new System.Drawing.Size(32, 17);
			this.ListBox2.TabIndex = 25;
			this.ListBox2.Visible = false;
			//
			// ListBox1
			//
			this.ListBox1.Items.AddRange(new object[] {
				"http://aberdeen.craigslist.org/",
				"http://abilene.craigslist.org/",
				"http://adelaide.craigslist.org/",
				"http://ahmedabad.craigslist.org/",
				"http://akroncanton.craigslist.org/",
				"http://anchorage.craigslist.org/",
				"http://albany.craigslist.org/",
				"http://altoona.craigslist.org/",
				"http://amarillo.craigslist.org/",
				"http://ames.craigslist.org/",
				"http://amsterdam.craigslist.org/",
				"http://anchorage.craigslist.org/",
				"http://annarbor.craigslist.org/",
				"http://appleton.craigslist.org/",
				"http://asheville.craigslist.org/",
				"http://athens.craigslist.org/",
				"http://athensga.craigslist.org/",
				"http://athensohio.craigslist.org/",
				"http://atlanta.craigslist.org/",
				"http://auburn.craigslist.org/",
				"http://auckland.craigslist.org/",
				"http://augusta.craigslist.org/",
				"http://austin.craigslist.org/",
				"http://bajasur.craigslist.org/",
				"http://bakersfield.craigslist.org/",
				"http://baltimore.craigslist.org/",
				"http://bangalore.craigslist.org/",
				"http://bangkok.craigslist.org/",
				"http://bangladesh.craigslist.org/",
				"http://barcelona.craigslist.org/",
				"http://barrie.craigslist.org/",
				"http://batonrouge.craigslist.org/",
				"http://beaumont.craigslist.org/",
				"http://beijing.craigslist.org/",
				"http://beirut.craigslist.org/",
				"http://belfast.craigslist.org/",
				"http://bellingham.craigslist.org/",
				"http://bend.craigslist.org/",
				"http://berlin.craigslist.org/",
				"http://binghamton.craigslist.org/",
				"http://bham.craigslist.org/",
				"http://birmingham.craigslist.org/",
				"http://blacksburg.craigslist.org/",
				"http://bloomington.craigslist.org/",
				"http://bn.craigslist.org/",
				"http://boise.craigslist.org/",
				"http://bologna.craigslist.org/",
				"http://boone.craigslist.org/",
				"http://bordeaux.craigslist.org/",
				"http://boston.craigslist.org/",
				"http://boston.craigslist.org/gbs/",
				"http://boston.craigslist.org/bmw/",
				"http://boston.craigslist.org/nos/",
				"http://boston.craigslist.org/nwb/",
				"http://boston.craigslist.org/sob/",
				"http://boulder.craigslist.org/",
				"http://bgky.craigslist.org/",
				"http://brighton.craigslist.org/",
				"http://brisbane.craigslist.org/",
				"http://bristol.craigslist.org/",
				"http://brownsville.craigslist.org/",
				"http://brussels.craigslist.org/",
				"http://budapest.craigslist.org/",
				"http://buenosaires.craigslist.org/",
				"http://buffalo.craigslist.org/",
				"http://cairo.craigslist.org/",
				"http://calgary.craigslist.org/",
				"http://cambridge.craigslist.org/",
				"http://capecod.craigslist.org/",
				"http://capetown.craigslist.org/",
				"http://caracas.craigslist.org/",
				"http://carbondale.craigslist.org/",
				"http://cardiff.craigslist.org/",
				"http://caribbean.craigslist.org/",
				"http://catskills.craigslist.org/",
				"http://cedarrapids.craigslist.org/",
				"http://centralmich.craigslist.org/",
				"http://cnj.craigslist.org/",
				"http://chambana.craigslist.org/",
				"http://charleston.craigslist.org/",
				"http://charlestonwv.craigslist.org/",
				"http://charlotte.craigslist.org/",
				"http://charlottesville.craigslist.org/",
				"http://chattanooga.craigslist.org/",
				"http://chautauqua.craigslist.org/",
				"http://chennai.craigslist.org/",
				"http://chicago.craigslist.org/",
				"http://chicago.craigslist.org/chc/",
				"http://chicago.craigslist.org/nch/",
				"http://chicago.craigslist.org/nwi/",
				"http://chicago.craigslist.org/sox/",
				"http://chicago.craigslist.org/wcl/",
				"http://chicago.craigslist.org/nwc/",
				"http://chico.craigslist.org/",
				"http://christchurch.craigslist.org/",
				"http://cincinnati.craigslist.org/",
				"http://cleveland.craigslist.org/",
				"http://collegestation.craigslist.org/",
				"http://cologne.craigslist.org/",
				"http://cosprings.craigslist.org/",
				"http://columbiamo.craigslist.org/",
				"http://columbia.craigslist.org/",
				"http://columbus.craigslist.org/",
				"http://columbusga.craigslist.org/",
				"http://copenhagen.craigslist.org/",
				"http://corpuschristi.craigslist.org/",
				"http://corvallis.craigslist.org/",
				"http://costarica.craigslist.org/",
				"http://dallas.craigslist.org/",
				"http://danville.craigslist.org/",
				"http://dayton.craigslist.org/",
				"http://daytona.craigslist.org/",
				"http://delaware.craigslist.org/",
				"http://delhi.craigslist.org/",
				"http://denver.craigslist.org/",
				"http://desmoines.craigslist.org/",
				"http://detroit.craigslist.org/",
				"http://devon.craigslist.org/",
				"http://dubai.craigslist.org/",
				"http://dublin.craigslist.org/",
				"http://dubuque.craigslist.org/",
				"http://duluth.craigslist.org/",
				"http://durban.craigslist.org/",
				"http://dusseldorf.craigslist.org/",
				"http://norwich.craigslist.org/",
				"http://eastidaho.craigslist.org/",
				"http://eastmids.craigslist.org/",
				"http://eastoregon.craigslist.org/",
				"http://eastnc.craigslist.org/",
				"http://easternshore.craigslist.org/",
				"http://eauclaire.craigslist.org/",
				"http://edinburgh.craigslist.org/",
				"http://edmonton.craigslist.org/",
				"http://elpaso.craigslist.org/",
				"http://elmira.craigslist.org/",
				"http://erie.craigslist.org/",
				"http://eugene.craigslist.org/",
				"http://evansville.craigslist.org/",
				"http://fargo.craigslist.org/",
				"http://fayar.craigslist.org/",
				"http://fayetteville.craigslist.org/",
				"http://flagstaff.craigslist.org/",
				"http://flint.craigslist.org/",
				"http://florence.craigslist.org/",
				"http://keys.craigslist.org/",
				"http://fortcollins.craigslist.org/",
				"http://fortlauderdale.craigslist.org/",
				"http://fortmyers.craigslist.org/",
				"http://fortsmith.craigslist.org/",
				"http://fortsmith.craigslist.org/",
				"http://fortwayne.craigslist.org/",
				"http://frankfurt.craigslist.org/",
				"http://fresno.craigslist.org/",
				"http://gainesville.craigslist.org/",
				"http://geneva.craigslist.org/",
				"http://glasgow.craigslist.org/",
				"http://goa.craigslist.org/",
				"http://goldcountry.craigslist.org/",
				"http://grandisland.craigslist.org/",
				"http://grandrapids.craigslist.org/",
				"http://greenbay.craigslist.org/",
				"http://greensboro.craigslist.org/",
				"http://greenville.craigslist.org/",
				"http://guadalajara.craigslist.org/",
				"http://micronesia.craigslist.org/",
				"http://micronesia.craigslist.org/",
				"http://guanajuato.craigslist.org/",
				"http://guangzhou.craigslist.org/",
				"http://gulfport.craigslist.org/",
				"http://haifa.craigslist.org/",
				"http://halifax.craigslist.org/",
				"http://hamburg.craigslist.org/",
				"http://hamilton.craigslist.org/",
				"http://hampshire.craigslist.org/",
				"http://norfolk.craigslist.org/",
				"http://hannover.craigslist.org/",
				"http://harrisburg.craigslist.org/",
				"http://harrisonburg.craigslist.org/",
				"http://hartford.craigslist.org/",
				"http://hattiesburg.craigslist.org/",
				"http://honolulu.craigslist.org/",
				"http://honolulu.craigslist.org/big/",
				"http://honolulu.craigslist.org/kau/",
				"http://honolulu.craigslist.org/mau/",
				"http://honolulu.craigslist.org/mol/",
				"http://honolulu.craigslist.org/oah/",
				"http://helsinki.craigslist.org/",
				"http://hiltonhead.craigslist.org/",
				"http://hongkong.craigslist.org/",
				"http://houston.craigslist.org/",
				"http://hudsonvalley.craigslist.org/",
				"http://humboldt.craigslist.org/",
				"http://huntington.craigslist.org/",
				"http://huntsville.craigslist.org/",
				"http://hyderabad.craigslist.org/",
				"http://boise.craigslist.org/",
				"http://indianapolis.craigslist.org/",
				"http://inlandempire.craigslist.org/",
				"http://iowacity.craigslist.org/",
				"http://istanbul.craigslist.org/",
				"http://ithaca.craigslist.org/",
				"http://jackson.craigslist.org/",
				"http://jxn.craigslist.org/",
				"http://jacksonville.craigslist.org/",
				"http://jakarta.craigslist.org/",
				"http://jerusalem.craigslist.org/",
				"http://johannesburg.craigslist.org/",
				"http://jonesboro.craigslist.org/",
				"http://joplin.craigslist.org/",
				"http://kalamazoo.craigslist.org/",
				"http://kamloops.craigslist.org/",
				"http://kansascity.craigslist.org/",
				"http://kelowna.craigslist.org/",
				"http://kpr.craigslist.org/",
				"http://kerala.craigslist.org/",
				"http://killeen.craigslist.org/",
				"http://kingston.craigslist.org/",
				"http://kitchener.craigslist.org/",
				"http://knoxville.craigslist.org/",
				"http://kolkata.craigslist.org/",
				"http://lacrosse.craigslist.org/",
				"http://losangeles.craigslist.org/ant/",
				"http://losangeles.craigslist.org/lac/",
				"http://losangeles.craigslist.org/lgb/",
				"http://losangeles.craigslist.org/sfv/",
				"http://losangeles.craigslist.org/sgv/",
				"http://losangeles.craigslist.org/wst/",
				"http://lafayette.craigslist.org/",
				"http://lakecharles.craigslist.org/",
				"http://lakeland.craigslist.org/",
				"http://lancaster.craigslist.org/",
				"http://lansing.craigslist.org/",
				"http://laredo.craigslist.org/",
				"http://lasvegas.craigslist.org/",
				"http://lawrence.craigslist.org/",
				"http://lawton.craigslist.org/",
				"http://leeds.craigslist.org/",
				"http://allentown.craigslist.org/",
				"http://lexington.craigslist.org/",
				"http://lille.craigslist.org/",
				"http://limaohio.craigslist.org/",
				"http://lima.craigslist.org/",
				"http://lincoln.craigslist.org/",
				"http://littlerock.craigslist.org/",
				"http://liverpool.craigslist.org/",
				"http://logan.craigslist.org/",
				"http://loire.craigslist.org/",
				"http://londonon.craigslist.org/",
				"http://london.craigslist.org/",
				"http://longisland.craigslist.org/",
				"http://louisville.craigslist.org/",
				"http://lubbock.craigslist.org/",
				"http://lynchburg.craigslist.org/",
				"http://lyon.craigslist.org/",
				"http://macon.craigslist.org/",
				"http://madison.craigslist.org/",
				"http://madrid.craigslist.org/",
				"http://maine.craigslist.org/",
				"http://malaysia.craigslist.org/",
				"http://manchester.craigslist.org/",
				"http://ksu.craigslist.org/",
				"http://manila.craigslist.org/",
				"http://mankato.craigslist.org/",
				"http://mansfield.craigslist.org/",
				"http://marseilles.craigslist.org/",
				"http://martinsburg.craigslist.org/",
				"http://mcallen.craigslist.org/",
				"http://medford.craigslist.org/",
				"http://melbourne.craigslist.org/",
				"http://memphis.craigslist.org/",
				"http://merced.craigslist.org/",
				"http://mexicocity.craigslist.org/",
				"http://miami.craigslist.org/",
				"http://milan.craigslist.org/",
				"http://milwaukee.craigslist.org/",
				"http://minneapolis.craigslist.org/",
				"http://mobile.craigslist.org/",
				"http://modesto.craigslist.org/",
				"http://montana.craigslist.org/",
				"http://monterey.craigslist.org/",
				"http://monterrey.craigslist.org/",
				"http://montgomery.craigslist.org/",
				"http://montreal.craigslist.org/",
				"http://morgantown.craigslist.org/",
				"http://moscow.craigslist.org/",
				"http://mumbai.craigslist.org/",
				"http://muncie.craigslist.org/",
				"http://munich.craigslist.org/",
				"http://myrtlebeach.craigslist.org/",
				"http://nanaimo.craigslist.org/",
				"http://naples.craigslist.org/",
				"http://nashville.craigslist.org/",
				"http://newbrunswick.craigslist.org/",
				"http://nh.craigslist.org/",
				"http://newhaven.craigslist.org/",
				"http://newjersey.craigslist.org/",
				"http://newlondon.craigslist.org/",
				"http://neworleans.craigslist.org/",
				"http://newcastle.craigslist.org/",
				"http://newfoundland.craigslist.org/",
				"http://newfoundland.craigslist.org/",
				"http://niagara.craigslist.org/",
				"http://cotedazur.craigslist.org/",
				"http://albuquerque.craigslist.org/",
				"http://lascruces.craigslist.org/",
				"http://roswell.craigslist.org/",
				"http://santafe.craigslist.org/",
				"http://nd.craigslist.org/",
				"http://northmiss.craigslist.org/",
				"http://nmi.craigslist.org/",
				"http://nwct.craigslist.org/",
				"http://newyork.craigslist.org/brx/",
				"http://newyork.craigslist.org/brk/",
				"http://newyork.craigslist.org/fct/",
				"http://newyork.craigslist.org/lgi/",
				"http://newyork.craigslist.org/mnh/",
				"http://newyork.craigslist.org/jsy/",
				"http://newyork.craigslist.org/que/",
				"http://newyork.craigslist.org/stn/",
				"http://newyork.craigslist.org/wch/",
				"http://ocala.craigslist.org/",
				"http://odessa.craigslist.org/",
				"http://ogden.craigslist.org/",
				"http://okinawa.craigslist.org/",
				"http://oklahomacity.craigslist.org/",
				"http://omaha.craigslist.org/",
				"http://orangecounty.craigslist.org/",
				"http://oregoncoast.craigslist.org/",
				"http://orlando.craigslist.org/",
				"http://osaka.craigslist.org/",
				"http://oslo.craigslist.org/",
				"http://ottawa.craigslist.org/",
				"http://outerbanks.craigslist.org/",
				"http://oxford.craigslist.org/",
				"http://pakistan.craigslist.org/",
				"http://palmsprings.craigslist.org/",
				"http://panama.craigslist.org/",
				"http://paris.craigslist.org/",
				"http://parkersburg.craigslist.org/",
				"http://pennstate.craigslist.org/",
				"http://pensacola.craigslist.org/",
				"http://peoria.craigslist.org/",
				"http://perth.craigslist.org/",
				"http://peterborough.craigslist.org/",
				"http://philadelphia.craigslist.org/",
				"http://phoenix.craigslist.org/",
				"http://pittsburgh.craigslist.org/",
				"http://plattsburgh.craigslist.org/",
				"http://poconos.craigslist.org/",
				"http://portland.craigslist.org/clc/",
				"http://portland.craigslist.org/yam/",
				"http://portland.craigslist.org/mlt/",
				"http://portland.craigslist.org/nco/",
				"http://portland.craigslist.org/clk/",
				"http://portland.craigslist.org/wsc/",
				"http://portugal.craigslist.org/",
				"http://prague.craigslist.org/",
				"http://prescott.craigslist.org/",
				"http://pei.craigslist.org/",
				"http://princegeorge.craigslist.org/",
				"http://providence.craigslist.org/",
				"http://provo.craigslist.org/",
				"http://pueblo.craigslist.org/",
				"http://puertorico.craigslist.org/",
				"http://pv.craigslist.org/",
				"http://pullman.craigslist.org/",
				"http://pune.craigslist.org/",
				"http://quadcities.craigslist.org/",
				"http://quebec.craigslist.org/",
				"http://raleigh.craigslist.org/",
				"http://reading.craigslist.org/",
				"http://redding.craigslist.org/",
				"http://reno.craigslist.org/",
				"http://providence.craigslist.org/",
				"http://richmond.craigslist.org/",
				"http://rio.craigslist.org/",
				"http://roanoke.craigslist.org/",
				"http://rmn.craigslist.org/",
				"http://rochester.craigslist.org/",
				"http://rockford.craigslist.org/",
				"http://rockies.craigslist.org/",
				"http://rome.craigslist.org/",
				"http://sfbay.craigslist.org/",
				"http://sfbay.craigslist.org/sfc/",
				"http://sfbay.craigslist.org/eby/",
				"http://sfbay.craigslist.org/nby/",
				"http://sfbay.craigslist.org/pen/",
				"http://sfbay.craigslist.org/sby/",
				"http://sacramento.craigslist.org/",
				"http://saginaw.craigslist.org/",
				"http://salem.craigslist.org/",
				"http://saltlakecity.craigslist.org/",
				"http://salvador.craigslist.org/",
				"http://sanantonio.craigslist.org/",
				"http://sandiego.craigslist.org/",
				"http://slo.craigslist.org/",
				"http://sanmarcos.craigslist.org/",
				"http://santabarbara.craigslist.org/",
				"http://santiago.craigslist.org/",
				"http://saopaulo.craigslist.org/",
				"http://sarasota.craigslist.org/",
				"http://saskatoon.craigslist.org/",
				"http://savannah.craigslist.org/",
				"http://scranton.craigslist.org/",
				"http://seattle.craigslist.org/est/",
				"http://seattle.craigslist.org/kit/",
				"http://seattle.craigslist.org/oly/",
				"http://seattle.craigslist.org/skc/",
				"http://seattle.craigslist.org/sno/",
				"http://seattle.craigslist.org/",
				"http://seattle.craigslist.org/tac/",
				"http://seattle.craigslist.org/see/",
				"http://seoul.craigslist.org/",
				"http://sevilla.craigslist.org/",
				"http://shanghai.craigslist.org/",
				"http://sheffield.craigslist.org/",
				"http://sherbrooke.craigslist.org/",
				"http://shreveport.craigslist.org/",
				"http://sicily.craigslist.org/",
				"http://singapore.craigslist.org/",
				"http://siouxcity.craigslist.org/",
				"http://southbend.craigslist.org/",
				"http://southcoast.craigslist.org/",
				"http://sd.craigslist.org/",
				"http://southjersey.craigslist.org/",
				"http://newlondon.craigslist.org/",
				"http://binghamton.craigslist.org/",
				"http://spacecoast.craigslist.org/",
				"http://spokane.craigslist.org/",
				"http://springfieldil.craigslist.org/",
				"http://springfield.craigslist.org/",
				"http://stcloud.craigslist.org/",
				"http://stgeorge.craigslist.org/",
				"http://stlouis.craigslist.org/",
				"http://stpetersburg.craigslist.org/",
				"http://pennstate.craigslist.org/",
				"http://stillwater.craigslist.org/",
				"http://stockholm.craigslist.org/",
				"http://stockton.craigslist.org/",
				"http://strasbourg.craigslist.org/",
				"http://stuttgart.craigslist.org/",
				"http://sudbury.craigslist.org/",
				"http://sydney.craigslist.org/",
				"http://syracuse.craigslist.org/",
				"http://taipei.craigslist.org/",
				"http://tallahassee.craigslist.org/",
				"http://tampa.craigslist.org/",
				"http://telaviv.craigslist.org/",
				"http://terrahaute.craigslist.org/",
				"http://texarkana.craigslist.org/",
				"http://thunderbay.craigslist.org/",
				"http://tijuana.craigslist.org/",
				"http://tippecanoe.craigslist.org/",
				"http://tokyo.craigslist.org/",
				"http://toledo.craigslist.org/",
				"http://topeka.craigslist.org/",
				"http://torino.craigslist.org/",
				"http://toronto.craigslist.org/",
				"http://toulouse.craigslist.org/",
				"http://treasure.craigslist.org/",
				"http://tricities.craigslist.org/",
				"http://tucson.craigslist.org/",
				"http://tulsa.craigslist.org/",
				"http://tuscaloosa.craigslist.org/",
				"http://easttexas.craigslist.org/",
				"http://utica.craigslist.org/",
				"http://valdosta.craigslist.org/",
				"http://valencia.craigslist.org/",
				"http://vancouver.craigslist.org/",
				"http://venice.craigslist.org/",
				"http://ventura.craigslist.org/",
				"http://burlington.craigslist.org/",
				"http://victoria.craigslist.org/",
				"http://vienna.craigslist.org/",
				"http://visalia.craigslist.org/",
				"http://waco.craigslist.org/",
				"http://warsaw.craigslist.org/",
				"http://watertown.craigslist.org/",
				"http://washingtondc.craigslist.org/",
				"http://washingtondc.craigslist.org/doc/",
				"http://washingtondc.craigslist.org/mld/",
				"http://washingtondc.craigslist.org/nva/",
				"http://wellington.craigslist.org/",
				"http://wenatchee.craigslist.org/",
				"http://westpalmbeach.craigslist.org/",
				"http://wv.craigslist.org/",
				"http://westmd.craigslist.org/",
				"http://westernmass.craigslist.org/",
				"http://westslope.craigslist.org/",
				"http://westky.craigslist.org/",
				"http://wheeling.craigslist.org/",
				"http://wichitafalls.craigslist.org/",
				"http://wichita.craigslist.org/",
				"http://wilmington.craigslist.org/",
				"http://windsor.craigslist.org/",
				"http://winnipeg.craigslist.org/",
				"http://winstonsalem.craigslist.org/",
				"http://worcester.craigslist.org/",
				"http://wyoming.craigslist.org/",
				"http://yakima.craigslist.org/",
				"http://up.craigslist.org/",
				"http://york.craigslist.org/",
				"http://youngstown.craigslist.org/",
				"http://yucatan.craigslist.org/",
				"http://yuma.craigslist.org/",
				"http://zurich.craigslist.org/"});
			this.ListBox1.Location = new System.Drawing.Point(296, 40);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(32, 17);
			this.ListBox1.TabIndex = 24;
			this.ListBox1.Visible = false;
			//
			// TextBox3
			//
			this.TextBox3.Location = new System.Drawing.Point(168, 128);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(144, 20);
			this.TextBox3.TabIndex = 21;
			this.TextBox3.Text = "";
			this.TextBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TextBox3_MouseMove);
			//
			// Label8
			//
			this.Label8.Location = new System.Drawing.Point(320, 130);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(168, 16);
			this.Label8.TabIndex = 23;
			this.Label8.Text = "ex. broken, for parts only";
			//
			// Label9
			//
			this.Label9.Location = new System.Drawing.Point(8, 130);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(208, 16);
			this.Label9.TabIndex = 22;
			this.Label9.Text = "Negative Keywords (optional)";
			//
			// ComboBox2
			//
			this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox2.Items.AddRange(new object[] {
				"community > activity partners",
				"community > artists",
				"community > childcare",
				"community > general community",
				"community > groups",
				"community > local news and views",
				"community > lost & found",
				"community > musicians",
				"community > pets",
				"community > politics",
				"community > rideshare",
				"community > volunteers",
				"events > classes",
				"events > events",
				"for sale / wanted",
				"for sale / wanted >  arts/crafts for sale",
				"for sale / wanted >  photo/video for sale",
				"for sale / wanted > auto parts",
				"for sale / wanted > baby & kid stuff",
				"for sale / wanted > barter",
				"for sale / wanted > bicycles",
				"for sale / wanted > boats",
				"for sale / wanted > books & magazines",
				"for sale / wanted > business/commercial",
				"for sale / wanted > cars & trucks",
				"for sale / wanted > cds / dvds / vhs",
				"for sale / wanted > clothing & accessories",
				"for sale / wanted > collectibles",
				"for sale / wanted > computers & tech",
				"for sale / wanted > electronics",
				"for sale / wanted > farm/garden for sale",
				"for sale / wanted > free stuff",
				"for sale / wanted > furniture",
				"for sale / wanted > games/toys for sale",
				"for sale / wanted > garage & moving sales",
				"for sale / wanted > general for sale",
				"for sale / wanted > household items",
				"for sale / wanted > items wanted",
				"for sale / wanted > jewelry",
				"for sale / wanted > materials for sale",
				"for sale / wanted > motorcycles/scooters",
				"for sale / wanted > musical instruments",
				"for sale / wanted > sporting goods",
				"for sale / wanted > tickets",
				"for sale / wanted > tools",
				"gigs > adult gigs ",
				"gigs > computer gigs ",
				"gigs > creative gigs ",
				"gigs > crew gigs ",
				"gigs > domestic gigs ",
				"gigs > event gigs ",
				"gigs > labor gigs",
				"gigs > talent gigs ",
				"gigs > writing gigs",
				"housing > apartments for rent ",
				"housing > apts broker no fee",
				"housing > apts by owner",
				"housing > apts registration fee",
				"housing > apts wanted",
				"housing > fee broker",
				"housing > housing swap",
				"housing > office & commercial",
				"housing > parking & storage",
				"housing > real estate for sale",
				"housing > real estate wanted",
				"housing > room/share wanted",
				"housing > rooms & shares",
				"housing > sublet/temp wanted",
				"housing > sublets & temporary",
				"housing > summer sublets",
				"housing > vacation rentals",
				"jobs > accounting/finance jobs",
				"jobs > admin/office jobs",
				"jobs > architect/engineer/CAD jobs",
				"jobs > art/media/design jobs",
				"jobs > business/mgmt jobs",
				"jobs > customer service jobs",
				"jobs > education/teaching jobs",
				"jobs > et cetera jobs",
				"jobs > food/beverage/hospitality jobs",
				"jobs > general labor jobs",
				"jobs > government jobs",
				"jobs > healthcare jobs",
				"jobs > human resource jobs",
				"jobs > internet engineering jobs",
				"jobs > legal/paralegal jobs",
				"jobs > manufacturing jobs",
				"jobs > marketing/advertising/PR jobs",
				"jobs > nonprofit jobs",
				"jobs > real estate jobs",
				"jobs > retail/food/hospitality jobs",
				"jobs > sales jobs",
				"jobs > salon/spa/fitness jobs",
				"jobs > science/biotech jobs",
				"jobs > security jobs",
				"jobs > skilled trades/artisan jobs",
				"jobs > software/QA/DBA/etc jobs",
				"jobs > systems/networking jobs",
				"jobs > technical support jobs",
				"jobs > transportation jobs",
				"jobs > tv/film/video/radio jobs",
				"jobs > web/HTML/info design jobs",
				"jobs > writing/editing jobs",
				"personal > casual encounters",
				"personal > i am a man seeking a man",
				"personal > i am a man seeking a woman",
				"personal > i am a woman seeking a man",
				"personal > i am a woman seeking a woman",
				"personal > miscellaneous romance",
				"personal > missed connection",
				"personal > rants & raves",
				"personal > strictly platonic",
				"resumes",
				"services offered > automotive services",
				"services offered > beauty services",
				"services offered > computer services",
				"services offered > creative services",
				"services offered > event services",
				"services offered > financial services",
				"services offered > household services",
				"services offered > labor & moving",
				"services offered > legal services",
				"services offered > lessons & tutoring",
				"services offered > real estate services",
				"services offered > skilled trade services",
				"services offered > small biz ads",
				"services offered > therapeutic services",
				"services offered > travel/vacation services",
				"services offered > writing/editing/translation"});
			this.ComboBox2.Location = new System.Drawing.Point(64, 64);
			this.ComboBox2.Name = "ComboBox2";
			this.ComboBox2.Size = new System.Drawing.Size(232, 21);
			this.ComboBox2.TabIndex = 16;
			//
			// ComboBox1
			//
			this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox1.Items.AddRange(new object[] {
				"aberdeen, gb",
				"abilene, tx",
				"adelaide, au",
				"ahmedabad, india",
				"akron / canton, oh",
				"alaska",
				"albany, ny",
				"altoona-johnstown, pa",
				"amarillo, tx",
				"ames, ia",
				"amsterdam",
				"anchorage, ak",
				"ann arbor, mi",
				"appleton / oshkosh, wi",
				"asheville, nc",
				"athens",
				"athens, ga",
				"athens, oh",
				"atlanta, ga",
				"auburn, al",
				"auckland, nz",
				"augusta, ga",
				"austin, tx",
				"baja california sur, mx",
				"bakersfield, ca",
				"baltimore, md",
				"bangalore, india",
				"bangkok",
				"bangladesh",
				"barcelona, es",
				"barrie, canada",
				"baton rouge, la",
				"beaumont / port arthur, tx",
				"beijing, cn",
				"beirut, lebanon",
				"belfast, gb",
				"bellingham, wa",
				"bend, or",
				"berlin, de",
				"binghamton, ny",
				"birmingham, al",
				"birmingham, gb",
				"blacksburg, va",
				"bloomington, in",
				"bloomington-normal, il",
				"boise, id",
				"bologna, it",
				"boone, nc",
				"bordeaux, fr",
				"boston, ma",
				"boston, boston/cambridge/brookline, ma",
				"boston, metro west, ma",
				"boston, north shore, ma",
				"boston, northwest/merrimack, ma",
				"boston, south shore, ma",
				"boulder, co",
				"bowling green, ky",
				"brighton, gb",
				"brisbane, au",
				"bristol, gb",
				"brownsville, tx",
				"brussels",
				"budapest",
				"buenos aires",
				"buffalo, ny",
				"cairo",
				"calgary, canada",
				"cambridge, gb",
				"cape cod, ma",
				"cape town, za",
				"caracas, ve",
				"carbondale, il",
				"cardiff, gb",
				"caribbean islands",
				"catskills, ny",
				"cedar rapids, ia",
				"central michigan, mi",
				"central NJ, nj",
				"champaign urbana, il",
				"charleston, sc",
				"charleston, wv",
				"charlotte, nc",
				"charlottesville, va",
				"chattanooga, tn",
				"chautauqua, ny",
				"chennai (madras), india",
				"chicago, il",
				"chicago, city of chicago, il",
				"chicago, north chicagoland, il",
				"chicago, northwest indiana, in",
				"chicago, south chicagoland, il",
				"chicago, west chicagoland, il",
				"chicago, northwest suburbs, il",
				"chico, ca",
				"christchurch, nz",
				"cincinnati, oh",
				"cleveland, oh",
				"college station, tx",
				"cologne, de",
				"colorado springs, co",
				"columbia, mo",
				"columbia,  sc",
				"columbus, oh",
				"columbus, ga",
				"copenhagen",
				"corpus christi, tx",
				"corvallis/albany, or",
				"costa rica",
				"dallas / fort worth, tx",
				"danville, va",
				"dayton, oh",
				"daytona beach, fl",
				"delaware",
				"delhi, india",
				"denver / boulder, co",
				"des moines, ia",
				"detroit, mi",
				"devon & cornwall, gb",
				"dubai, UAE",
				"dublin",
				"dubuque, ia",
				"duluth, wi",
				"durban, za",
				"dusseldorf, de",
				"east anglia, gb",
				"east idaho, id",
				"east midlands, gb",
				"east oregon, or",
				"eastern NC, nc",
				"eastern shore, md",
				"eau claire, wi",
				"edinburgh, gb",
				"edmonton, canada",
				"el paso, tx",
				"elmira-corning, ny",
				"erie, pa",
				"eugene, or",
				"evansville, in",
				"fargo / moorhead, nd",
				"fayetteville, ar",
				"fayetteville, nc",
				"flagstaff / sedona, az",
				"flint, mi",
				"florence, it",
				"florida keys, fl",
				"fort collins, co",
				"fort lauderdale, fl",
				"fort myers, fl",
				"fort smith, ar",
				"fort smith, ok",
				"fort wayne, in",
				"frankfurt, de",
				"fresno, ca",
				"gainesville, fl",
				"geneva, ch",
				"glasgow, gb",
				"goa, india",
				"gold country, ca",
				"grand island, ne",
				"grand rapids, mi",
				"green bay, wi",
				"greensboro, nc",
				"greenville, sc",
				"guadalajara, mx",
				"guam-micronesia",
				"guam-micronesia",
				"guanajuato, mx",
				"guangzhou, cn",
				"gulfport / biloxi, ms",
				"haifa, israel",
				"halifax, canada",
				"hamburg, de",
				"hamilton, canada",
				"hampshire, gb",
				"hampton roads, va",
				"hannover, de",
				"harrisburg, pa",
				"harrisonburg, va",
				"hartford, ct",
				"hattiesburg, ms",
				"Hawaii",
				"Hawaii, big island, Hawaii",
				"Hawaii, kauai, Hawaii",
				"Hawaii, maui, Hawaii",
				"Hawaii, molokai, Hawaii",
				"Hawaii, oahu, Hawaii",
				"helsinki",
				"hilton head, sc",
				"hong kong, cn",
				"houston, tx",
				"hudson valley, ny",
				"humboldt county, ca",
				"huntington-ashland, wv",
				"huntsville, al",
				"hyderabad, india",
				"idaho, id",
				"indianapolis, in",
				"inland empire, ca",
				"iowa city, ia",
				"istanbul",
				"ithaca, ny",
				"jackson,  ms",
				"jackson, mi",
				"jacksonville, fl",
				"jakarta",
				"jerusalem, israel",
				"johannesburg, za",
				"jonesboro, ar",
				"joplin, mo",
				"kalamazoo, mi",
				"kamloops, canada",
				"kansas city, mo",
				"kelowna, canada",
				"kennewick-pasco-richland, wa",
				"kerala, india",
				"killeen / temple / ft hood, tx",
				"kingston, canada",
				"kitchener-waterloo, canada",
				"knoxville, tn",
				"kolkata (calcutta), india",
				"la crosse, wi",
				"LA, antelope valley, ca",
				"LA, central LA 213/323, ca",
				"LA, long beach / 562, ca",
				"LA, san fernando valley, ca",
				"LA, san gabriel valley, ca",
				"LA, westside-southbay, ca",
				"lafayette, la",
				"lake charles, la",
				"lakeland, fl",
				"lancaster, pa",
				"lansing, mi",
				"laredo, tx",
				"las vegas, nv",
				"lawrence, ks",
				"lawton, ok",
				"leeds, gb",
				"lehigh valley, pa",
				"lexington, ky",
				"lille, fr",
				"lima / findlay, oh",
				"lima, peru",
				"lincoln, ne",
				"little rock, ar",
				"liverpool, gb",
				"logan, ut",
				"loire valley, fr",
				"london, ON, canada",
				"london, UK, gb",
				"long island, ny",
				"louisville, ky",
				"lubbock, tx",
				"lynchburg, va",
				"lyon, fr",
				"macon, ga",
				"madison, wi",
				"madrid, es",
				"maine",
				"malaysia",
				"manchester, gb",
				"manhattan, ks",
				"manila",
				"mankato, mn",
				"mansfield, oh",
				"marseilles, fr",
				"martinsburg, wv",
				"mcallen / edinburg, tx",
				"medford-ashland-klamath, or",
				"melbourne, au",
				"memphis, tn",
				"merced, ca",
				"mexico city, mx",
				"miami, fl",
				"milan, it",
				"milwaukee, wi",
				"minneapolis / st paul, mn",
				"mobile, al",
				"modesto, ca",
				"montana",
				"monterey bay, ca",
				"monterrey, mx",
				"montgomery, al",
				"montreal, canada",
				"morgantown, wv",
				"moscow, ru",
				"mumbai, india",
				"muncie / anderson, in",
				"munich, de",
				"myrtle beach, sc",
				"nanaimo, canada",
				"naples, it",
				"nashville, tn",
				"new brunswick, canada",
				"new hampshire",
				"new haven, ct",
				"new jersey, nj",
				"new london, ct",
				"new orleans, la",
				"newcastle, UK, gb",
				"newfoundland / labrador, canada",
				"newfoundland, canada",
				"niagara region, canada",
				"nice / cote d'azur, fr",
				"NM, albuquerque, nm",
				"NM, las cruces, nm",
				"NM, roswell / carlsbad, nm",
				"NM, santa fe / taos, nm",
				"north dakota, nd",
				"north mississippi, ms",
				"northern michigan, mi",
				"northwest, ct",
				"NY, bronx, ny",
				"NY, brooklyn, ny",
				"NY, fairfield co, ct",
				"NY, long island, ny",
				"NY, manhattan, ny",
				"NY, new jersey, nj",
				"NY, queens, ny",
				"NY, staten island, ny",
				"NY, westchester, ny",
				"ocala, fl",
				"odessa / midland, tx",
				"ogden-clearfield, ut",
				"okinawa, jp",
				"oklahoma city, ok",
				"omaha, ne",
				"orange county, ca",
				"oregon coast, or",
				"orlando, fl",
				"osaka, jp",
				"oslo",
				"ottawa, canada",
				"outer banks, nc",
				"oxford, UK, gb",
				"pakistan",
				"palm springs, ca",
				"panama",
				"paris, fr",
				"parkersburg-marietta, wv",
				"penn state, pa",
				"pensacola, fl",
				"peoria, il",
				"perth, au",
				"peterborough, canada",
				"philadelphia, pa",
				"phoenix, arizona, az",
				"pittsburgh, pa",
				"plattsburgh-adirondacks, ny",
				"poconos, pa",
				"portland, clackamas county, or",
				"portland, yamhill co, or",
				"portland, multnomah county, or",
				"portland, north coast, or",
				"portland, clark/cowlitz, wa",
				"portland, washington county, or",
				"portugal",
				"prague",
				"prescott, az",
				"prince edward island, canada",
				"prince george, canada",
				"providence",
				"provo / orem, ut",
				"pueblo, co",
				"puerto rico",
				"puerto vallarta, mx",
				"pullman / moscow, wa",
				"pune, india",
				"quad cities, IA/IL, il",
				"quebec city, canada",
				"raleigh / durham / CH, nc",
				"reading, pa",
				"redding, ca",
				"reno / tahoe, nv",
				"rhode island",
				"richmond, va",
				"rio de janeiro, br",
				"roanoke, va",
				"rochester, mn",
				"rochester, ny",
				"rockford, il",
				"rocky mountains, co",
				"rome, it",
				"s.f.bayarea, ca",
				"s.f.bayarea, city of san francisco, ca",
				"s.f.bayarea, east bay area, ca",
				"s.f.bayarea, north bay / marin, ca",
				"s.f.bayarea, peninsula, ca",
				"s.f.bayarea, south bay area, ca",
				"sacramento, ca",
				"saginaw-midland-baycity, mi",
				"salem, or",
				"salt lake city, ut",
				"salvador, bahia, br",
				"san antonio, tx",
				"san diego, ca",
				"san luis obispo, ca",
				"san marcos, tx",
				"santa barbara, ca",
				"santiago, chile",
				"sao paulo, br",
				"sarasota, fl",
				"saskatoon, canada",
				"savannah, ga",
				"scranton / wilkes-barre, pa",
				"seattle, eastside, wa",
				"seattle, kitsap, wa",
				"seattle, olympia, wa",
				"seattle, south king, wa",
				"seattle, snohomish, wa",
				"seattle, wa",
				"seattle, tacoma, wa",
				"seattle, seattle, wa",
				"seoul",
				"sevilla, es",
				"shanghai, cn",
				"sheffield, gb",
				"sherbrooke, canada",
				"shreveport, la",
				"sicilia, it",
				"singapore",
				"sioux city, ne",
				"south bend, mi",
				"south coast, ma",
				"south dakota",
				"south jersey, nj",
				"southeastern, ct",
				"southern tier, ny",
				"space coast, fl",
				"spokane, wa",
				"springfield, il",
				"springfield, mo",
				"st cloud, mn",
				"st george, ut",
				"st louis, mo",
				"st petersburg, ru",
				"state college, pa",
				"stillwater, ok",
				"stockholm",
				"stockton, ca",
				"strasbourg, fr",
				"stuttgart, de",
				"sudbury, canada",
				"sydney, au",
				"syracuse, ny",
				"taipei",
				"tallahassee, fl",
				"tampa, fl",
				"tel aviv, israel",
				"terre haute, in",
				"texarkana, tx",
				"thunder bay, canada",
				"tijuana, mx",
				"tippecanoe, in",
				"tokyo, jp",
				"toledo, oh",
				"topeka, ks",
				"torino, it",
				"toronto, canada",
				"toulouse, fr",
				"treasure coast, fl",
				"tri-cities, tn",
				"tucson, az",
				"tulsa, ok",
				"tuscaloosa, al",
				"tyler-east-tx, tx",
				"utica, ny",
				"valdosta, ga",
				"valencia, es",
				"vancouver, BC, canada",
				"venice / veneto, it",
				"ventura county, ca",
				"vermont",
				"victoria, canada",
				"vienna",
				"visalia-tulare, ca",
				"waco, tx",
				"warsaw, poland",
				"watertown, ny",
				"WDC",
				"WDC, district of columbia",
				"WDC, maryland",
				"WDC, northern virginia",
				"wellington, nz",
				"wenatchee, wa",
				"west palm beach, fl",
				"west virginia, wv",
				"western maryland, md",
				"western massachusetts, ma",
				"western slope, co",
				"western, ky",
				"wheeling, wv",
				"wichita falls, tx",
				"wichita, ks",
				"wilmington, nc",
				"windsor, canada",
				"winnipeg, canada",
				"winston-salem, nc",
				"worcester, ma",
				"wyoming",
				"yakima, wa",
				"yoopers, mi",
				"york, pa",
				"youngstown, oh",
				"yucatan, mx",
				"yuma, az",
				"zurich, ch"});
			this.ComboBox1.Location = new System.Drawing.Point(64, 40);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(232, 21);
			this.ComboBox1.TabIndex = 14;
			//
			// Label7
			//
			this.Label7.Location = new System.Drawing.Point(8, 64);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(80, 16);
			this.Label7.TabIndex = 20;
			this.Label7.Text = "Category";
			//
			// Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 16);
			this.Label2.TabIndex = 19;
			this.Label2.Text = "Location";
			//
			// RadioButton2
			//
			this.RadioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RadioButton2.Location = new System.Drawing.Point(408, 16);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(216, 16);
			this.RadioButton2.TabIndex = 18;
			this.RadioButton2.Text = "Type / Paste URL of Craigslist Page";
			//
			// RadioButton1
			//
			this.RadioButton1.Checked = true;
			this.RadioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RadioButton1.Location = new System.Drawing.Point(8, 16);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(216, 16);
			this.RadioButton1.TabIndex = 17;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "Select Location && Category";
			this.RadioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
			//
			// Label1
			//
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(328, 32);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(48, 32);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "-or-";
			//
			// Timer2
			//
			this.Timer2.Enabled = true;
			this.Timer2.Interval = 1000;
			this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
			//
			// Label6
			//
			this.Label6.Location = new System.Drawing.Point(8, 458);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(688, 40);
			this.Label6.TabIndex = 19;
			this.Label6.Text = "Please Note:  Ad Notifier will not immediately display any ad results when you add new pages to monitor.  As long as Ad Notifier is running, it will check for new ads at the set interval, and will alert you of any NEW ads that are posted.  ";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// Label10
			//
			this.Label10.ForeColor = System.Drawing.Color.Red;
			this.Label10.Location = new System.Drawing.Point(56, 160);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(592, 16);
			this.Label10.TabIndex = 20;
			this.Label10.Text = "Item has been removed from list, press 'Save' below to save your changes.";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label10.Visible = false;
			//
			// Button4
			//
			this.Button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button4.Location = new System.Drawing.Point(536, 176);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(152, 40);
			this.Button4.TabIndex = 22;
			this.Button4.Text = "View ALL Ads on Craigslist that Meet the Your Criteria";
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			//
			// Label11
			//
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.Location = new System.Drawing.Point(40, 176);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(512, 40);
			this.Label11.TabIndex = 23;
			this.Label11.Text = "Tip: Minimize Ad Notifier to the taskbar and leave it running all of the time so you can always be notified of new ads that are posted on Craigslist that match your criteria!";
			this.Label11.Click += new System.EventHandler(this.Label11_Click);
			//
			// PictureBox1
			//
			this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
			this.PictureBox1.Location = new System.Drawing.Point(8, 176);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(32, 32);
			this.PictureBox1.TabIndex = 24;
			this.PictureBox1.TabStop = false;
			//
			// Button3
			//
			this.Button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button3.Location = new System.Drawing.Point(528, 494);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(80, 18);
			this.Button3.TabIndex = 25;
			this.Button3.Text = "Register Now";
			this.Button3.Visible = false;
			this.Button3.Click += new System.EventHandler(this.Button3_Click_1);
			//
			// MenuItem12
			//
			this.MenuItem12.Index = 2;
			this.MenuItem12.Text = "Feedback / Feature Request";
			this.MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click_1);
			//
			// frmMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(696, 534);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.StatusBar1);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.PictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(704, 568);
			this.Menu = this.MainMenu1;
			this.MinimumSize = new System.Drawing.Size(704, 568);
			this.Name = "frmMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ad Notifier Professional v.2.2 - For Craigslist.org";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.ListView ListView1;
		internal System.Windows.Forms.ColumnHeader ColumnHeader1;
		internal System.Windows.Forms.ColumnHeader ColumnHeader2;
		internal System.Windows.Forms.ColumnHeader ColumnHeader3;
		internal System.Windows.Forms.ColumnHeader ColumnHeader4;
		internal System.Windows.Forms.ColumnHeader ColumnHeader5;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.Button Button4;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.TextBox TextBox2;
		internal System.Windows.Forms.TextBox TextBox3;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.ContextMenu ContextMenu1;
		internal System.Windows.Forms.ContextMenu ContextMenu2;
		internal System.Windows.Forms.MainMenu MainMenu1;
		internal System.Windows.Forms.MenuItem MenuItem1;
		internal System.Windows.Forms.MenuItem MenuItem2;
		internal System.Windows.Forms.MenuItem MenuItem3;
		internal System.Windows.Forms.MenuItem MenuItem4;
		internal System.Windows.Forms.MenuItem MenuItem5;
		internal System.Windows.Forms.MenuItem MenuItem6;
		internal System.Windows.Forms.MenuItem MenuItem7;
		internal System.Windows.Forms.MenuItem MenuItem8;
		internal System.Windows.Forms.MenuItem MenuItem9;
		internal System.Windows.Forms.MenuItem MenuItem10;
		internal System.Windows.Forms.MenuItem MenuItem11;
		internal System.Windows.Forms.MenuItem MenuItem12;
		internal System.Windows.Forms.MenuItem MenuItem13;
		internal System.Windows.Forms.MenuItem MenuItem14;
		internal System.Windows.Forms.NotifyIcon NotifyIcon1;
		internal System.Windows.Forms.StatusBar StatusBar1;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel1;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel2;
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.Timer Timer2;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.ComboBox ComboBox1;
		internal System.Windows.Forms.ComboBox ComboBox2;
		internal System.Windows.Forms.RadioButton RadioButton1;
		internal System.Windows.Forms.RadioButton RadioButton2;
		internal System.Windows.Forms.ListBox ListBox1;
		internal System.Windows.Forms.ListBox ListBox2;
		internal System.Windows.Forms.ToolTip ToolTip1;
		internal System.Windows.Forms.PictureBox PictureBox1;
	}
}
