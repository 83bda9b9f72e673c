/*
 * Modal settings dialog for the owning frmMain form, covering the check interval,
 * startup-on-login, and email and SMS notifications. On Load it reads stored values from a
 * per-user registry key and the Windows Run key into the controls. The two notification checkboxes
 * enable their group boxes, and they refuse to stay checked while the owner reports demo mode.
 * Apply copies control values into the owner's fields and timer, writes them back to the registry,
 * sets or blanks the Run entry, and posts contact details to a web endpoint when either
 * notification kind is on. The form must be shown with a frmMain as Owner, because every handler
 * dereferences it.
 */
namespace AdNotifier {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;

    public class settings : System.Windows.Forms.Form {
        /// <summary>
        /// Load is hooked before InitializeComponent runs, so the registry values replace the
        /// designer defaults only once the form is shown. The default of 5 minutes matches the
        /// spinner's initial value.
        /// </summary>
        public settings() : base() {
            Load += new System.EventHandler(settings_Load);
            minutes = 5;
            doemail = false;
            email = "";
            dosms = false;
            smsnumber = "";
            smscarrier = "";
            smsaddress = "";
            classid = "";
            uuid = "";
            //This call is required by the Win Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit Dispose, not from a finalizer, and
            // the base class then disposes the controls.
            if (disposing) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter moves the ValueChanged subscription from the old control to the new one, so
        /// the assignment in InitializeComponent is what wires the event.
        /// </summary>
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1 {
            get {
                return this._NumericUpDown1;
            }
            set {
                if (this._NumericUpDown1 != null) {
                    this._NumericUpDown1.ValueChanged -= this.NumericUpDown1_ValueChanged;
                }
                this._NumericUpDown1 = value;
                if (this._NumericUpDown1 != null) {
                    this._NumericUpDown1.ValueChanged += this.NumericUpDown1_ValueChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label1 {
            get {
                return this._Label1;
            }
            set {
                this._Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label2 {
            get {
                return this._Label2;
            }
            set {
                this._Label2 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label3 {
            get {
                return this._Label3;
            }
            set {
                this._Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label4 {
            get {
                return this._Label4;
            }
            set {
                this._Label4 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label5 {
            get {
                return this._Label5;
            }
            set {
                this._Label5 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label6 {
            get {
                return this._Label6;
            }
            set {
                this._Label6 = value;
            }
        }
        internal virtual System.Windows.Forms.ComboBox ComboBox1 {
            get {
                return this._ComboBox1;
            }
            set {
                this._ComboBox1 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            get {
                return this._TextBox1;
            }
            set {
                this._TextBox1 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox2 {
            get {
                return this._TextBox2;
            }
            set {
                this._TextBox2 = value;
            }
        }
        internal virtual System.Windows.Forms.CheckBox CheckBox1 {
            get {
                return this._CheckBox1;
            }
            set {
                this._CheckBox1 = value;
            }
        }
        /// <summary>
        /// Replacing the checkbox detaches CheckBox2_CheckedChanged from the old instance and
        /// attaches it to the new one, so exactly one subscription exists per control.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox CheckBox2 {
            get {
                return this._CheckBox2;
            }
            set {
                if (this._CheckBox2 != null) {
                    this._CheckBox2.CheckedChanged -= this.CheckBox2_CheckedChanged;
                }
                this._CheckBox2 = value;
                if (this._CheckBox2 != null) {
                    this._CheckBox2.CheckedChanged += this.CheckBox2_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// The same wiring as CheckBox2 is used, which ties CheckBox3 to the SMS group toggle.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox CheckBox3 {
            get {
                return this._CheckBox3;
            }
            set {
                if (this._CheckBox3 != null) {
                    this._CheckBox3.CheckedChanged -= this.CheckBox3_CheckedChanged;
                }
                this._CheckBox3 = value;
                if (this._CheckBox3 != null) {
                    this._CheckBox3.CheckedChanged += this.CheckBox3_CheckedChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox1 {
            get {
                return this._GroupBox1;
            }
            set {
                this._GroupBox1 = value;
            }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox3 {
            get {
                return this._GroupBox3;
            }
            set {
                this._GroupBox3 = value;
            }
        }
        internal virtual System.Windows.Forms.ListBox ListBox1 {
            get {
                return this._ListBox1;
            }
            set {
                this._ListBox1 = value;
            }
        }
        /// <summary>
        /// Wiring the Apply handler here means any later replacement of the button keeps the click
        /// behaviour.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1 {
            get {
                return this._Button1;
            }
            set {
                if (this._Button1 != null) {
                    this._Button1.Click -= this.Button1_Click;
                }
                this._Button1 = value;
                if (this._Button1 != null) {
                    this._Button1.Click += this.Button1_Click;
                }
            }
        }

        //Required by the Win Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button _Button1;

        private System.Windows.Forms.ComboBox _ComboBox1;

        private System.Windows.Forms.TextBox _TextBox1;

        private System.Windows.Forms.Label _Label1;

        private System.Windows.Forms.TextBox _TextBox2;

        private System.Windows.Forms.Label _Label3;

        private System.Windows.Forms.Label _Label4;

        private System.Windows.Forms.Label _Label5;

        private System.Windows.Forms.Label _Label6;

        /// <summary>
        /// The designer limits this spinner to 1–120 and makes it ReadOnly, so only the arrows
        /// change it and every value the code reads lies in that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown1;

        private System.Windows.Forms.Label _Label2;

        private System.Windows.Forms.CheckBox _CheckBox1;

        private System.Windows.Forms.CheckBox _CheckBox2;

        private System.Windows.Forms.GroupBox _GroupBox1;

        /// <summary>
        /// This list box is hidden and holds one address domain per carrier. Its items line up with
        /// ComboBox1 by index, 39 each, so the third carrier name maps to the third domain.
        /// </summary>
        private System.Windows.Forms.ListBox _ListBox1;

        private System.Windows.Forms.CheckBox _CheckBox3;

        private System.Windows.Forms.GroupBox _GroupBox3;
        //NOTE: The following procedure is required by the Win Form Designer
        //It can be modified using the Win Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(settings));
            this.Button1 = new System.Windows.Forms.Button();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.Label1 = new System.Windows.Forms.Label();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            this.SuspendLayout();
            //
            //Button1
            //
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button1.Location = new System.Drawing.Point(320, 248);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(96, 24);
            this.Button1.TabIndex = 19;
            this.Button1.Text = "Apply";
            //
            //CheckBox3
            //
            this.CheckBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox3.Location = new System.Drawing.Point(24, 143);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new System.Drawing.Size(168, 16);
            this.CheckBox3.TabIndex = 0;
            this.CheckBox3.Text = "Receive Notifications By SMS";
            //
            //CheckBox2
            //
            this.CheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox2.Location = new System.Drawing.Point(24, 71);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(168, 16);
            this.CheckBox2.TabIndex = 0;
            this.CheckBox2.Text = "Receive Notifications By Email";
            //
            //GroupBox3
            //
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Controls.Add(this.ListBox1);
            this.GroupBox3.Controls.Add(this.Label5);
            this.GroupBox3.Controls.Add(this.ComboBox1);
            this.GroupBox3.Controls.Add(this.Label4);
            this.GroupBox3.Controls.Add(this.TextBox2);
            this.GroupBox3.Controls.Add(this.Label3);
            this.GroupBox3.Enabled = false;
            this.GroupBox3.Location = new System.Drawing.Point(16, 144);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(400, 96);
            this.GroupBox3.TabIndex = 18;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "GroupBox3";
            //
            //Label6
            //
            this.Label6.Location = new System.Drawing.Point(176, 24);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(216, 16);
            this.Label6.TabIndex = 7;
            this.Label6.Text = "Area code + digits only (ie. 1231231234)";
            //
            //ListBox1
            //
            this.ListBox1.Items.AddRange(new object[] {
            "cingularme.com",
            "msg.acsalaska.com",
            "message.alltel.com",
            "mms.att.net",
            "b2sms.com",
            "txt.bell.ca",
            "myboostmobile.com",
            "mobile.celloneusa.com",
            "cwemail.com",
            "cingularme.com ",
            "cingularme.com",
            "comcel.com.co",
            "mms.mycricket.com",
            "sms.ctimovil.com.ar",
            "emtelworld.net",
            "fido.ca",
            "msg.globalstarusa.com",
            "messaging.sprintpcs.com",
            "ivctext.com",
            "mymetropcs.com",
            "movimensaje.com.ar",
            "movistar.com.co",
            "text.mtsmobility.com",
            "txt.bell.ca",
            "qwestmp.com",
            "pcs.rogers.com",
            "sms.sasktel.com",
            "soprano.com.au",
            "page.nextel.com ",
            "messaging.sprintpcs.com",
            "tms.suncom.com",
            "msg.telus.com",
            "sms.tigo.com.co",
            "totext.net",
            "cingularme.com",
            "utext.com",
            "email.uscc.net ",
            "vtext.com ",
            "vmobl.com"});
            this.ListBox1.Location = new System.Drawing.Point(264, 48);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(128, 17);
            this.ListBox1.TabIndex = 6;
            this.ListBox1.Visible = false;
            //
            //Label5
            //
            this.Label5.ForeColor = System.Drawing.Color.Red;
            this.Label5.Location = new System.Drawing.Point(8, 72);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(376, 16);
            this.Label5.TabIndex = 5;
            this.Label5.Text = "Your carrier\'s standard SMS rates apply";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //ComboBox1
            //
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.Items.AddRange(new object[] {
            "7-11 Speakout (GSM USA)",
            "Alaska Communications Systems",
            "Alltel Wireless",
            "AT&T Wireless (Formerly Cingular)",
            "B2sms (International)",
            "Bell Mobility & Solo Mobile (Canada)",
            "Boost Mobile",
            "Cellular One (Dobson)",
            "Centennial Wireless",
            "Cingular (GoPhone prepaid)",
            "Cingular (Postpaid)",
            "Comcel",
            "Cricket",
            "CTI",
            "Emtel (Mauritius)",
            "Fido (Canada)",
            "Globalstar",
            "Helio",
            "Illinois Valley Cellular",
            "MetroPCS",
            "Movicom",
            "Movistar (Colombia)",
            "MTS (Canada)",
            "President\'s Choice (Canada)",
            "Qwest",
            "Rogers (Canada)",
            "Sasktel (Canada)",
            "Soprano (Australia)",
            "Sprint (Nextel)",
            "Sprint (PCS)",
            "Suncom",
            "Telus Mobility (Canada)",
            "Tigo (Formerly Ola)",
            "ToText.net",
            "Tracfone (prepaid)",
            "Unicel",
            "US Cellular",
            "Verizon",
            "Virgin Mobile (US)"});
            this.ComboBox1.Location = new System.Drawing.Point(56, 48);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(232, 21);
            this.ComboBox1.TabIndex = 4;
            //
            //Label4
            //
            this.Label4.Location = new System.Drawing.Point(8, 48);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(48, 16);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Carrier";
            //
            //TextBox2
            //
            this.TextBox2.Location = new System.Drawing.Point(56, 21);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(112, 20);
            this.TextBox2.TabIndex = 1;
            this.TextBox2.Text = "";
            //
            //Label3
            //
            this.Label3.Location = new System.Drawing.Point(8, 24);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(80, 16);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Cell #";
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.TextBox1);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Enabled = false;
            this.GroupBox1.Location = new System.Drawing.Point(16, 72);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(400, 64);
            this.GroupBox1.TabIndex = 17;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "GroupBox1";
            //
            //TextBox1
            //
            this.TextBox1.Location = new System.Drawing.Point(56, 21);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(176, 20);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.Text = "";
            //
            //Label2
            //
            this.Label2.Location = new System.Drawing.Point(8, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(80, 16);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Email";
            //
            //NumericUpDown1
            //
            this.NumericUpDown1.Location = new System.Drawing.Point(160, 8);
            this.NumericUpDown1.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.ReadOnly = true;
            this.NumericUpDown1.Size = new System.Drawing.Size(56, 20);
            this.NumericUpDown1.TabIndex = 8;
            this.NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDown1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            //
            //Label1
            //
            this.Label1.Location = new System.Drawing.Point(16, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(152, 16);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "Check Interval (minutes)";
            //
            //CheckBox1
            //
            this.CheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBox1.Location = new System.Drawing.Point(16, 40);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(256, 16);
            this.CheckBox1.TabIndex = 16;
            this.CheckBox1.Text = "Load Ad Notifier when my computer starts up";
            //
            //settings
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(426, 280);
            this.Controls.Add(this.NumericUpDown1);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.CheckBox2);
            this.Controls.Add(this.CheckBox3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }

        #region "Custom Code"
        /// <summary>
        /// These fields are filled from the registry on Load. Apply writes to the owner and the
        /// registry straight from the controls, not from these fields.
        /// </summary>
        public int minutes;
        public bool doemail;
        public string email;
        public bool dosms;
        public string smsnumber;
        public string smscarrier;
        public string smsaddress;
        public string classid;
        public string uuid;

        private frmMain parentfrm;

        private void settings_Load(System.Object sender, System.EventArgs e) {
            // Owner must be assigned before the checkboxes are set below, because their
            // CheckedChanged handlers read parentfrm.demo.
            parentfrm = (frmMain)Owner;
            //Load settings from the registry
            Microsoft.Win32.RegistryKey regkeym = Microsoft.Win32.Registry.CurrentUser;
            string starttrue = null;

            // If the key is missing, OpenSubKey returns null, and the controls keep their designer
            // defaults.
            regkeym = regkeym.OpenSubKey(parentfrm.regpath);
            if (!(regkeym == null)) {
                object imin = regkeym.GetValue("minutes");
                // Apply stores the booleans as "True" or "False" text, which Convert.ToBoolean
                // parses back. A missing value gives false.
                doemail = Convert.ToBoolean(regkeym.GetValue("doemail"));
                email = Convert.ToString(regkeym.GetValue("email"));
                dosms = Convert.ToBoolean(regkeym.GetValue("dosms"));
                smsnumber = Convert.ToString(regkeym.GetValue("smsnumber"));
                smscarrier = Convert.ToString(regkeym.GetValue("smscarrier"));

                // Apply saves the decimal as text, and Convert.ToDecimal parses it back here. The
                // value must fall within the spinner's 1–120 range to be accepted.
                NumericUpDown1.Value = Convert.ToDecimal(imin);
                // Setting Checked raises CheckedChanged, which enables the matching group box or,
                // in demo mode, clears the box again.
                CheckBox2.Checked = doemail;
                TextBox1.Text = email;
                CheckBox3.Checked = dosms;
                TextBox2.Text = smsnumber;
                // With a DropDownList combo, assigning Text selects the item whose text matches.
                // That restores SelectedIndex, which Apply uses to find the domain.
                ComboBox1.Text = smscarrier;
                regkeym.Close();
            }

            regkeym = Microsoft.Win32.Registry.CurrentUser;
            // The Run key is opened read-only, since only the existence of a non-empty
            // "adnotifier" entry is tested.
            regkeym = regkeym.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
            starttrue = Convert.ToString(regkeym.GetValue("adnotifier")) + "";
            regkeym.Close();

            // Apply writes an empty string rather than deleting the value when startup is off.
            // Empty therefore means off, and any text means on.
            if ((starttrue.Length > 0)) {
                CheckBox1.Checked = true;
            }
            else {
                CheckBox1.Checked = false;
            }


        }

        private void NumericUpDown1_ValueChanged(System.Object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Toggling the box enables or disables the email group box to match.
        /// </summary>
        private void CheckBox2_CheckedChanged(System.Object sender, System.EventArgs e) {
            //Enable email notication group if user checks box
            //Do non-registered version check
            GroupBox1.Enabled = CheckBox2.Checked;
            // In demo mode, unchecking the box here raises CheckedChanged again. That second pass
            // disables GroupBox1, and it skips the message because Checked is now false.
            if (parentfrm.demo & CheckBox2.Checked) {
                Interaction.MsgBox("You must have the full registered version to use email notifications");
                CheckBox2.Checked = false;
            }
        }

        private void CheckBox3_CheckedChanged(System.Object sender, System.EventArgs e) {
            //Enable sms notication group if user checks box
            //Do non registered version check
            GroupBox3.Enabled = CheckBox3.Checked;
            // This follows the same demo-mode pattern as CheckBox2: unchecking re-enters the
            // handler once, which disables GroupBox3.
            if (parentfrm.demo & CheckBox3.Checked) {
                Interaction.MsgBox("You must have the full registered version to use sms notifications");
                CheckBox3.Checked = false;
            }
        }

        private void Button1_Click(System.Object sender, System.EventArgs e) {
            //Apply settings

            Button1.Text = "Saving...";
            Button1.Enabled = false;
            // Pumping messages lets the disabled "Saving..." button repaint before the blocking
            // registry and network work starts.
            System.Windows.Forms.Application.DoEvents();

            //Apply settings to parent window
            parentfrm.minutes = Convert.ToInt32(NumericUpDown1.Value);
            // The interval is converted from minutes to milliseconds. For example, 5 gives 300,000
            // and the 120 maximum gives 7,200,000, both of which fit in an int.
            parentfrm.Timer1.Interval = Convert.ToInt32(NumericUpDown1.Value * 60000);
            parentfrm.doemail = CheckBox2.Checked;
            parentfrm.email = TextBox1.Text;
            parentfrm.dosms = CheckBox3.Checked;
            parentfrm.smsnumber = TextBox2.Text;
            parentfrm.smscarrier = ComboBox1.Text;
            // SelectedIndex is -1 when no carrier is chosen. In that case the owner's smsaddress
            // keeps its previous value, and that value is still used in the web post below.
            if ((ComboBox1.SelectedIndex > -1)) {
                parentfrm.smsaddress = Convert.ToString(this.ListBox1.Items[this.ComboBox1.SelectedIndex]);
            }

            //Save settings to the registry
            Microsoft.Win32.RegistryKey regkey = null;
            Microsoft.Win32.RegistryKey regsub = null;

            // "Software" is opened writable so CreateSubKey can create or open the app's subkey
            // beneath it.
            regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            regsub = regkey.CreateSubKey(parentfrm.regsubkey);
            regsub.SetValue("minutes", NumericUpDown1.Value);
            regsub.SetValue("doemail", CheckBox2.Checked.ToString());
            regsub.SetValue("email", TextBox1.Text);
            regsub.SetValue("dosms", CheckBox3.Checked.ToString());
            regsub.SetValue("smsnumber", TextBox2.Text);
            regsub.SetValue("smscarrier", ComboBox1.Text);
            if ((ComboBox1.SelectedIndex > -1)) {
                // The stored domain is looked up by the combo's index in the parallel list box,
                // the same pairing used for parentfrm.smsaddress above.
                regsub.SetValue("smsaddress", ListBox1.Items[ComboBox1.SelectedIndex]);
            }
            regsub.Close();
            regkey.Close();


            if ((CheckBox1.Checked)) {
                regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // The executable path is quoted so that a path containing spaces is read as one
                // command, and it is followed by the "min" argument.
                regkey.SetValue("adnotifier", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" min");
            }
            else {
                regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // The value is blanked rather than removed, which Load reads as startup off.
                regkey.SetValue("adnotifier", "");
            }
            regkey.Close();

            // The post is sent only when at least one notification kind is checked. Its values
            // come from the owner fields set above, not from the registry.
            if ((CheckBox2.Checked | CheckBox3.Checked)) {
                try {
                    System.Net.WebClient webc = new System.Net.WebClient();

                    System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
                    nvc.Add("email", parentfrm.email);
                    nvc.Add("smsemail", parentfrm.smsnumber + "@" + parentfrm.smsaddress);
                    nvc.Add("classid", parentfrm.classid);
                    nvc.Add("x", "x");
                    // The reply is not used, so a server-side rejection goes unnoticed here.
                    webc.UploadValues("https://alerts.example/settings.php", "POST", nvc);
                    // Dispose is reached only when UploadValues returns. If UploadValues throws,
                    // control jumps to the catch instead.
                    webc.Dispose();
                }
                catch (Exception ex) {
                    // Any network or server error is shown as a message box and swallowed, so the
                    // settings saved above stay in place.
                    Interaction.MsgBox(ex.Message);
                }
            }


            // The form closes whether or not the upload succeeded. The button stays disabled until
            // then.
            Close();
        }

        #endregion
    }
}
