namespace CT7
{
    partial class Console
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Console));
            this.MainContainer = new System.Windows.Forms.SplitContainer();
            this.m_ConnectBtn = new System.Windows.Forms.Button();
            this.m_CT7Connection = new System.Windows.Forms.CheckBox();
            this.m_ComPortSelectBtn = new System.Windows.Forms.Button();
            this.m_testBtn = new System.Windows.Forms.Button();
            this.m_HelpBtn = new System.Windows.Forms.Button();
            this.m_LogoBox_Grp = new System.Windows.Forms.GroupBox();
            this.SELVERIXLogo = new System.Windows.Forms.PictureBox();
            this.DALVEVOLogo1 = new System.Windows.Forms.PictureBox();
            this.DalvevoLogo = new System.Windows.Forms.PictureBox();
            this.m_BuiltLbl = new System.Windows.Forms.Label();
            this.m_VersionLbl = new System.Windows.Forms.Label();
            this.m_ShowSerialBox = new System.Windows.Forms.TextBox();
            this.m_MessageListBox = new System.Windows.Forms.ListBox();
            this.m_ComPortCloseBtn = new System.Windows.Forms.Button();
            this.ConnectionMessage = new System.Windows.Forms.Label();
            this.m_AboutBtn = new System.Windows.Forms.Button();
            this.m_DeviceManagementBtn = new System.Windows.Forms.Button();
            this.m_MeasureConfigurationBtn = new System.Windows.Forms.Button();
            this.m_DataPanelBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CT7SerialConnectionCheck = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).BeginInit();
            this.MainContainer.Panel1.SuspendLayout();
            this.MainContainer.Panel2.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.m_LogoBox_Grp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SELVERIXLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DALVEVOLogo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalvevoLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // MainContainer
            // 
            resources.ApplyResources(this.MainContainer, "MainContainer");
            this.MainContainer.Name = "MainContainer";
            // 
            // MainContainer.Panel1
            // 
            resources.ApplyResources(this.MainContainer.Panel1, "MainContainer.Panel1");
            this.MainContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.MainContainer.Panel1.CausesValidation = false;
            this.MainContainer.Panel1.Controls.Add(this.m_ConnectBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_CT7Connection);
            this.MainContainer.Panel1.Controls.Add(this.m_ComPortSelectBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_testBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_HelpBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_LogoBox_Grp);
            this.MainContainer.Panel1.Controls.Add(this.m_ShowSerialBox);
            this.MainContainer.Panel1.Controls.Add(this.m_MessageListBox);
            this.MainContainer.Panel1.Controls.Add(this.m_ComPortCloseBtn);
            this.MainContainer.Panel1.Controls.Add(this.ConnectionMessage);
            this.MainContainer.Panel1.Controls.Add(this.m_AboutBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_DeviceManagementBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_MeasureConfigurationBtn);
            this.MainContainer.Panel1.Controls.Add(this.m_DataPanelBtn);
            this.MainContainer.Panel1.Cursor = System.Windows.Forms.Cursors.Cross;
            // 
            // MainContainer.Panel2
            // 
            resources.ApplyResources(this.MainContainer.Panel2, "MainContainer.Panel2");
            this.MainContainer.Panel2.Controls.Add(this.panel2);
            // 
            // m_ConnectBtn
            // 
            resources.ApplyResources(this.m_ConnectBtn, "m_ConnectBtn");
            this.m_ConnectBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_ConnectBtn.Name = "m_ConnectBtn";
            this.m_ConnectBtn.UseVisualStyleBackColor = false;
            this.m_ConnectBtn.Click += new System.EventHandler(this.m_Connect_Click);
            // 
            // m_CT7Connection
            // 
            resources.ApplyResources(this.m_CT7Connection, "m_CT7Connection");
            this.m_CT7Connection.ForeColor = System.Drawing.Color.Lime;
            this.m_CT7Connection.Name = "m_CT7Connection";
            this.toolTip1.SetToolTip(this.m_CT7Connection, resources.GetString("m_CT7Connection.ToolTip"));
            this.m_CT7Connection.UseMnemonic = false;
            this.m_CT7Connection.UseVisualStyleBackColor = true;
            // 
            // m_ComPortSelectBtn
            // 
            resources.ApplyResources(this.m_ComPortSelectBtn, "m_ComPortSelectBtn");
            this.m_ComPortSelectBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_ComPortSelectBtn.Name = "m_ComPortSelectBtn";
            this.toolTip1.SetToolTip(this.m_ComPortSelectBtn, resources.GetString("m_ComPortSelectBtn.ToolTip"));
            this.m_ComPortSelectBtn.UseVisualStyleBackColor = false;
            this.m_ComPortSelectBtn.Click += new System.EventHandler(this.ComPortSelect_Click);
            // 
            // m_testBtn
            // 
            resources.ApplyResources(this.m_testBtn, "m_testBtn");
            this.m_testBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_testBtn.Name = "m_testBtn";
            this.toolTip1.SetToolTip(this.m_testBtn, resources.GetString("m_testBtn.ToolTip"));
            this.m_testBtn.UseVisualStyleBackColor = false;
            this.m_testBtn.Click += new System.EventHandler(this.m_testBtn_Click);
            // 
            // m_HelpBtn
            // 
            resources.ApplyResources(this.m_HelpBtn, "m_HelpBtn");
            this.m_HelpBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_HelpBtn.Name = "m_HelpBtn";
            this.toolTip1.SetToolTip(this.m_HelpBtn, resources.GetString("m_HelpBtn.ToolTip"));
            this.m_HelpBtn.UseVisualStyleBackColor = false;
            this.m_HelpBtn.Click += new System.EventHandler(this.m_HelpBtn_Click);
            // 
            // m_LogoBox_Grp
            // 
            resources.ApplyResources(this.m_LogoBox_Grp, "m_LogoBox_Grp");
            this.m_LogoBox_Grp.BackColor = System.Drawing.Color.White;
            this.m_LogoBox_Grp.Controls.Add(this.SELVERIXLogo);
            this.m_LogoBox_Grp.Controls.Add(this.DALVEVOLogo1);
            this.m_LogoBox_Grp.Controls.Add(this.DalvevoLogo);
            this.m_LogoBox_Grp.Controls.Add(this.m_BuiltLbl);
            this.m_LogoBox_Grp.Controls.Add(this.m_VersionLbl);
            this.m_LogoBox_Grp.ForeColor = System.Drawing.Color.Black;
            this.m_LogoBox_Grp.Name = "m_LogoBox_Grp";
            this.m_LogoBox_Grp.TabStop = false;
            this.m_LogoBox_Grp.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // SELVERIXLogo
            // 
            resources.ApplyResources(this.SELVERIXLogo, "SELVERIXLogo");
            this.SELVERIXLogo.Name = "SELVERIXLogo";
            this.SELVERIXLogo.TabStop = false;
            // 
            // DALVEVOLogo1
            // 
            resources.ApplyResources(this.DALVEVOLogo1, "DALVEVOLogo1");
            this.DALVEVOLogo1.Name = "DALVEVOLogo1";
            this.DALVEVOLogo1.TabStop = false;
            this.DALVEVOLogo1.Click += new System.EventHandler(this.DALVEVOLogo1_Click);
            // 
            // DalvevoLogo
            // 
            resources.ApplyResources(this.DalvevoLogo, "DalvevoLogo");
            this.DalvevoLogo.Name = "DalvevoLogo";
            this.DalvevoLogo.TabStop = false;
            // 
            // m_BuiltLbl
            // 
            resources.ApplyResources(this.m_BuiltLbl, "m_BuiltLbl");
            this.m_BuiltLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BuiltLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.m_BuiltLbl.Name = "m_BuiltLbl";
            // 
            // m_VersionLbl
            // 
            resources.ApplyResources(this.m_VersionLbl, "m_VersionLbl");
            this.m_VersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_VersionLbl.ForeColor = System.Drawing.Color.Black;
            this.m_VersionLbl.Name = "m_VersionLbl";
            // 
            // m_ShowSerialBox
            // 
            resources.ApplyResources(this.m_ShowSerialBox, "m_ShowSerialBox");
            this.m_ShowSerialBox.CausesValidation = false;
            this.m_ShowSerialBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ShowSerialBox.Name = "m_ShowSerialBox";
            this.m_ShowSerialBox.ShortcutsEnabled = false;
            this.toolTip1.SetToolTip(this.m_ShowSerialBox, resources.GetString("m_ShowSerialBox.ToolTip"));
            // 
            // m_MessageListBox
            // 
            resources.ApplyResources(this.m_MessageListBox, "m_MessageListBox");
            this.m_MessageListBox.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.m_MessageListBox.FormattingEnabled = true;
            this.m_MessageListBox.Name = "m_MessageListBox";
            this.toolTip1.SetToolTip(this.m_MessageListBox, resources.GetString("m_MessageListBox.ToolTip"));
            // 
            // m_ComPortCloseBtn
            // 
            resources.ApplyResources(this.m_ComPortCloseBtn, "m_ComPortCloseBtn");
            this.m_ComPortCloseBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_ComPortCloseBtn.Name = "m_ComPortCloseBtn";
            this.toolTip1.SetToolTip(this.m_ComPortCloseBtn, resources.GetString("m_ComPortCloseBtn.ToolTip"));
            this.m_ComPortCloseBtn.UseVisualStyleBackColor = false;
            this.m_ComPortCloseBtn.Click += new System.EventHandler(this.m_ComPortCloseBtn_Click);
            // 
            // ConnectionMessage
            // 
            resources.ApplyResources(this.ConnectionMessage, "ConnectionMessage");
            this.ConnectionMessage.Name = "ConnectionMessage";
            this.toolTip1.SetToolTip(this.ConnectionMessage, resources.GetString("ConnectionMessage.ToolTip"));
            this.ConnectionMessage.Click += new System.EventHandler(this.ConnectionMessage_Click);
            // 
            // m_AboutBtn
            // 
            resources.ApplyResources(this.m_AboutBtn, "m_AboutBtn");
            this.m_AboutBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_AboutBtn.Name = "m_AboutBtn";
            this.toolTip1.SetToolTip(this.m_AboutBtn, resources.GetString("m_AboutBtn.ToolTip"));
            this.m_AboutBtn.UseCompatibleTextRendering = true;
            this.m_AboutBtn.UseVisualStyleBackColor = false;
            this.m_AboutBtn.Click += new System.EventHandler(this.m_AboutBtn_Click);
            // 
            // m_DeviceManagementBtn
            // 
            resources.ApplyResources(this.m_DeviceManagementBtn, "m_DeviceManagementBtn");
            this.m_DeviceManagementBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_DeviceManagementBtn.Name = "m_DeviceManagementBtn";
            this.toolTip1.SetToolTip(this.m_DeviceManagementBtn, resources.GetString("m_DeviceManagementBtn.ToolTip"));
            this.m_DeviceManagementBtn.UseVisualStyleBackColor = false;
            this.m_DeviceManagementBtn.Click += new System.EventHandler(this.m_DeviceManagementBtn_Click);
            // 
            // m_MeasureConfigurationBtn
            // 
            resources.ApplyResources(this.m_MeasureConfigurationBtn, "m_MeasureConfigurationBtn");
            this.m_MeasureConfigurationBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_MeasureConfigurationBtn.Name = "m_MeasureConfigurationBtn";
            this.toolTip1.SetToolTip(this.m_MeasureConfigurationBtn, resources.GetString("m_MeasureConfigurationBtn.ToolTip"));
            this.m_MeasureConfigurationBtn.UseVisualStyleBackColor = false;
            this.m_MeasureConfigurationBtn.Click += new System.EventHandler(this.m_MeasureConfigurationBtn_Click);
            // 
            // m_DataPanelBtn
            // 
            resources.ApplyResources(this.m_DataPanelBtn, "m_DataPanelBtn");
            this.m_DataPanelBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_DataPanelBtn.Name = "m_DataPanelBtn";
            this.toolTip1.SetToolTip(this.m_DataPanelBtn, resources.GetString("m_DataPanelBtn.ToolTip"));
            this.m_DataPanelBtn.UseVisualStyleBackColor = false;
            this.m_DataPanelBtn.Click += new System.EventHandler(this.m_DataManagementBtn_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // CT7SerialConnectionCheck
            // 
            this.CT7SerialConnectionCheck.Interval = 1000;
            this.CT7SerialConnectionCheck.Tick += new System.EventHandler(this.CT7SerialConnectionCheck_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 3000;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.FileName = "\"\"";
            // 
            // Console
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainContainer);
            this.Name = "Console";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Console_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Console_VisibleChanged);
            this.MainContainer.Panel1.ResumeLayout(false);
            this.MainContainer.Panel1.PerformLayout();
            this.MainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).EndInit();
            this.MainContainer.ResumeLayout(false);
            this.m_LogoBox_Grp.ResumeLayout(false);
            this.m_LogoBox_Grp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SELVERIXLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DALVEVOLogo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalvevoLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button m_DataPanelBtn;
        private System.Windows.Forms.Button m_DeviceManagementBtn;
        private System.Windows.Forms.Button m_MeasureConfigurationBtn;
        private System.Windows.Forms.Button m_AboutBtn;
        private System.Windows.Forms.Timer CT7SerialConnectionCheck;
        private System.Windows.Forms.CheckBox m_CT7Connection;
        private System.Windows.Forms.Button m_ConnectBtn;
        private System.Windows.Forms.Button m_ComPortSelectBtn;
        private System.Windows.Forms.SplitContainer MainContainer;
        private System.Windows.Forms.ListBox m_MessageListBox;
        private System.Windows.Forms.Button m_ComPortCloseBtn;
        private System.Windows.Forms.TextBox m_ShowSerialBox;
        private System.Windows.Forms.GroupBox m_LogoBox_Grp;
        private System.Windows.Forms.Label m_BuiltLbl;
        private System.Windows.Forms.PictureBox DalvevoLogo;
        private System.Windows.Forms.PictureBox SELVERIXLogo;
        private System.Windows.Forms.Label m_VersionLbl;
        private System.Windows.Forms.PictureBox DALVEVOLogo1;
        private System.Windows.Forms.Button m_HelpBtn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog m_openFileDialog;
        public System.Windows.Forms.Label ConnectionMessage;
        private System.Windows.Forms.Button m_testBtn;
    }
}
