namespace CT7
{
    public partial class DeviceManagement
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceManagement));
        // 
        // m_SN0_1_num
        // 
        this.m_SN0_1_num.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
            // 
            // m_SN1_4_num
            // 
            this.m_SN1_4_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.m_SN1_4_num,"m_SN1_4_num");
            this.m_SN1_4_num.Maximum = new decimal(new int[] {
        9,
        0,
        0,
        0});
            this.m_SN1_4_num.Name = "m_SN1_4_num";
            this.m_SN1_4_num.Value = new decimal(new int[] {
        2,
        0,
        0,
        0});
            // 
            // m_SN1_3_num
            // 
            this.m_SN1_3_num.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.m_SN1_3_num,"m_SN1_3_num");
            this.m_SN1_3_num.Maximum = new decimal(new int[] {
        9,
        0,
        0,
        0});
            this.m_SN1_3_num.Name = "m_SN1_3_num";
            // 
            // m_NewSN_lbl
            // 
            resources.ApplyResources(this.m_NewSN_lbl,"m_NewSN_lbl");
            this.m_NewSN_lbl.Name = "m_NewSN_lbl";
            // 
            // m_CurrentSN_lbl
            // 
            resources.ApplyResources(this.m_CurrentSN_lbl,"m_CurrentSN_lbl");
            this.m_CurrentSN_lbl.Name = "m_CurrentSN_lbl";
            // 
            // m_ComposeSN_Btn
            // 
            this.m_ComposeSN_Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_ComposeSN_Btn,"m_ComposeSN_Btn");
            this.m_ComposeSN_Btn.Name = "m_ComposeSN_Btn";
            this.m_ComposeSN_Btn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_ComposeSN_Btn,resources.GetString("m_ComposeSN_Btn.ToolTip"));
            this.m_ComposeSN_Btn.UseVisualStyleBackColor = false;
            this.m_ComposeSN_Btn.Click += new System.EventHandler(this.m_ComposeSN_Btn_Click);
            // 
            // m_SN1_2_num
            // 
            this.m_SN1_2_num.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.m_SN1_2_num,"m_SN1_2_num");
            this.m_SN1_2_num.Maximum = new decimal(new int[] {
        9,
        0,
        0,
        0});
            this.m_SN1_2_num.Name = "m_SN1_2_num";
            // 
            // m_SN1_1_num
            // 
            this.m_SN1_1_num.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.m_SN1_1_num,"m_SN1_1_num");
            this.m_SN1_1_num.Maximum = new decimal(new int[] {
        9,
        0,
        0,
        0});
            this.m_SN1_1_num.Name = "m_SN1_1_num";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64,"label64");
            this.label64.Name = "label64";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36,"label36");
            this.label36.Name = "label36";
            // 
            // m_WriteSN_Btn
            // 
            this.m_WriteSN_Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_WriteSN_Btn,"m_WriteSN_Btn");
            this.m_WriteSN_Btn.Name = "m_WriteSN_Btn";
            this.m_WriteSN_Btn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_WriteSN_Btn,resources.GetString("m_WriteSN_Btn.ToolTip"));
            this.m_WriteSN_Btn.UseVisualStyleBackColor = false;
            this.m_WriteSN_Btn.Click += new System.EventHandler(this.m_WriteSN_Btn_Click);
            // 
            // m_ReadSN_btn
            // 
            this.m_ReadSN_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_ReadSN_btn,"m_ReadSN_btn");
            this.m_ReadSN_btn.Name = "m_ReadSN_btn";
            this.m_ReadSN_btn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_ReadSN_btn,resources.GetString("m_ReadSN_btn.ToolTip"));
            this.m_ReadSN_btn.UseVisualStyleBackColor = false;
            this.m_ReadSN_btn.Click += new System.EventHandler(this.m_ReadSN_btn_Click);
            // 
            // m_FiltersTab
            // 
            this.m_FiltersTab.Controls.Add(this.label11);
            this.m_FiltersTab.Controls.Add(this.m_STS_CBox);
            this.m_FiltersTab.Controls.Add(this.m_SamplinglistBox);
            this.m_FiltersTab.Controls.Add(this.m_PLL_writeBtn);
            this.m_FiltersTab.Controls.Add(this.label3);
            this.m_FiltersTab.Controls.Add(this.m_PLL_readBtm);
            this.m_FiltersTab.Controls.Add(this.groupBox1);
            this.m_FiltersTab.Controls.Add(this.m_DiffPhaseGroupBox);
            this.m_FiltersTab.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_FiltersTab,"m_FiltersTab");
            this.m_FiltersTab.Name = "m_FiltersTab";
            this.toolTip1.SetToolTip(this.m_FiltersTab,resources.GetString("m_FiltersTab.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11,"label11");
            this.label11.Name = "label11";
            // 
            // m_STS_CBox
            // 
            this.m_STS_CBox.FormattingEnabled = true;
            this.m_STS_CBox.Items.AddRange(new object[] {
        resources.GetString("m_STS_CBox.Items"),
        resources.GetString("m_STS_CBox.Items1"),
        resources.GetString("m_STS_CBox.Items2"),
        resources.GetString("m_STS_CBox.Items3"),
        resources.GetString("m_STS_CBox.Items4")});
            resources.ApplyResources(this.m_STS_CBox,"m_STS_CBox");
            this.m_STS_CBox.Name = "m_STS_CBox";
            this.toolTip1.SetToolTip(this.m_STS_CBox,resources.GetString("m_STS_CBox.ToolTip"));
            this.m_STS_CBox.SelectedIndexChanged += new System.EventHandler(this.m_STS_CBox_SelectedIndexChanged);
            // 
            // m_SamplinglistBox
            // 
            this.m_SamplinglistBox.FormattingEnabled = true;
            this.m_SamplinglistBox.Items.AddRange(new object[] {
        resources.GetString("m_SamplinglistBox.Items"),
        resources.GetString("m_SamplinglistBox.Items1")});
            resources.ApplyResources(this.m_SamplinglistBox,"m_SamplinglistBox");
            this.m_SamplinglistBox.Name = "m_SamplinglistBox";
            // 
            // m_PLL_writeBtn
            // 
            this.m_PLL_writeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_PLL_writeBtn,"m_PLL_writeBtn");
            this.m_PLL_writeBtn.Name = "m_PLL_writeBtn";
            this.toolTip1.SetToolTip(this.m_PLL_writeBtn,resources.GetString("m_PLL_writeBtn.ToolTip"));
            this.m_PLL_writeBtn.UseVisualStyleBackColor = false;
            this.m_PLL_writeBtn.Click += new System.EventHandler(this.m_PLL_writeBtn_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3,"label3");
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // m_PLL_readBtm
            // 
            this.m_PLL_readBtm.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.m_PLL_readBtm,"m_PLL_readBtm");
            this.m_PLL_readBtm.Name = "m_PLL_readBtm";
            this.toolTip1.SetToolTip(this.m_PLL_readBtm,resources.GetString("m_PLL_readBtm.ToolTip"));
            this.m_PLL_readBtm.UseVisualStyleBackColor = false;
            this.m_PLL_readBtm.Click += new System.EventHandler(this.m_PLL_readBtm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_FilterSelectBox);
            this.groupBox1.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBox1,"groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_FilterSelectBox
            // 
            this.m_FilterSelectBox.FormattingEnabled = true;
            this.m_FilterSelectBox.Items.AddRange(new object[] {
        resources.GetString("m_FilterSelectBox.Items"),
        resources.GetString("m_FilterSelectBox.Items1")});
            resources.ApplyResources(this.m_FilterSelectBox,"m_FilterSelectBox");
            this.m_FilterSelectBox.Name = "m_FilterSelectBox";
            this.toolTip1.SetToolTip(this.m_FilterSelectBox,resources.GetString("m_FilterSelectBox.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9,"label9");
            this.label9.Name = "label9";
            // 
            // m_DiffPhaseGroupBox
            // 
            this.m_DiffPhaseGroupBox.Controls.Add(this.label14);
            this.m_DiffPhaseGroupBox.Controls.Add(this.label13);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_SigPhaseCoarseBox1);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_RefPhaseCoarseBox1);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_RefPhaseFinebox1);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_SigPhaseCoarseBox);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_RefPhaseCoarseBox);
            this.m_DiffPhaseGroupBox.Controls.Add(this.m_RefPhaseFinebox);
            this.m_DiffPhaseGroupBox.Controls.Add(this.label6);
            this.m_DiffPhaseGroupBox.Controls.Add(this.label5);
            this.m_DiffPhaseGroupBox.Controls.Add(this.label4);
            resources.ApplyResources(this.m_DiffPhaseGroupBox,"m_DiffPhaseGroupBox");
            this.m_DiffPhaseGroupBox.Name = "m_DiffPhaseGroupBox";
            this.m_DiffPhaseGroupBox.TabStop = false;
            this.m_DiffPhaseGroupBox.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14,"label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13,"label13");
            this.label13.Name = "label13";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // m_SigPhaseCoarseBox1
            // 
            this.m_SigPhaseCoarseBox1.FormattingEnabled = true;
            this.m_SigPhaseCoarseBox1.Items.AddRange(new object[] {
        resources.GetString("m_SigPhaseCoarseBox1.Items"),
        resources.GetString("m_SigPhaseCoarseBox1.Items1"),
        resources.GetString("m_SigPhaseCoarseBox1.Items2"),
        resources.GetString("m_SigPhaseCoarseBox1.Items3"),
        resources.GetString("m_SigPhaseCoarseBox1.Items4"),
        resources.GetString("m_SigPhaseCoarseBox1.Items5"),
        resources.GetString("m_SigPhaseCoarseBox1.Items6"),
        resources.GetString("m_SigPhaseCoarseBox1.Items7"),
        resources.GetString("m_SigPhaseCoarseBox1.Items8"),
        resources.GetString("m_SigPhaseCoarseBox1.Items9"),
        resources.GetString("m_SigPhaseCoarseBox1.Items10"),
        resources.GetString("m_SigPhaseCoarseBox1.Items11"),
        resources.GetString("m_SigPhaseCoarseBox1.Items12"),
        resources.GetString("m_SigPhaseCoarseBox1.Items13"),
        resources.GetString("m_SigPhaseCoarseBox1.Items14"),
        resources.GetString("m_SigPhaseCoarseBox1.Items15"),
        resources.GetString("m_SigPhaseCoarseBox1.Items16"),
        resources.GetString("m_SigPhaseCoarseBox1.Items17"),
        resources.GetString("m_SigPhaseCoarseBox1.Items18"),
        resources.GetString("m_SigPhaseCoarseBox1.Items19"),
        resources.GetString("m_SigPhaseCoarseBox1.Items20"),
        resources.GetString("m_SigPhaseCoarseBox1.Items21"),
        resources.GetString("m_SigPhaseCoarseBox1.Items22"),
        resources.GetString("m_SigPhaseCoarseBox1.Items23"),
        resources.GetString("m_SigPhaseCoarseBox1.Items24")});
            resources.ApplyResources(this.m_SigPhaseCoarseBox1,"m_SigPhaseCoarseBox1");
            this.m_SigPhaseCoarseBox1.Name = "m_SigPhaseCoarseBox1";
            this.toolTip1.SetToolTip(this.m_SigPhaseCoarseBox1,resources.GetString("m_SigPhaseCoarseBox1.ToolTip"));
            // 
            // m_RefPhaseCoarseBox1
            // 
            this.m_RefPhaseCoarseBox1.FormattingEnabled = true;
            this.m_RefPhaseCoarseBox1.Items.AddRange(new object[] {
        resources.GetString("m_RefPhaseCoarseBox1.Items"),
        resources.GetString("m_RefPhaseCoarseBox1.Items1"),
        resources.GetString("m_RefPhaseCoarseBox1.Items2"),
        resources.GetString("m_RefPhaseCoarseBox1.Items3"),
        resources.GetString("m_RefPhaseCoarseBox1.Items4"),
        resources.GetString("m_RefPhaseCoarseBox1.Items5"),
        resources.GetString("m_RefPhaseCoarseBox1.Items6"),
        resources.GetString("m_RefPhaseCoarseBox1.Items7"),
        resources.GetString("m_RefPhaseCoarseBox1.Items8"),
        resources.GetString("m_RefPhaseCoarseBox1.Items9"),
        resources.GetString("m_RefPhaseCoarseBox1.Items10"),
        resources.GetString("m_RefPhaseCoarseBox1.Items11"),
        resources.GetString("m_RefPhaseCoarseBox1.Items12"),
        resources.GetString("m_RefPhaseCoarseBox1.Items13"),
        resources.GetString("m_RefPhaseCoarseBox1.Items14"),
        resources.GetString("m_RefPhaseCoarseBox1.Items15"),
        resources.GetString("m_RefPhaseCoarseBox1.Items16"),
        resources.GetString("m_RefPhaseCoarseBox1.Items17"),
        resources.GetString("m_RefPhaseCoarseBox1.Items18"),
        resources.GetString("m_RefPhaseCoarseBox1.Items19"),
        resources.GetString("m_RefPhaseCoarseBox1.Items20"),
        resources.GetString("m_RefPhaseCoarseBox1.Items21"),
        resources.GetString("m_RefPhaseCoarseBox1.Items22"),
        resources.GetString("m_RefPhaseCoarseBox1.Items23"),
        resources.GetString("m_RefPhaseCoarseBox1.Items24")});
            resources.ApplyResources(this.m_RefPhaseCoarseBox1,"m_RefPhaseCoarseBox1");
            this.m_RefPhaseCoarseBox1.Name = "m_RefPhaseCoarseBox1";
            this.toolTip1.SetToolTip(this.m_RefPhaseCoarseBox1,resources.GetString("m_RefPhaseCoarseBox1.ToolTip"));
            // 
            // m_RefPhaseFinebox1
            // 
            this.m_RefPhaseFinebox1.FormattingEnabled = true;
            this.m_RefPhaseFinebox1.Items.AddRange(new object[] {
        resources.GetString("m_RefPhaseFinebox1.Items"),
        resources.GetString("m_RefPhaseFinebox1.Items1"),
        resources.GetString("m_RefPhaseFinebox1.Items2"),
        resources.GetString("m_RefPhaseFinebox1.Items3"),
        resources.GetString("m_RefPhaseFinebox1.Items4"),
        resources.GetString("m_RefPhaseFinebox1.Items5"),
        resources.GetString("m_RefPhaseFinebox1.Items6"),
        resources.GetString("m_RefPhaseFinebox1.Items7"),
        resources.GetString("m_RefPhaseFinebox1.Items8"),
        resources.GetString("m_RefPhaseFinebox1.Items9"),
        resources.GetString("m_RefPhaseFinebox1.Items10"),
        resources.GetString("m_RefPhaseFinebox1.Items11"),
        resources.GetString("m_RefPhaseFinebox1.Items12"),
        resources.GetString("m_RefPhaseFinebox1.Items13"),
        resources.GetString("m_RefPhaseFinebox1.Items14"),
        resources.GetString("m_RefPhaseFinebox1.Items15"),
        resources.GetString("m_RefPhaseFinebox1.Items16"),
        resources.GetString("m_RefPhaseFinebox1.Items17"),
        resources.GetString("m_RefPhaseFinebox1.Items18"),
        resources.GetString("m_RefPhaseFinebox1.Items19"),
        resources.GetString("m_RefPhaseFinebox1.Items20"),
        resources.GetString("m_RefPhaseFinebox1.Items21"),
        resources.GetString("m_RefPhaseFinebox1.Items22"),
        resources.GetString("m_RefPhaseFinebox1.Items23"),
        resources.GetString("m_RefPhaseFinebox1.Items24"),
        resources.GetString("m_RefPhaseFinebox1.Items25"),
        resources.GetString("m_RefPhaseFinebox1.Items26"),
        resources.GetString("m_RefPhaseFinebox1.Items27")});
            resources.ApplyResources(this.m_RefPhaseFinebox1,"m_RefPhaseFinebox1");
            this.m_RefPhaseFinebox1.Name = "m_RefPhaseFinebox1";
            this.toolTip1.SetToolTip(this.m_RefPhaseFinebox1,resources.GetString("m_RefPhaseFinebox1.ToolTip"));
            // 
            // m_SigPhaseCoarseBox
            // 
            this.m_SigPhaseCoarseBox.FormattingEnabled = true;
            this.m_SigPhaseCoarseBox.Items.AddRange(new object[] {
        resources.GetString("m_SigPhaseCoarseBox.Items"),
        resources.GetString("m_SigPhaseCoarseBox.Items1"),
        resources.GetString("m_SigPhaseCoarseBox.Items2"),
        resources.GetString("m_SigPhaseCoarseBox.Items3"),
        resources.GetString("m_SigPhaseCoarseBox.Items4"),
        resources.GetString("m_SigPhaseCoarseBox.Items5"),
        resources.GetString("m_SigPhaseCoarseBox.Items6"),
        resources.GetString("m_SigPhaseCoarseBox.Items7"),
        resources.GetString("m_SigPhaseCoarseBox.Items8"),
        resources.GetString("m_SigPhaseCoarseBox.Items9"),
        resources.GetString("m_SigPhaseCoarseBox.Items10"),
        resources.GetString("m_SigPhaseCoarseBox.Items11"),
        resources.GetString("m_SigPhaseCoarseBox.Items12"),
        resources.GetString("m_SigPhaseCoarseBox.Items13"),
        resources.GetString("m_SigPhaseCoarseBox.Items14"),
        resources.GetString("m_SigPhaseCoarseBox.Items15"),
        resources.GetString("m_SigPhaseCoarseBox.Items16"),
        resources.GetString("m_SigPhaseCoarseBox.Items17"),
        resources.GetString("m_SigPhaseCoarseBox.Items18"),
        resources.GetString("m_SigPhaseCoarseBox.Items19"),
        resources.GetString("m_SigPhaseCoarseBox.Items20"),
        resources.GetString("m_SigPhaseCoarseBox.Items21"),
        resources.GetString("m_SigPhaseCoarseBox.Items22"),
        resources.GetString("m_SigPhaseCoarseBox.Items23"),
        resources.GetString("m_SigPhaseCoarseBox.Items24")});
            resources.ApplyResources(this.m_SigPhaseCoarseBox,"m_SigPhaseCoarseBox");
            this.m_SigPhaseCoarseBox.Name = "m_SigPhaseCoarseBox";
            this.toolTip1.SetToolTip(this.m_SigPhaseCoarseBox,resources.GetString("m_SigPhaseCoarseBox.ToolTip"));
            // 
            // m_RefPhaseCoarseBox
            // 
            this.m_RefPhaseCoarseBox.FormattingEnabled = true;
            this.m_RefPhaseCoarseBox.Items.AddRange(new object[] {
        resources.GetString("m_RefPhaseCoarseBox.Items"),
        resources.GetString("m_RefPhaseCoarseBox.Items1"),
        resources.GetString("m_RefPhaseCoarseBox.Items2"),
        resources.GetString("m_RefPhaseCoarseBox.Items3"),
        resources.GetString("m_RefPhaseCoarseBox.Items4"),
        resources.GetString("m_RefPhaseCoarseBox.Items5"),
        resources.GetString("m_RefPhaseCoarseBox.Items6"),
        resources.GetString("m_RefPhaseCoarseBox.Items7"),
        resources.GetString("m_RefPhaseCoarseBox.Items8"),
        resources.GetString("m_RefPhaseCoarseBox.Items9"),
        resources.GetString("m_RefPhaseCoarseBox.Items10"),
        resources.GetString("m_RefPhaseCoarseBox.Items11"),
        resources.GetString("m_RefPhaseCoarseBox.Items12"),
        resources.GetString("m_RefPhaseCoarseBox.Items13"),
        resources.GetString("m_RefPhaseCoarseBox.Items14"),
        resources.GetString("m_RefPhaseCoarseBox.Items15"),
        resources.GetString("m_RefPhaseCoarseBox.Items16"),
        resources.GetString("m_RefPhaseCoarseBox.Items17"),
        resources.GetString("m_RefPhaseCoarseBox.Items18"),
        resources.GetString("m_RefPhaseCoarseBox.Items19"),
        resources.GetString("m_RefPhaseCoarseBox.Items20"),
        resources.GetString("m_RefPhaseCoarseBox.Items21"),
        resources.GetString("m_RefPhaseCoarseBox.Items22"),
        resources.GetString("m_RefPhaseCoarseBox.Items23"),
        resources.GetString("m_RefPhaseCoarseBox.Items24")});
            resources.ApplyResources(this.m_RefPhaseCoarseBox,"m_RefPhaseCoarseBox");
            this.m_RefPhaseCoarseBox.Name = "m_RefPhaseCoarseBox";
            this.toolTip1.SetToolTip(this.m_RefPhaseCoarseBox,resources.GetString("m_RefPhaseCoarseBox.ToolTip"));
            this.m_RefPhaseCoarseBox.SelectedIndexChanged += new System.EventHandler(this.m_RefPhaseCoarseBox_SelectedIndexChanged);
            // 
            // m_RefPhaseFinebox
            // 
            this.m_RefPhaseFinebox.FormattingEnabled = true;
            this.m_RefPhaseFinebox.Items.AddRange(new object[] {
        resources.GetString("m_RefPhaseFinebox.Items"),
        resources.GetString("m_RefPhaseFinebox.Items1"),
        resources.GetString("m_RefPhaseFinebox.Items2"),
        resources.GetString("m_RefPhaseFinebox.Items3"),
        resources.GetString("m_RefPhaseFinebox.Items4"),
        resources.GetString("m_RefPhaseFinebox.Items5"),
        resources.GetString("m_RefPhaseFinebox.Items6"),
        resources.GetString("m_RefPhaseFinebox.Items7"),
        resources.GetString("m_RefPhaseFinebox.Items8"),
        resources.GetString("m_RefPhaseFinebox.Items9"),
        resources.GetString("m_RefPhaseFinebox.Items10"),
        resources.GetString("m_RefPhaseFinebox.Items11"),
        resources.GetString("m_RefPhaseFinebox.Items12"),
        resources.GetString("m_RefPhaseFinebox.Items13"),
        resources.GetString("m_RefPhaseFinebox.Items14"),
        resources.GetString("m_RefPhaseFinebox.Items15"),
        resources.GetString("m_RefPhaseFinebox.Items16"),
        resources.GetString("m_RefPhaseFinebox.Items17"),
        resources.GetString("m_RefPhaseFinebox.Items18"),
        resources.GetString("m_RefPhaseFinebox.Items19"),
        resources.GetString("m_RefPhaseFinebox.Items20"),
        resources.GetString("m_RefPhaseFinebox.Items21"),
        resources.GetString("m_RefPhaseFinebox.Items22"),
        resources.GetString("m_RefPhaseFinebox.Items23"),
        resources.GetString("m_RefPhaseFinebox.Items24"),
        resources.GetString("m_RefPhaseFinebox.Items25"),
        resources.GetString("m_RefPhaseFinebox.Items26"),
        resources.GetString("m_RefPhaseFinebox.Items27")});
            resources.ApplyResources(this.m_RefPhaseFinebox,"m_RefPhaseFinebox");
            this.m_RefPhaseFinebox.Name = "m_RefPhaseFinebox";
            this.toolTip1.SetToolTip(this.m_RefPhaseFinebox,resources.GetString("m_RefPhaseFinebox.ToolTip"));
            this.m_RefPhaseFinebox.SelectedIndexChanged += new System.EventHandler(this.m_RefPhaseFinebox_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6,"label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5,"label5");
            this.label5.Name = "label5";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4,"label4");
            this.label4.Name = "label4";
            // 
            // m_RawDataTab
            // 
            this.m_RawDataTab.Controls.Add(this.m_RawDataBox);
            this.m_RawDataTab.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_RawDataTab,"m_RawDataTab");
            this.m_RawDataTab.Name = "m_RawDataTab";
            // 
            // m_RawDataBox
            // 
            this.m_RawDataBox.Controls.Add(this.m_RAWDataGBox);
            resources.ApplyResources(this.m_RawDataBox,"m_RawDataBox");
            this.m_RawDataBox.Name = "m_RawDataBox";
            this.m_RawDataBox.TabStop = false;
            // 
            // m_RAWDataGBox
            // 
            this.m_RAWDataGBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.m_RAWDataGBox.Controls.Add(this.m_RAWallLEDcharts);
            this.m_RAWDataGBox.Controls.Add(this.m_phase_i_deg_LBL);
            this.m_RAWDataGBox.Controls.Add(this.m_CHselect_List);
            this.m_RAWDataGBox.Controls.Add(this.m_NFFT_List);
            this.m_RAWDataGBox.Controls.Add(this.m_ShowSinFit_Box);
            this.m_RAWDataGBox.Controls.Add(this.m_SinQ_ChBox);
            this.m_RAWDataGBox.Controls.Add(this.m_sin_Phase);
            this.m_RAWDataGBox.Controls.Add(this.m_sin_Bias);
            this.m_RAWDataGBox.Controls.Add(this.m_sin_Ampl);
            this.m_RAWDataGBox.Controls.Add(this.m_sin_RMS);
            this.m_RAWDataGBox.Controls.Add(this.labelSinError);
            this.m_RAWDataGBox.Controls.Add(this.labelPhase);
            this.m_RAWDataGBox.Controls.Add(this.labelBias);
            this.m_RAWDataGBox.Controls.Add(this.label_Amplitude);
            this.m_RAWDataGBox.Controls.Add(this.mtestSinusBtn);
            this.m_RAWDataGBox.Controls.Add(this.m_ILEDbox);
            this.m_RAWDataGBox.Controls.Add(this.m_ForceMeasChBx);
            this.m_RAWDataGBox.Controls.Add(this.m_TypeCmbX);
            this.m_RAWDataGBox.Controls.Add(this.m_RawToGraphChBx);
            this.m_RAWDataGBox.Controls.Add(this.m_RawToFileChBx);
            this.m_RAWDataGBox.Controls.Add(this.label28);
            this.m_RAWDataGBox.Controls.Add(this.m_StopNumbX);
            this.m_RAWDataGBox.Controls.Add(this.m_StartNumbX);
            this.m_RAWDataGBox.Controls.Add(this.m_LEDCmbX);
            this.m_RAWDataGBox.Controls.Add(this.m_ReadRAW_Btn);
            resources.ApplyResources(this.m_RAWDataGBox,"m_RAWDataGBox");
            this.m_RAWDataGBox.Name = "m_RAWDataGBox";
            this.m_RAWDataGBox.TabStop = false;
            // 
            // m_RAWallLEDcharts
            // 
            this.m_RAWallLEDcharts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_RAWallLEDcharts,"m_RAWallLEDcharts");
            this.m_RAWallLEDcharts.Name = "m_RAWallLEDcharts";
            this.m_RAWallLEDcharts.TabStop = false;
            this.toolTip1.SetToolTip(this.m_RAWallLEDcharts,resources.GetString("m_RAWallLEDcharts.ToolTip"));
            this.m_RAWallLEDcharts.UseVisualStyleBackColor = false;
            this.m_RAWallLEDcharts.Click += new System.EventHandler(this.m_RAWallLEDcharts_Click);
            // 
            // m_phase_i_deg_LBL
            // 
            resources.ApplyResources(this.m_phase_i_deg_LBL,"m_phase_i_deg_LBL");
            this.m_phase_i_deg_LBL.Name = "m_phase_i_deg_LBL";
            this.m_phase_i_deg_LBL.UseCompatibleTextRendering = true;
            // 
            // m_CHselect_List
            // 
            this.m_CHselect_List.FormattingEnabled = true;
            this.m_CHselect_List.Items.AddRange(new object[] {
        resources.GetString("m_CHselect_List.Items"),
        resources.GetString("m_CHselect_List.Items1")});
            resources.ApplyResources(this.m_CHselect_List,"m_CHselect_List");
            this.m_CHselect_List.Name = "m_CHselect_List";
            // 
            // m_NFFT_List
            // 
            this.m_NFFT_List.FormattingEnabled = true;
            this.m_NFFT_List.Items.AddRange(new object[] {
        resources.GetString("m_NFFT_List.Items"),
        resources.GetString("m_NFFT_List.Items1"),
        resources.GetString("m_NFFT_List.Items2"),
        resources.GetString("m_NFFT_List.Items3"),
        resources.GetString("m_NFFT_List.Items4")});
            resources.ApplyResources(this.m_NFFT_List,"m_NFFT_List");
            this.m_NFFT_List.Name = "m_NFFT_List";
            // 
            // m_ShowSinFit_Box
            // 
            resources.ApplyResources(this.m_ShowSinFit_Box,"m_ShowSinFit_Box");
            this.m_ShowSinFit_Box.Name = "m_ShowSinFit_Box";
            this.m_ShowSinFit_Box.UseVisualStyleBackColor = true;
            // 
            // m_SinQ_ChBox
            // 
            resources.ApplyResources(this.m_SinQ_ChBox,"m_SinQ_ChBox");
            this.m_SinQ_ChBox.Name = "m_SinQ_ChBox";
            this.m_SinQ_ChBox.UseVisualStyleBackColor = true;
            // 
            // m_sin_Phase
            // 
            resources.ApplyResources(this.m_sin_Phase,"m_sin_Phase");
            this.m_sin_Phase.Name = "m_sin_Phase";
            this.m_sin_Phase.UseCompatibleTextRendering = true;
            // 
            // m_sin_Bias
            // 
            resources.ApplyResources(this.m_sin_Bias,"m_sin_Bias");
            this.m_sin_Bias.Name = "m_sin_Bias";
            this.m_sin_Bias.UseCompatibleTextRendering = true;
            // 
            // m_sin_Ampl
            // 
            resources.ApplyResources(this.m_sin_Ampl,"m_sin_Ampl");
            this.m_sin_Ampl.Name = "m_sin_Ampl";
            this.m_sin_Ampl.UseCompatibleTextRendering = true;
            // 
            // m_sin_RMS
            // 
            resources.ApplyResources(this.m_sin_RMS,"m_sin_RMS");
            this.m_sin_RMS.Name = "m_sin_RMS";
            this.m_sin_RMS.UseCompatibleTextRendering = true;
            // 
            // labelSinError
            // 
            resources.ApplyResources(this.labelSinError,"labelSinError");
            this.labelSinError.Name = "labelSinError";
            this.labelSinError.UseCompatibleTextRendering = true;
            // 
            // labelPhase
            // 
            resources.ApplyResources(this.labelPhase,"labelPhase");
            this.labelPhase.Name = "labelPhase";
            this.labelPhase.UseCompatibleTextRendering = true;
            // 
            // labelBias
            // 
            resources.ApplyResources(this.labelBias,"labelBias");
            this.labelBias.Name = "labelBias";
            this.labelBias.UseCompatibleTextRendering = true;
            // 
            // label_Amplitude
            // 
            resources.ApplyResources(this.label_Amplitude,"label_Amplitude");
            this.label_Amplitude.Name = "label_Amplitude";
            // 
            // mtestSinusBtn
            // 
            this.mtestSinusBtn.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.mtestSinusBtn,"mtestSinusBtn");
            this.mtestSinusBtn.Name = "mtestSinusBtn";
            this.mtestSinusBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.mtestSinusBtn,resources.GetString("mtestSinusBtn.ToolTip"));
            this.mtestSinusBtn.UseVisualStyleBackColor = false;
            this.mtestSinusBtn.Click += new System.EventHandler(this.mtestSinusBtn_Click);
            // 
            // m_ILEDbox
            // 
            resources.ApplyResources(this.m_ILEDbox,"m_ILEDbox");
            this.m_ILEDbox.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ILEDbox.Name = "m_ILEDbox";
            this.toolTip1.SetToolTip(this.m_ILEDbox,resources.GetString("m_ILEDbox.ToolTip"));
            this.m_ILEDbox.UseVisualStyleBackColor = true;
            this.m_ILEDbox.CheckedChanged += new System.EventHandler(this.m_ILEDbox_CheckedChanged);
            // 
            // m_ForceMeasChBx
            // 
            resources.ApplyResources(this.m_ForceMeasChBx,"m_ForceMeasChBx");
            this.m_ForceMeasChBx.Checked = true;
            this.m_ForceMeasChBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_ForceMeasChBx.Name = "m_ForceMeasChBx";
            this.toolTip1.SetToolTip(this.m_ForceMeasChBx,resources.GetString("m_ForceMeasChBx.ToolTip"));
            this.m_ForceMeasChBx.UseVisualStyleBackColor = true;
            // 
            // m_TypeCmbX
            // 
            this.m_TypeCmbX.FormattingEnabled = true;
            this.m_TypeCmbX.Items.AddRange(new object[] {
        resources.GetString("m_TypeCmbX.Items"),
        resources.GetString("m_TypeCmbX.Items1")});
            resources.ApplyResources(this.m_TypeCmbX,"m_TypeCmbX");
            this.m_TypeCmbX.Name = "m_TypeCmbX";
            this.toolTip1.SetToolTip(this.m_TypeCmbX,resources.GetString("m_TypeCmbX.ToolTip"));
            // 
            // m_RawToGraphChBx
            // 
            resources.ApplyResources(this.m_RawToGraphChBx,"m_RawToGraphChBx");
            this.m_RawToGraphChBx.Checked = true;
            this.m_RawToGraphChBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_RawToGraphChBx.Name = "m_RawToGraphChBx";
            this.toolTip1.SetToolTip(this.m_RawToGraphChBx,resources.GetString("m_RawToGraphChBx.ToolTip"));
            this.m_RawToGraphChBx.UseVisualStyleBackColor = true;
            // 
            // m_RawToFileChBx
            // 
            resources.ApplyResources(this.m_RawToFileChBx,"m_RawToFileChBx");
            this.m_RawToFileChBx.Name = "m_RawToFileChBx";
            this.toolTip1.SetToolTip(this.m_RawToFileChBx,resources.GetString("m_RawToFileChBx.ToolTip"));
            this.m_RawToFileChBx.UseMnemonic = false;
            this.m_RawToFileChBx.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28,"label28");
            this.label28.Name = "label28";
            // 
            // m_StopNumbX
            // 
            this.m_StopNumbX.Increment = new decimal(new int[] {
        25,
        0,
        0,
        0});
            resources.ApplyResources(this.m_StopNumbX,"m_StopNumbX");
            this.m_StopNumbX.Maximum = new decimal(new int[] {
        2000,
        0,
        0,
        0});
            this.m_StopNumbX.Name = "m_StopNumbX";
            this.toolTip1.SetToolTip(this.m_StopNumbX,resources.GetString("m_StopNumbX.ToolTip"));
            this.m_StopNumbX.Value = new decimal(new int[] {
        50,
        0,
        0,
        0});
            this.m_StopNumbX.ValueChanged += new System.EventHandler(this.m_StopNumbX_ValueChanged);
            // 
            // m_StartNumbX
            // 
            this.m_StartNumbX.Increment = new decimal(new int[] {
        25,
        0,
        0,
        0});
            resources.ApplyResources(this.m_StartNumbX,"m_StartNumbX");
            this.m_StartNumbX.Maximum = new decimal(new int[] {
        4150,
        0,
        0,
        0});
            this.m_StartNumbX.Name = "m_StartNumbX";
            this.toolTip1.SetToolTip(this.m_StartNumbX,resources.GetString("m_StartNumbX.ToolTip"));
            this.m_StartNumbX.ValueChanged += new System.EventHandler(this.m_StartNumbX_ValueChanged);
            // 
            // m_LEDCmbX
            // 
            this.m_LEDCmbX.FormattingEnabled = true;
            this.m_LEDCmbX.Items.AddRange(new object[] {
        resources.GetString("m_LEDCmbX.Items"),
        resources.GetString("m_LEDCmbX.Items1"),
        resources.GetString("m_LEDCmbX.Items2"),
        resources.GetString("m_LEDCmbX.Items3"),
        resources.GetString("m_LEDCmbX.Items4"),
        resources.GetString("m_LEDCmbX.Items5"),
        resources.GetString("m_LEDCmbX.Items6"),
        resources.GetString("m_LEDCmbX.Items7")});
            resources.ApplyResources(this.m_LEDCmbX,"m_LEDCmbX");
            this.m_LEDCmbX.Name = "m_LEDCmbX";
            this.toolTip1.SetToolTip(this.m_LEDCmbX,resources.GetString("m_LEDCmbX.ToolTip"));
            // 
            // m_ReadRAW_Btn
            // 
            this.m_ReadRAW_Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_ReadRAW_Btn,"m_ReadRAW_Btn");
            this.m_ReadRAW_Btn.Name = "m_ReadRAW_Btn";
            this.m_ReadRAW_Btn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_ReadRAW_Btn,resources.GetString("m_ReadRAW_Btn.ToolTip"));
            this.m_ReadRAW_Btn.UseVisualStyleBackColor = false;
            this.m_ReadRAW_Btn.Click += new System.EventHandler(this.m_ReadRAW_Btn_Click);
            // 
            // m_Params
            // 
            this.m_Params.Controls.Add(this.m_ParamsBox);
            this.m_Params.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_Params,"m_Params");
            this.m_Params.Name = "m_Params";
            // 
            // m_ParamsBox
            // 
            this.m_ParamsBox.Controls.Add(this.m_SetDTCoefTo0Btn);
            this.m_ParamsBox.Controls.Add(this.m_Set_RD_repeat_btn);
            this.m_ParamsBox.Controls.Add(this.m_GuessDNOBtn);
            this.m_ParamsBox.Controls.Add(this.m_SetDNOTo0Btn);
            this.m_ParamsBox.Controls.Add(this.m_Set_D_PGA_Rin_btn);
            this.m_ParamsBox.Controls.Add(this.m_Set_R_PGA_Rin_btn);
            this.m_ParamsBox.Controls.Add(this.m_Set_D_PGA_btn);
            this.m_ParamsBox.Controls.Add(this.m_Set_R_PGA_btn);
            this.m_ParamsBox.Controls.Add(this.m_DefektParamsBtn);
            this.m_ParamsBox.Controls.Add(this.m_ZeroFilterBtn);
            this.m_ParamsBox.Controls.Add(this.m_defaultFilterBtn);
            this.m_ParamsBox.Controls.Add(this.m_CopyDModulationBtn);
            this.m_ParamsBox.Controls.Add(this.m_DefaulLED);
            this.m_ParamsBox.Controls.Add(this.m_CopyModulationBtn);
            this.m_ParamsBox.Controls.Add(this.m_SetLED128Btn);
            this.m_ParamsBox.Controls.Add(this.m_CopyPGA_RToD_Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetDCalTo1Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetTCalTo0Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetCalTo1Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetMirror100Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetMirrorBtn);
            this.m_ParamsBox.Controls.Add(this.m_SetDafaultsBtn);
            this.m_ParamsBox.Controls.Add(this.m_SetDust100Btn);
            this.m_ParamsBox.Controls.Add(this.m_SetScatterongBtn);
            resources.ApplyResources(this.m_ParamsBox,"m_ParamsBox");
            this.m_ParamsBox.Name = "m_ParamsBox";
            this.m_ParamsBox.TabStop = false;
            // 
            // m_SetDTCoefTo0Btn
            // 
            resources.ApplyResources(this.m_SetDTCoefTo0Btn,"m_SetDTCoefTo0Btn");
            this.m_SetDTCoefTo0Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetDTCoefTo0Btn.Name = "m_SetDTCoefTo0Btn";
            this.toolTip1.SetToolTip(this.m_SetDTCoefTo0Btn,resources.GetString("m_SetDTCoefTo0Btn.ToolTip"));
            this.m_SetDTCoefTo0Btn.UseVisualStyleBackColor = false;
            this.m_SetDTCoefTo0Btn.Click += new System.EventHandler(this.m_SetDTCoefTo0Btn_Click);
            // 
            // m_Set_RD_repeat_btn
            // 
            resources.ApplyResources(this.m_Set_RD_repeat_btn,"m_Set_RD_repeat_btn");
            this.m_Set_RD_repeat_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_Set_RD_repeat_btn.Name = "m_Set_RD_repeat_btn";
            this.toolTip1.SetToolTip(this.m_Set_RD_repeat_btn,resources.GetString("m_Set_RD_repeat_btn.ToolTip"));
            this.m_Set_RD_repeat_btn.UseVisualStyleBackColor = false;
            this.m_Set_RD_repeat_btn.Click += new System.EventHandler(this.m_Set_RD_repeat_btn_Click);
            // 
            // m_GuessDNOBtn
            // 
            resources.ApplyResources(this.m_GuessDNOBtn,"m_GuessDNOBtn");
            this.m_GuessDNOBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_GuessDNOBtn.Name = "m_GuessDNOBtn";
            this.toolTip1.SetToolTip(this.m_GuessDNOBtn,resources.GetString("m_GuessDNOBtn.ToolTip"));
            this.m_GuessDNOBtn.UseVisualStyleBackColor = false;
            this.m_GuessDNOBtn.Click += new System.EventHandler(this.m_GuessDNOBtn_Click);
            // 
            // m_SetDNOTo0Btn
            // 
            resources.ApplyResources(this.m_SetDNOTo0Btn,"m_SetDNOTo0Btn");
            this.m_SetDNOTo0Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetDNOTo0Btn.Name = "m_SetDNOTo0Btn";
            this.toolTip1.SetToolTip(this.m_SetDNOTo0Btn,resources.GetString("m_SetDNOTo0Btn.ToolTip"));
            this.m_SetDNOTo0Btn.UseVisualStyleBackColor = false;
            this.m_SetDNOTo0Btn.Click += new System.EventHandler(this.m_SetDNOTo0Btn_Click);
            // 
            // m_Set_D_PGA_Rin_btn
            // 
            resources.ApplyResources(this.m_Set_D_PGA_Rin_btn,"m_Set_D_PGA_Rin_btn");
            this.m_Set_D_PGA_Rin_btn.BackColor = System.Drawing.Color.Khaki;
            this.m_Set_D_PGA_Rin_btn.Name = "m_Set_D_PGA_Rin_btn";
            this.toolTip1.SetToolTip(this.m_Set_D_PGA_Rin_btn,resources.GetString("m_Set_D_PGA_Rin_btn.ToolTip"));
            this.m_Set_D_PGA_Rin_btn.UseVisualStyleBackColor = false;
            this.m_Set_D_PGA_Rin_btn.Click += new System.EventHandler(this.m_Set_D_PGA_Rin_btn_Click);
            // 
            // m_Set_R_PGA_Rin_btn
            // 
            resources.ApplyResources(this.m_Set_R_PGA_Rin_btn,"m_Set_R_PGA_Rin_btn");
            this.m_Set_R_PGA_Rin_btn.BackColor = System.Drawing.Color.Khaki;
            this.m_Set_R_PGA_Rin_btn.Name = "m_Set_R_PGA_Rin_btn";
            this.toolTip1.SetToolTip(this.m_Set_R_PGA_Rin_btn,resources.GetString("m_Set_R_PGA_Rin_btn.ToolTip"));
            this.m_Set_R_PGA_Rin_btn.UseVisualStyleBackColor = false;
            this.m_Set_R_PGA_Rin_btn.Click += new System.EventHandler(this.m_Set_R_PGA_Rin_btn_Click);
            // 
            // m_Set_D_PGA_btn
            // 
            resources.ApplyResources(this.m_Set_D_PGA_btn,"m_Set_D_PGA_btn");
            this.m_Set_D_PGA_btn.BackColor = System.Drawing.Color.Khaki;
            this.m_Set_D_PGA_btn.Name = "m_Set_D_PGA_btn";
            this.toolTip1.SetToolTip(this.m_Set_D_PGA_btn,resources.GetString("m_Set_D_PGA_btn.ToolTip"));
            this.m_Set_D_PGA_btn.UseVisualStyleBackColor = false;
            this.m_Set_D_PGA_btn.Click += new System.EventHandler(this.m_Set_D_PGA_btn_Click_1);
            // 
            // m_Set_R_PGA_btn
            // 
            resources.ApplyResources(this.m_Set_R_PGA_btn,"m_Set_R_PGA_btn");
            this.m_Set_R_PGA_btn.BackColor = System.Drawing.Color.Khaki;
            this.m_Set_R_PGA_btn.Name = "m_Set_R_PGA_btn";
            this.toolTip1.SetToolTip(this.m_Set_R_PGA_btn,resources.GetString("m_Set_R_PGA_btn.ToolTip"));
            this.m_Set_R_PGA_btn.UseVisualStyleBackColor = false;
            this.m_Set_R_PGA_btn.Click += new System.EventHandler(this.m_Set_R_PGA_btn_Click_1);
            // 
            // m_DefektParamsBtn
            // 
            resources.ApplyResources(this.m_DefektParamsBtn,"m_DefektParamsBtn");
            this.m_DefektParamsBtn.BackColor = System.Drawing.Color.DarkRed;
            this.m_DefektParamsBtn.ForeColor = System.Drawing.Color.OrangeRed;
            this.m_DefektParamsBtn.Name = "m_DefektParamsBtn";
            this.toolTip1.SetToolTip(this.m_DefektParamsBtn,resources.GetString("m_DefektParamsBtn.ToolTip"));
            this.m_DefektParamsBtn.UseVisualStyleBackColor = false;
            this.m_DefektParamsBtn.Click += new System.EventHandler(this.m_DefektParamsBtn_Click);
            // 
            // m_ZeroFilterBtn
            // 
            resources.ApplyResources(this.m_ZeroFilterBtn,"m_ZeroFilterBtn");
            this.m_ZeroFilterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_ZeroFilterBtn.Name = "m_ZeroFilterBtn";
            this.toolTip1.SetToolTip(this.m_ZeroFilterBtn,resources.GetString("m_ZeroFilterBtn.ToolTip"));
            this.m_ZeroFilterBtn.UseVisualStyleBackColor = false;
            this.m_ZeroFilterBtn.Click += new System.EventHandler(this.m_ZeroFilterBtn_Click);
            // 
            // m_defaultFilterBtn
            // 
            resources.ApplyResources(this.m_defaultFilterBtn,"m_defaultFilterBtn");
            this.m_defaultFilterBtn.BackColor = System.Drawing.Color.Khaki;
            this.m_defaultFilterBtn.Name = "m_defaultFilterBtn";
            this.toolTip1.SetToolTip(this.m_defaultFilterBtn,resources.GetString("m_defaultFilterBtn.ToolTip"));
            this.m_defaultFilterBtn.UseVisualStyleBackColor = false;
            this.m_defaultFilterBtn.Click += new System.EventHandler(this.m_defaultFilterBtn_Click);
            // 
            // m_CopyDModulationBtn
            // 
            resources.ApplyResources(this.m_CopyDModulationBtn,"m_CopyDModulationBtn");
            this.m_CopyDModulationBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_CopyDModulationBtn.Name = "m_CopyDModulationBtn";
            this.toolTip1.SetToolTip(this.m_CopyDModulationBtn,resources.GetString("m_CopyDModulationBtn.ToolTip"));
            this.m_CopyDModulationBtn.UseVisualStyleBackColor = false;
            this.m_CopyDModulationBtn.Click += new System.EventHandler(this.m_CopyDModulationBtn_Click);
            // 
            // m_DefaulLED
            // 
            resources.ApplyResources(this.m_DefaulLED,"m_DefaulLED");
            this.m_DefaulLED.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_DefaulLED.Name = "m_DefaulLED";
            this.toolTip1.SetToolTip(this.m_DefaulLED,resources.GetString("m_DefaulLED.ToolTip"));
            this.m_DefaulLED.UseVisualStyleBackColor = false;
            this.m_DefaulLED.Click += new System.EventHandler(this.m_DefaulLED_Click);
            // 
            // m_CopyModulationBtn
            // 
            resources.ApplyResources(this.m_CopyModulationBtn,"m_CopyModulationBtn");
            this.m_CopyModulationBtn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_CopyModulationBtn.Name = "m_CopyModulationBtn";
            this.toolTip1.SetToolTip(this.m_CopyModulationBtn,resources.GetString("m_CopyModulationBtn.ToolTip"));
            this.m_CopyModulationBtn.UseVisualStyleBackColor = false;
            this.m_CopyModulationBtn.Click += new System.EventHandler(this.m_CopyModulationBtn_Click);
            // 
            // m_SetLED128Btn
            // 
            resources.ApplyResources(this.m_SetLED128Btn,"m_SetLED128Btn");
            this.m_SetLED128Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetLED128Btn.Name = "m_SetLED128Btn";
            this.toolTip1.SetToolTip(this.m_SetLED128Btn,resources.GetString("m_SetLED128Btn.ToolTip"));
            this.m_SetLED128Btn.UseVisualStyleBackColor = false;
            this.m_SetLED128Btn.Click += new System.EventHandler(this.m_SetLED128Btn_Click);
            // 
            // m_CopyPGA_RToD_Btn
            // 
            resources.ApplyResources(this.m_CopyPGA_RToD_Btn,"m_CopyPGA_RToD_Btn");
            this.m_CopyPGA_RToD_Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_CopyPGA_RToD_Btn.Name = "m_CopyPGA_RToD_Btn";
            this.toolTip1.SetToolTip(this.m_CopyPGA_RToD_Btn,resources.GetString("m_CopyPGA_RToD_Btn.ToolTip"));
            this.m_CopyPGA_RToD_Btn.UseVisualStyleBackColor = false;
            this.m_CopyPGA_RToD_Btn.Click += new System.EventHandler(this.m_CopyPGA_RToD_Btn_Click_1);
            // 
            // m_SetDCalTo1Btn
            // 
            resources.ApplyResources(this.m_SetDCalTo1Btn,"m_SetDCalTo1Btn");
            this.m_SetDCalTo1Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetDCalTo1Btn.Name = "m_SetDCalTo1Btn";
            this.toolTip1.SetToolTip(this.m_SetDCalTo1Btn,resources.GetString("m_SetDCalTo1Btn.ToolTip"));
            this.m_SetDCalTo1Btn.UseVisualStyleBackColor = false;
            this.m_SetDCalTo1Btn.Click += new System.EventHandler(this.m_SetDCalTo1Btn_Click);
            // 
            // m_SetTCalTo0Btn
            // 
            resources.ApplyResources(this.m_SetTCalTo0Btn,"m_SetTCalTo0Btn");
            this.m_SetTCalTo0Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetTCalTo0Btn.Name = "m_SetTCalTo0Btn";
            this.toolTip1.SetToolTip(this.m_SetTCalTo0Btn,resources.GetString("m_SetTCalTo0Btn.ToolTip"));
            this.m_SetTCalTo0Btn.UseVisualStyleBackColor = false;
            this.m_SetTCalTo0Btn.Click += new System.EventHandler(this.m_SetTCalTo0Btn_Click);
            // 
            // m_SetCalTo1Btn
            // 
            resources.ApplyResources(this.m_SetCalTo1Btn,"m_SetCalTo1Btn");
            this.m_SetCalTo1Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetCalTo1Btn.Name = "m_SetCalTo1Btn";
            this.toolTip1.SetToolTip(this.m_SetCalTo1Btn,resources.GetString("m_SetCalTo1Btn.ToolTip"));
            this.m_SetCalTo1Btn.UseVisualStyleBackColor = false;
            this.m_SetCalTo1Btn.Click += new System.EventHandler(this.m_SetCalTo1Btn_Click);
            // 
            // m_SetMirror100Btn
            // 
            resources.ApplyResources(this.m_SetMirror100Btn,"m_SetMirror100Btn");
            this.m_SetMirror100Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_SetMirror100Btn.Name = "m_SetMirror100Btn";
            this.toolTip1.SetToolTip(this.m_SetMirror100Btn,resources.GetString("m_SetMirror100Btn.ToolTip"));
            this.m_SetMirror100Btn.UseVisualStyleBackColor = false;
            this.m_SetMirror100Btn.Click += new System.EventHandler(this.m_SetMirror100Btn_Click);
            // 
            // m_SetMirrorBtn
            // 
            resources.ApplyResources(this.m_SetMirrorBtn,"m_SetMirrorBtn");
            this.m_SetMirrorBtn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetMirrorBtn.Name = "m_SetMirrorBtn";
            this.toolTip1.SetToolTip(this.m_SetMirrorBtn,resources.GetString("m_SetMirrorBtn.ToolTip"));
            this.m_SetMirrorBtn.UseVisualStyleBackColor = false;
            this.m_SetMirrorBtn.Click += new System.EventHandler(this.m_SetMirrorBtn_Click);
            // 
            // m_SetDafaultsBtn
            // 
            resources.ApplyResources(this.m_SetDafaultsBtn,"m_SetDafaultsBtn");
            this.m_SetDafaultsBtn.BackColor = System.Drawing.Color.ForestGreen;
            this.m_SetDafaultsBtn.ForeColor = System.Drawing.Color.Lime;
            this.m_SetDafaultsBtn.Name = "m_SetDafaultsBtn";
            this.toolTip1.SetToolTip(this.m_SetDafaultsBtn,resources.GetString("m_SetDafaultsBtn.ToolTip"));
            this.m_SetDafaultsBtn.UseVisualStyleBackColor = false;
            this.m_SetDafaultsBtn.Click += new System.EventHandler(this.m_SetDafaultsBtn_Click);
            // 
            // m_SetDust100Btn
            // 
            resources.ApplyResources(this.m_SetDust100Btn,"m_SetDust100Btn");
            this.m_SetDust100Btn.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.m_SetDust100Btn.Name = "m_SetDust100Btn";
            this.toolTip1.SetToolTip(this.m_SetDust100Btn,resources.GetString("m_SetDust100Btn.ToolTip"));
            this.m_SetDust100Btn.UseVisualStyleBackColor = false;
            this.m_SetDust100Btn.Click += new System.EventHandler(this.m_SetDust100Btn_Click);
            // 
            // m_SetScatterongBtn
            // 
            resources.ApplyResources(this.m_SetScatterongBtn,"m_SetScatterongBtn");
            this.m_SetScatterongBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_SetScatterongBtn.Name = "m_SetScatterongBtn";
            this.toolTip1.SetToolTip(this.m_SetScatterongBtn,resources.GetString("m_SetScatterongBtn.ToolTip"));
            this.m_SetScatterongBtn.UseVisualStyleBackColor = false;
            this.m_SetScatterongBtn.Click += new System.EventHandler(this.m_SetScatterongBtn_Click);
            // 
            // m_OptimizeTab
            // 
            this.m_OptimizeTab.Controls.Add(this.m_OptomizationGrpBox);
            this.m_OptimizeTab.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_OptimizeTab,"m_OptimizeTab");
            this.m_OptimizeTab.Name = "m_OptimizeTab";
            // 
            // m_OptomizationGrpBox
            // 
            this.m_OptomizationGrpBox.Controls.Add(this.label26);
            this.m_OptomizationGrpBox.Controls.Add(this.m_OptiRestoreDefaultsBtn);
            this.m_OptomizationGrpBox.Controls.Add(this.label24);
            this.m_OptomizationGrpBox.Controls.Add(this.label23);
            this.m_OptomizationGrpBox.Controls.Add(this.m_D_LEDLimitNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.label22);
            this.m_OptomizationGrpBox.Controls.Add(this.m_R_LEDLimitNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.labelTargetDRef);
            this.m_OptomizationGrpBox.Controls.Add(this.LabelTargetRRef);
            this.m_OptomizationGrpBox.Controls.Add(this.m_R_ref_TargetNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_D_ref_TargetNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_OptimizeDustBtn);
            this.m_OptomizationGrpBox.Controls.Add(this.m_OptimizeMirrorBtn);
            this.m_OptomizationGrpBox.Controls.Add(this.label21);
            this.m_OptomizationGrpBox.Controls.Add(this.labelTarget);
            this.m_OptomizationGrpBox.Controls.Add(this.label20);
            this.m_OptomizationGrpBox.Controls.Add(this.labelLimit);
            this.m_OptomizationGrpBox.Controls.Add(this.m_D_PGALimitNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_R_PGALimitNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_D_TargetNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_R_TargetNumeric);
            this.m_OptomizationGrpBox.Controls.Add(this.m_Optimize_D_PGA_gainBtn);
            this.m_OptomizationGrpBox.Controls.Add(this.m_Optimize_R_PGA_gainBtn);
            resources.ApplyResources(this.m_OptomizationGrpBox,"m_OptomizationGrpBox");
            this.m_OptomizationGrpBox.Name = "m_OptomizationGrpBox";
            this.m_OptomizationGrpBox.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26,"label26");
            this.label26.Name = "label26";
            // 
            // m_OptiRestoreDefaultsBtn
            // 
            resources.ApplyResources(this.m_OptiRestoreDefaultsBtn,"m_OptiRestoreDefaultsBtn");
            this.m_OptiRestoreDefaultsBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.m_OptiRestoreDefaultsBtn.Name = "m_OptiRestoreDefaultsBtn";
            this.toolTip1.SetToolTip(this.m_OptiRestoreDefaultsBtn,resources.GetString("m_OptiRestoreDefaultsBtn.ToolTip"));
            this.m_OptiRestoreDefaultsBtn.UseVisualStyleBackColor = false;
            this.m_OptiRestoreDefaultsBtn.Click += new System.EventHandler(this.m_OptiRestoreDefaultsBtn_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24,"label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23,"label23");
            this.label23.Name = "label23";
            // 
            // m_D_LEDLimitNumeric
            // 
            this.m_D_LEDLimitNumeric.DecimalPlaces = 2;
            this.m_D_LEDLimitNumeric.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
            resources.ApplyResources(this.m_D_LEDLimitNumeric,"m_D_LEDLimitNumeric");
            this.m_D_LEDLimitNumeric.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.m_D_LEDLimitNumeric.Name = "m_D_LEDLimitNumeric";
            this.m_D_LEDLimitNumeric.Value = new decimal(new int[] {
        85,
        0,
        0,
        131072});
            // 
            // label22
            // 
            resources.ApplyResources(this.label22,"label22");
            this.label22.Name = "label22";
            // 
            // m_R_LEDLimitNumeric
            // 
            this.m_R_LEDLimitNumeric.DecimalPlaces = 2;
            this.m_R_LEDLimitNumeric.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
            resources.ApplyResources(this.m_R_LEDLimitNumeric,"m_R_LEDLimitNumeric");
            this.m_R_LEDLimitNumeric.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.m_R_LEDLimitNumeric.Name = "m_R_LEDLimitNumeric";
            this.m_R_LEDLimitNumeric.Value = new decimal(new int[] {
        85,
        0,
        0,
        131072});
            // 
            // labelTargetDRef
            // 
            resources.ApplyResources(this.labelTargetDRef,"labelTargetDRef");
            this.labelTargetDRef.Name = "labelTargetDRef";
            // 
            // LabelTargetRRef
            // 
            resources.ApplyResources(this.LabelTargetRRef,"LabelTargetRRef");
            this.LabelTargetRRef.Name = "LabelTargetRRef";
            // 
            // m_R_ref_TargetNumeric
            // 
            this.m_R_ref_TargetNumeric.Increment = new decimal(new int[] {
        1000,
        0,
        0,
        0});
            resources.ApplyResources(this.m_R_ref_TargetNumeric,"m_R_ref_TargetNumeric");
            this.m_R_ref_TargetNumeric.Maximum = new decimal(new int[] {
        65000,
        0,
        0,
        0});
            this.m_R_ref_TargetNumeric.Name = "m_R_ref_TargetNumeric";
            this.m_R_ref_TargetNumeric.Value = new decimal(new int[] {
        56000,
        0,
        0,
        0});
            // 
            // m_D_ref_TargetNumeric
            // 
            this.m_D_ref_TargetNumeric.Increment = new decimal(new int[] {
        1000,
        0,
        0,
        0});
            resources.ApplyResources(this.m_D_ref_TargetNumeric,"m_D_ref_TargetNumeric");
            this.m_D_ref_TargetNumeric.Maximum = new decimal(new int[] {
        65000,
        0,
        0,
        0});
            this.m_D_ref_TargetNumeric.Name = "m_D_ref_TargetNumeric";
            this.m_D_ref_TargetNumeric.Value = new decimal(new int[] {
        56000,
        0,
        0,
        0});
            // 
            // m_OptimizeDustBtn
            // 
            resources.ApplyResources(this.m_OptimizeDustBtn,"m_OptimizeDustBtn");
            this.m_OptimizeDustBtn.BackColor = System.Drawing.Color.ForestGreen;
            this.m_OptimizeDustBtn.ForeColor = System.Drawing.Color.Lime;
            this.m_OptimizeDustBtn.Name = "m_OptimizeDustBtn";
            this.toolTip1.SetToolTip(this.m_OptimizeDustBtn,resources.GetString("m_OptimizeDustBtn.ToolTip"));
            this.m_OptimizeDustBtn.UseVisualStyleBackColor = false;
            this.m_OptimizeDustBtn.Click += new System.EventHandler(this.m_OptimizeDustBtn_Click_1);
            // 
            // m_OptimizeMirrorBtn
            // 
            resources.ApplyResources(this.m_OptimizeMirrorBtn,"m_OptimizeMirrorBtn");
            this.m_OptimizeMirrorBtn.BackColor = System.Drawing.Color.ForestGreen;
            this.m_OptimizeMirrorBtn.ForeColor = System.Drawing.Color.Lime;
            this.m_OptimizeMirrorBtn.Name = "m_OptimizeMirrorBtn";
            this.m_OptimizeMirrorBtn.Tag = "";
            this.toolTip1.SetToolTip(this.m_OptimizeMirrorBtn,resources.GetString("m_OptimizeMirrorBtn.ToolTip"));
            this.m_OptimizeMirrorBtn.UseVisualStyleBackColor = false;
            this.m_OptimizeMirrorBtn.Click += new System.EventHandler(this.m_OptimizeMirrorBtn_Click_1);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21,"label21");
            this.label21.Name = "label21";
            // 
            // labelTarget
            // 
            resources.ApplyResources(this.labelTarget,"labelTarget");
            this.labelTarget.Name = "labelTarget";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20,"label20");
            this.label20.Name = "label20";
            // 
            // labelLimit
            // 
            resources.ApplyResources(this.labelLimit,"labelLimit");
            this.labelLimit.Name = "labelLimit";
            // 
            // m_D_PGALimitNumeric
            // 
            resources.ApplyResources(this.m_D_PGALimitNumeric,"m_D_PGALimitNumeric");
            this.m_D_PGALimitNumeric.Maximum = new decimal(new int[] {
        95,
        0,
        0,
        0});
            this.m_D_PGALimitNumeric.Name = "m_D_PGALimitNumeric";
            this.m_D_PGALimitNumeric.Value = new decimal(new int[] {
        36,
        0,
        0,
        0});
            // 
            // m_R_PGALimitNumeric
            // 
            resources.ApplyResources(this.m_R_PGALimitNumeric,"m_R_PGALimitNumeric");
            this.m_R_PGALimitNumeric.Maximum = new decimal(new int[] {
        95,
        0,
        0,
        0});
            this.m_R_PGALimitNumeric.Name = "m_R_PGALimitNumeric";
            this.m_R_PGALimitNumeric.Value = new decimal(new int[] {
        36,
        0,
        0,
        0});
            // 
            // m_D_TargetNumeric
            // 
            this.m_D_TargetNumeric.Increment = new decimal(new int[] {
        1000,
        0,
        0,
        0});
            resources.ApplyResources(this.m_D_TargetNumeric,"m_D_TargetNumeric");
            this.m_D_TargetNumeric.Maximum = new decimal(new int[] {
        65000,
        0,
        0,
        0});
            this.m_D_TargetNumeric.Name = "m_D_TargetNumeric";
            this.m_D_TargetNumeric.Value = new decimal(new int[] {
        35000,
        0,
        0,
        0});
            // 
            // m_R_TargetNumeric
            // 
            this.m_R_TargetNumeric.Increment = new decimal(new int[] {
        1000,
        0,
        0,
        0});
            resources.ApplyResources(this.m_R_TargetNumeric,"m_R_TargetNumeric");
            this.m_R_TargetNumeric.Maximum = new decimal(new int[] {
        65000,
        0,
        0,
        0});
            this.m_R_TargetNumeric.Name = "m_R_TargetNumeric";
            this.m_R_TargetNumeric.Value = new decimal(new int[] {
        48000,
        0,
        0,
        0});
            // 
            // m_Optimize_D_PGA_gainBtn
            // 
            resources.ApplyResources(this.m_Optimize_D_PGA_gainBtn,"m_Optimize_D_PGA_gainBtn");
            this.m_Optimize_D_PGA_gainBtn.BackColor = System.Drawing.Color.Khaki;
            this.m_Optimize_D_PGA_gainBtn.Name = "m_Optimize_D_PGA_gainBtn";
            this.toolTip1.SetToolTip(this.m_Optimize_D_PGA_gainBtn,resources.GetString("m_Optimize_D_PGA_gainBtn.ToolTip"));
            this.m_Optimize_D_PGA_gainBtn.UseVisualStyleBackColor = false;
            this.m_Optimize_D_PGA_gainBtn.Click += new System.EventHandler(this.m_Optimize_D_PGA_gainBtn_Click);
            // 
            // m_Optimize_R_PGA_gainBtn
            // 
            resources.ApplyResources(this.m_Optimize_R_PGA_gainBtn,"m_Optimize_R_PGA_gainBtn");
            this.m_Optimize_R_PGA_gainBtn.BackColor = System.Drawing.Color.Khaki;
            this.m_Optimize_R_PGA_gainBtn.Name = "m_Optimize_R_PGA_gainBtn";
            this.toolTip1.SetToolTip(this.m_Optimize_R_PGA_gainBtn,resources.GetString("m_Optimize_R_PGA_gainBtn.ToolTip"));
            this.m_Optimize_R_PGA_gainBtn.UseVisualStyleBackColor = false;
            this.m_Optimize_R_PGA_gainBtn.Click += new System.EventHandler(this.m_Optimize_R_PGA_gainBtn_Click);
            // 
            // m_HWTab
            // 
            this.m_HWTab.Controls.Add(this.m_HWTabBox);
            this.m_HWTab.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_HWTab,"m_HWTab");
            this.m_HWTab.Name = "m_HWTab";
            this.toolTip1.SetToolTip(this.m_HWTab,resources.GetString("m_HWTab.ToolTip"));
            // 
            // m_HWTabBox
            // 
            this.m_HWTabBox.Controls.Add(this.m_IO16ReadBtn);
            this.m_HWTabBox.Controls.Add(this.m_APowerONBtn);
            this.m_HWTabBox.Controls.Add(this.m_APowerOFFBtn);
            this.m_HWTabBox.Controls.Add(this.mTestVsupplyBtn);
            this.m_HWTabBox.Controls.Add(this.groupBox4);
            this.m_HWTabBox.Controls.Add(this.m_ChargerStateCBox);
            this.m_HWTabBox.Controls.Add(this.m_VauxAutoCBx);
            this.m_HWTabBox.Controls.Add(this.m_VAuxBtn);
            this.m_HWTabBox.Controls.Add(this.m_VAuxDisplayLbl);
            this.m_HWTabBox.Controls.Add(this.label27);
            this.m_HWTabBox.Controls.Add(this.m_IO16LiveChBox);
            this.m_HWTabBox.Controls.Add(this.m_IO16SendBtn);
            this.m_HWTabBox.Controls.Add(this.label25);
            this.m_HWTabBox.Controls.Add(this.m_IO16ListBox);
            resources.ApplyResources(this.m_HWTabBox,"m_HWTabBox");
            this.m_HWTabBox.Name = "m_HWTabBox";
            this.m_HWTabBox.TabStop = false;
            this.toolTip1.SetToolTip(this.m_HWTabBox,resources.GetString("m_HWTabBox.ToolTip"));
            // 
            // m_IO16ReadBtn
            // 
            resources.ApplyResources(this.m_IO16ReadBtn,"m_IO16ReadBtn");
            this.m_IO16ReadBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IO16ReadBtn.Name = "m_IO16ReadBtn";
            this.m_IO16ReadBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_IO16ReadBtn,resources.GetString("m_IO16ReadBtn.ToolTip"));
            this.m_IO16ReadBtn.UseVisualStyleBackColor = false;
            this.m_IO16ReadBtn.Click += new System.EventHandler(this.m_IO16ReadBtn_Click);
            // 
            // m_APowerONBtn
            // 
            resources.ApplyResources(this.m_APowerONBtn,"m_APowerONBtn");
            this.m_APowerONBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_APowerONBtn.Name = "m_APowerONBtn";
            this.m_APowerONBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_APowerONBtn,resources.GetString("m_APowerONBtn.ToolTip"));
            this.m_APowerONBtn.UseVisualStyleBackColor = false;
            this.m_APowerONBtn.Click += new System.EventHandler(this.m_APowerONBtn_Click);
            // 
            // m_APowerOFFBtn
            // 
            this.m_APowerOFFBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_APowerOFFBtn,"m_APowerOFFBtn");
            this.m_APowerOFFBtn.Name = "m_APowerOFFBtn";
            this.m_APowerOFFBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_APowerOFFBtn,resources.GetString("m_APowerOFFBtn.ToolTip"));
            this.m_APowerOFFBtn.UseVisualStyleBackColor = false;
            this.m_APowerOFFBtn.Click += new System.EventHandler(this.m_APowerOFFBtn_Click);
            // 
            // mTestVsupplyBtn
            // 
            resources.ApplyResources(this.mTestVsupplyBtn,"mTestVsupplyBtn");
            this.mTestVsupplyBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mTestVsupplyBtn.Name = "mTestVsupplyBtn";
            this.mTestVsupplyBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.mTestVsupplyBtn,resources.GetString("mTestVsupplyBtn.ToolTip"));
            this.mTestVsupplyBtn.UseVisualStyleBackColor = false;
            this.mTestVsupplyBtn.Click += new System.EventHandler(this.mTestVsupplyBtn_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.m_LEDoffBtn);
            this.groupBox4.Controls.Add(this.m_LEDonCBox);
            this.groupBox4.Controls.Add(this.m_LEDonSelectBox);
            resources.ApplyResources(this.groupBox4,"groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4,resources.GetString("groupBox4.ToolTip"));
            // 
            // label30
            // 
            resources.ApplyResources(this.label30,"label30");
            this.label30.Name = "label30";
            // 
            // m_LEDoffBtn
            // 
            this.m_LEDoffBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_LEDoffBtn,"m_LEDoffBtn");
            this.m_LEDoffBtn.Name = "m_LEDoffBtn";
            this.m_LEDoffBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_LEDoffBtn,resources.GetString("m_LEDoffBtn.ToolTip"));
            this.m_LEDoffBtn.UseVisualStyleBackColor = false;
            this.m_LEDoffBtn.Click += new System.EventHandler(this.m_LEDoffBtn_Click);
            // 
            // m_LEDonCBox
            // 
            resources.ApplyResources(this.m_LEDonCBox,"m_LEDonCBox");
            this.m_LEDonCBox.Name = "m_LEDonCBox";
            this.toolTip1.SetToolTip(this.m_LEDonCBox,resources.GetString("m_LEDonCBox.ToolTip"));
            this.m_LEDonCBox.UseVisualStyleBackColor = true;
            this.m_LEDonCBox.CheckedChanged += new System.EventHandler(this.m_LEDonCBox_CheckedChanged);
            // 
            // m_LEDonSelectBox
            // 
            this.m_LEDonSelectBox.FormattingEnabled = true;
        }
    }
}
