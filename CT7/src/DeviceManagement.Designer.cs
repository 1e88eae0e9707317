namespace CT7
{
    partial class DeviceManagement
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Calib.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Calib, "Calib");
            this.Calib.Name = "Calib";
            this.Calib.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TCalCoeff.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.TCalCoeff, "TCalCoeff");
            this.TCalCoeff.Name = "TCalCoeff";
            this.TCalCoeff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(220)))), ((int)(((byte)(180)))));
            this.Mirror.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Mirror, "Mirror");
            this.Mirror.Name = "Mirror";
            this.Mirror.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ModulReflection.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ModulReflection, "ModulReflection");
            this.ModulReflection.Name = "ModulReflection";
            this.ModulReflection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GRR.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.GRR, "GRR");
            this.GRR.Name = "GRR";
            this.GRR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IRR.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.IRR, "IRR");
            this.IRR.Name = "IRR";
            this.IRR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IRR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GRS.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.GRS, "GRS");
            this.GRS.Name = "GRS";
            this.GRS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IRS.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.IRS, "IRS");
            this.IRS.Name = "IRS";
            this.IRS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RMC.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.RMC, "RMC");
            this.RMC.Name = "RMC";
            this.RMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DustCoeff.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.DustCoeff, "DustCoeff");
            this.DustCoeff.Name = "DustCoeff";
            this.DustCoeff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TcoefD.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.TcoefD, "TcoefD");
            this.TcoefD.Name = "TcoefD";
            this.TcoefD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(220)))), ((int)(((byte)(130)))));
            this.DustTarget.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.DustTarget, "DustTarget");
            this.DustTarget.Name = "DustTarget";
            this.DustTarget.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.Format = "N4";
            dataGridViewCellStyle13.NullValue = null;
            this.ModulDust.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.ModulDust, "ModulDust");
            this.ModulDust.Name = "ModulDust";
            this.ModulDust.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ModulDust.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GDR.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.GDR, "GDR");
            this.GDR.Name = "GDR";
            this.GDR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IDR.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.IDR, "IDR");
            this.IDR.Name = "IDR";
            this.IDR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GDS.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.GDS, "GDS");
            this.GDS.Name = "GDS";
            this.GDS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IDS.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.IDS, "IDS");
            this.IDS.Name = "IDS";
            this.IDS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.m_DNO.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.m_DNO, "m_DNO");
            this.m_DNO.Name = "m_DNO";
            this.m_DNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DMC.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.DMC, "DMC");
            this.DMC.Name = "DMC";
            this.DMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.LedDC.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.LedDC, "LedDC");
            this.LedDC.MaxInputLength = 4;
            this.LedDC.Name = "LedDC";
            this.LedDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_DeleteChartBtn
            // 
            resources.ApplyResources(this.m_DeleteChartBtn, "m_DeleteChartBtn");
            this.m_DeleteChartBtn.Name = "m_DeleteChartBtn";
            this.m_DeleteChartBtn.UseVisualStyleBackColor = true;
            this.m_DeleteChartBtn.Click += new System.EventHandler(this.m_DeleteChartBtn_Click);
            // 
            // m_OLEDtoSDkBtn
            // 
            resources.ApplyResources(this.m_OLEDtoSDkBtn, "m_OLEDtoSDkBtn");
            this.m_OLEDtoSDkBtn.Name = "m_OLEDtoSDkBtn";
            this.m_OLEDtoSDkBtn.UseVisualStyleBackColor = true;
            this.m_OLEDtoSDkBtn.Click += new System.EventHandler(this.m_ModeUpdateOLEDtoSDK_Click);
            // 
            // m_MgntPanelChartBtn
            // 
            resources.ApplyResources(this.m_MgntPanelChartBtn, "m_MgntPanelChartBtn");
            this.m_MgntPanelChartBtn.Name = "m_MgntPanelChartBtn";
            this.m_MgntPanelChartBtn.UseVisualStyleBackColor = true;
            this.m_MgntPanelChartBtn.Click += new System.EventHandler(this.m_MgntPanelChartBtn_Click);
            // 
            // m_PrecisionMidBtn
            // 
            resources.ApplyResources(this.m_PrecisionMidBtn, "m_PrecisionMidBtn");
            this.m_PrecisionMidBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.m_PrecisionMidBtn.Name = "m_PrecisionMidBtn";
            this.toolTip1.SetToolTip(this.m_PrecisionMidBtn, resources.GetString("m_PrecisionMidBtn.ToolTip"));
            this.m_PrecisionMidBtn.UseVisualStyleBackColor = false;
            this.m_PrecisionMidBtn.Click += new System.EventHandler(this.m_PrecisionMidBtn_Click);
            // 
            // m_WaitPeriodLbl
            // 
            resources.ApplyResources(this.m_WaitPeriodLbl, "m_WaitPeriodLbl");
            this.m_WaitPeriodLbl.Name = "m_WaitPeriodLbl";
            // 
            // m_PrecisionHighBtn
            // 
            resources.ApplyResources(this.m_PrecisionHighBtn, "m_PrecisionHighBtn");
            this.m_PrecisionHighBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.m_PrecisionHighBtn.Name = "m_PrecisionHighBtn";
            this.toolTip1.SetToolTip(this.m_PrecisionHighBtn, resources.GetString("m_PrecisionHighBtn.ToolTip"));
            this.m_PrecisionHighBtn.UseVisualStyleBackColor = false;
            this.m_PrecisionHighBtn.Click += new System.EventHandler(this.m_PrecisionHighBtn_Click);
            // 
            // SaveDataGridBtn
            // 
            resources.ApplyResources(this.SaveDataGridBtn, "SaveDataGridBtn");
            this.SaveDataGridBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.SaveDataGridBtn.Name = "SaveDataGridBtn";
            this.toolTip1.SetToolTip(this.SaveDataGridBtn, resources.GetString("SaveDataGridBtn.ToolTip"));
            this.SaveDataGridBtn.UseVisualStyleBackColor = false;
            this.SaveDataGridBtn.Click += new System.EventHandler(this.SaveDataGridBtn_Click);
            // 
            // m_PrecisionLowBtn
            // 
            resources.ApplyResources(this.m_PrecisionLowBtn, "m_PrecisionLowBtn");
            this.m_PrecisionLowBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.m_PrecisionLowBtn.Name = "m_PrecisionLowBtn";
            this.toolTip1.SetToolTip(this.m_PrecisionLowBtn, resources.GetString("m_PrecisionLowBtn.ToolTip"));
            this.m_PrecisionLowBtn.UseVisualStyleBackColor = false;
            this.m_PrecisionLowBtn.Click += new System.EventHandler(this.m_PrecisionLowBtn_Click);
            // 
            // m_TimePCBtn
            // 
            resources.ApplyResources(this.m_TimePCBtn, "m_TimePCBtn");
            this.m_TimePCBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_TimePCBtn.Name = "m_TimePCBtn";
            this.m_TimePCBtn.UseVisualStyleBackColor = false;
            this.m_TimePCBtn.Click += new System.EventHandler(this.m_TimePCBtn_Click);
            // 
            // m_ReloadMultiChartBtn1
            // 
            resources.ApplyResources(this.m_ReloadMultiChartBtn1, "m_ReloadMultiChartBtn1");
            this.m_ReloadMultiChartBtn1.Name = "m_ReloadMultiChartBtn1";
            this.toolTip1.SetToolTip(this.m_ReloadMultiChartBtn1, resources.GetString("m_ReloadMultiChartBtn1.ToolTip"));
            this.m_ReloadMultiChartBtn1.UseVisualStyleBackColor = true;
            this.m_ReloadMultiChartBtn1.Click += new System.EventHandler(this.m_ReloadMultiChartBtn1_Click);
            // 
            // m_UpdateParamBtn
            // 
            resources.ApplyResources(this.m_UpdateParamBtn, "m_UpdateParamBtn");
            this.m_UpdateParamBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_UpdateParamBtn.Name = "m_UpdateParamBtn";
            this.m_UpdateParamBtn.TabStop = false;
            this.m_UpdateParamBtn.UseVisualStyleBackColor = false;
            this.m_UpdateParamBtn.Click += new System.EventHandler(this.m_UpdateParamBtn_Click);
            // 
            // m_PrecisionBtnLbl
            // 
            resources.ApplyResources(this.m_PrecisionBtnLbl, "m_PrecisionBtnLbl");
            this.m_PrecisionBtnLbl.Name = "m_PrecisionBtnLbl";
            this.toolTip1.SetToolTip(this.m_PrecisionBtnLbl, resources.GetString("m_PrecisionBtnLbl.ToolTip"));
            this.m_PrecisionBtnLbl.Click += new System.EventHandler(this.label36_Click);
            // 
            // m_MultiChartBtn
            // 
            resources.ApplyResources(this.m_MultiChartBtn, "m_MultiChartBtn");
            this.m_MultiChartBtn.Name = "m_MultiChartBtn";
            this.toolTip1.SetToolTip(this.m_MultiChartBtn, resources.GetString("m_MultiChartBtn.ToolTip"));
            this.m_MultiChartBtn.UseVisualStyleBackColor = true;
            this.m_MultiChartBtn.Click += new System.EventHandler(this.m_MultiChartBtn_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // m_TestPowerBtn
            // 
            resources.ApplyResources(this.m_TestPowerBtn, "m_TestPowerBtn");
            this.m_TestPowerBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_TestPowerBtn.Name = "m_TestPowerBtn";
            this.toolTip1.SetToolTip(this.m_TestPowerBtn, resources.GetString("m_TestPowerBtn.ToolTip"));
            this.m_TestPowerBtn.UseVisualStyleBackColor = false;
            this.m_TestPowerBtn.Click += new System.EventHandler(this.m_TestPowerBtn_Click);
            // 
            // m_ReflVisibleChbox
            // 
            resources.ApplyResources(this.m_ReflVisibleChbox, "m_ReflVisibleChbox");
            this.m_ReflVisibleChbox.Checked = true;
            this.m_ReflVisibleChbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_ReflVisibleChbox.Name = "m_ReflVisibleChbox";
            this.m_ReflVisibleChbox.UseVisualStyleBackColor = true;
            this.m_ReflVisibleChbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            // 
            // m_DIFFVisibleChbox
            // 
            resources.ApplyResources(this.m_DIFFVisibleChbox, "m_DIFFVisibleChbox");
            this.m_DIFFVisibleChbox.Checked = true;
            this.m_DIFFVisibleChbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_DIFFVisibleChbox.Name = "m_DIFFVisibleChbox";
            this.m_DIFFVisibleChbox.UseVisualStyleBackColor = true;
            this.m_DIFFVisibleChbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            // 
            // m_LastCalibrBtn
            // 
            resources.ApplyResources(this.m_LastCalibrBtn, "m_LastCalibrBtn");
            this.m_LastCalibrBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_LastCalibrBtn.Name = "m_LastCalibrBtn";
            this.toolTip1.SetToolTip(this.m_LastCalibrBtn, resources.GetString("m_LastCalibrBtn.ToolTip"));
            this.m_LastCalibrBtn.UseVisualStyleBackColor = false;
            this.m_LastCalibrBtn.Click += new System.EventHandler(this.m_LastCalibrBtn_Click_1);
            // 
            // m_AdjustTimeBtn
            // 
            resources.ApplyResources(this.m_AdjustTimeBtn, "m_AdjustTimeBtn");
            this.m_AdjustTimeBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_AdjustTimeBtn.Name = "m_AdjustTimeBtn";
            this.toolTip1.SetToolTip(this.m_AdjustTimeBtn, resources.GetString("m_AdjustTimeBtn.ToolTip"));
            this.m_AdjustTimeBtn.UseVisualStyleBackColor = false;
            this.m_AdjustTimeBtn.Click += new System.EventHandler(this.m_AdjustTimeBtn_Click);
            // 
            // m_DTValBtn2
            // 
            resources.ApplyResources(this.m_DTValBtn2, "m_DTValBtn2");
            this.m_DTValBtn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(220)))), ((int)(((byte)(130)))));
            this.m_DTValBtn2.Name = "m_DTValBtn2";
            this.toolTip1.SetToolTip(this.m_DTValBtn2, resources.GetString("m_DTValBtn2.ToolTip"));
            this.m_DTValBtn2.UseVisualStyleBackColor = false;
            this.m_DTValBtn2.Click += new System.EventHandler(this.m_DTValBtn2_Click);
            // 
            // m_RTValBtn2
            // 
            resources.ApplyResources(this.m_RTValBtn2, "m_RTValBtn2");
            this.m_RTValBtn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(220)))), ((int)(((byte)(180)))));
            this.m_RTValBtn2.Name = "m_RTValBtn2";
            this.toolTip1.SetToolTip(this.m_RTValBtn2, resources.GetString("m_RTValBtn2.ToolTip"));
            this.m_RTValBtn2.UseVisualStyleBackColor = false;
            this.m_RTValBtn2.Click += new System.EventHandler(this.m_RTValBtn2_Click);
            // 
            // m_TestSetUpForm
            // 
            resources.ApplyResources(this.m_TestSetUpForm, "m_TestSetUpForm");
            this.m_TestSetUpForm.Controls.Add(this.m_AnalysisTab);
            this.m_TestSetUpForm.Controls.Add(this.m_C_namesTab);
            this.m_TestSetUpForm.Controls.Add(this.m_Control);
            this.m_TestSetUpForm.Controls.Add(this.m_SN);
            this.m_TestSetUpForm.Controls.Add(this.m_FiltersTab);
            this.m_TestSetUpForm.Controls.Add(this.m_RawDataTab);
            this.m_TestSetUpForm.Controls.Add(this.m_Params);
            this.m_TestSetUpForm.Controls.Add(this.m_OptimizeTab);
            this.m_TestSetUpForm.Controls.Add(this.m_HWTab);
            this.m_TestSetUpForm.Controls.Add(this.m_External);
            this.m_TestSetUpForm.Controls.Add(this.m_GPIO);
            this.m_TestSetUpForm.Controls.Add(this.I2C);
            this.m_TestSetUpForm.Name = "m_TestSetUpForm";
            this.m_TestSetUpForm.SelectedIndex = 0;
            // 
            // m_AnalysisTab
            // 
            this.m_AnalysisTab.BackColor = System.Drawing.SystemColors.Control;
            this.m_AnalysisTab.Controls.Add(this.m_LEDoffestTestBtn);
            this.m_AnalysisTab.Controls.Add(this.groupBox2);
            this.m_AnalysisTab.Controls.Add(this.label39);
            this.m_AnalysisTab.Controls.Add(this.m_LinTestBtn);
            this.m_AnalysisTab.Controls.Add(this.testprogressbarlbl);
            this.m_AnalysisTab.Controls.Add(this.m_testProgressBar1);
            resources.ApplyResources(this.m_AnalysisTab, "m_AnalysisTab");
            this.m_AnalysisTab.Name = "m_AnalysisTab";
            this.m_AnalysisTab.Click += new System.EventHandler(this.m_AnalysisTab_Click);
            // 
            // m_LEDoffestTestBtn
            // 
            this.m_LEDoffestTestBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_LEDoffestTestBtn, "m_LEDoffestTestBtn");
            this.m_LEDoffestTestBtn.Name = "m_LEDoffestTestBtn";
            this.toolTip1.SetToolTip(this.m_LEDoffestTestBtn, resources.GetString("m_LEDoffestTestBtn.ToolTip"));
            this.m_LEDoffestTestBtn.UseVisualStyleBackColor = false;
            this.m_LEDoffestTestBtn.Click += new System.EventHandler(this.m_LEDoffestTestBtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_ShowSpherePanelBtn);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.m_SetSphereBtn);
            this.groupBox2.Controls.Add(this.m_SphereDetBox);
            this.groupBox2.Controls.Add(this.m_SphereLoopChBox);
            this.groupBox2.Controls.Add(this.m_AxisDisplayResultsCheck);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.m_ILEDChBox2);
            this.groupBox2.Controls.Add(this.m_SphereSigBox);
            this.groupBox2.Controls.Add(this.m_SphereRefBox);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.m_ASISBattCheckBox);
            this.groupBox2.Controls.Add(this.m_AnalysisLoopChk);
            this.groupBox2.Controls.Add(this.m_AsisBoxValue);
            this.groupBox2.Controls.Add(this.m_AsisBoxSignal);
            this.groupBox2.Controls.Add(this.m_AsisBoxData);
            this.groupBox2.Controls.Add(this.m_AsisBoxType);
            this.groupBox2.Controls.Add(this.m_AnalysisBtn);
            this.groupBox2.Controls.Add(this.m_AsisCombinedBox);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // m_ShowSpherePanelBtn
            // 
            resources.ApplyResources(this.m_ShowSpherePanelBtn, "m_ShowSpherePanelBtn");
            this.m_ShowSpherePanelBtn.Name = "m_ShowSpherePanelBtn";
            this.toolTip1.SetToolTip(this.m_ShowSpherePanelBtn, resources.GetString("m_ShowSpherePanelBtn.ToolTip"));
            this.m_ShowSpherePanelBtn.UseVisualStyleBackColor = true;
            this.m_ShowSpherePanelBtn.Click += new System.EventHandler(this.m_ShowSpherePanelBtn_Click);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // m_SetSphereBtn
            // 
            resources.ApplyResources(this.m_SetSphereBtn, "m_SetSphereBtn");
            this.m_SetSphereBtn.Name = "m_SetSphereBtn";
            this.toolTip1.SetToolTip(this.m_SetSphereBtn, resources.GetString("m_SetSphereBtn.ToolTip"));
            this.m_SetSphereBtn.UseVisualStyleBackColor = true;
            this.m_SetSphereBtn.Click += new System.EventHandler(this.m_SetSphereBtn_Click);
            // 
            // m_SphereDetBox
            // 
            this.m_SphereDetBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.m_SphereDetBox, "m_SphereDetBox");
            this.m_SphereDetBox.FormattingEnabled = true;
            this.m_SphereDetBox.Items.AddRange(new object[] {
            resources.GetString("m_SphereDetBox.Items"),
            resources.GetString("m_SphereDetBox.Items1"),
            resources.GetString("m_SphereDetBox.Items2"),
            resources.GetString("m_SphereDetBox.Items3"),
            resources.GetString("m_SphereDetBox.Items4"),
            resources.GetString("m_SphereDetBox.Items5"),
            resources.GetString("m_SphereDetBox.Items6"),
            resources.GetString("m_SphereDetBox.Items7")});
            this.m_SphereDetBox.Name = "m_SphereDetBox";
            this.toolTip1.SetToolTip(this.m_SphereDetBox, resources.GetString("m_SphereDetBox.ToolTip"));
            this.m_SphereDetBox.SelectedIndexChanged += new System.EventHandler(this.m_SphereDetBox_SelectedIndexChanged);
            // 
            // m_SphereLoopChBox
            // 
            resources.ApplyResources(this.m_SphereLoopChBox, "m_SphereLoopChBox");
            this.m_SphereLoopChBox.ForeColor = System.Drawing.Color.DarkGreen;
            this.m_SphereLoopChBox.Name = "m_SphereLoopChBox";
            this.toolTip1.SetToolTip(this.m_SphereLoopChBox, resources.GetString("m_SphereLoopChBox.ToolTip"));
            this.m_SphereLoopChBox.UseVisualStyleBackColor = true;
            // 
            // m_AxisDisplayResultsCheck
            // 
            resources.ApplyResources(this.m_AxisDisplayResultsCheck, "m_AxisDisplayResultsCheck");
            this.m_AxisDisplayResultsCheck.Name = "m_AxisDisplayResultsCheck";
            this.toolTip1.SetToolTip(this.m_AxisDisplayResultsCheck, resources.GetString("m_AxisDisplayResultsCheck.ToolTip"));
            this.m_AxisDisplayResultsCheck.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // m_ILEDChBox2
            // 
            resources.ApplyResources(this.m_ILEDChBox2, "m_ILEDChBox2");
            this.m_ILEDChBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ILEDChBox2.Name = "m_ILEDChBox2";
            this.toolTip1.SetToolTip(this.m_ILEDChBox2, resources.GetString("m_ILEDChBox2.ToolTip"));
            this.m_ILEDChBox2.UseVisualStyleBackColor = true;
            this.m_ILEDChBox2.CheckedChanged += new System.EventHandler(this.m_ILEDChBox2_CheckedChanged);
            // 
            // m_SphereSigBox
            // 
            this.m_SphereSigBox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_SphereSigBox, "m_SphereSigBox");
            this.m_SphereSigBox.FormattingEnabled = true;
            this.m_SphereSigBox.Items.AddRange(new object[] {
            resources.GetString("m_SphereSigBox.Items"),
            resources.GetString("m_SphereSigBox.Items1"),
            resources.GetString("m_SphereSigBox.Items2"),
            resources.GetString("m_SphereSigBox.Items3"),
            resources.GetString("m_SphereSigBox.Items4"),
            resources.GetString("m_SphereSigBox.Items5"),
            resources.GetString("m_SphereSigBox.Items6"),
            resources.GetString("m_SphereSigBox.Items7")});
            this.m_SphereSigBox.Name = "m_SphereSigBox";
            this.toolTip1.SetToolTip(this.m_SphereSigBox, resources.GetString("m_SphereSigBox.ToolTip"));
            // 
            // m_SphereRefBox
            // 
            this.m_SphereRefBox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_SphereRefBox, "m_SphereRefBox");
            this.m_SphereRefBox.FormattingEnabled = true;
            this.m_SphereRefBox.Items.AddRange(new object[] {
            resources.GetString("m_SphereRefBox.Items"),
            resources.GetString("m_SphereRefBox.Items1"),
            resources.GetString("m_SphereRefBox.Items2"),
            resources.GetString("m_SphereRefBox.Items3"),
            resources.GetString("m_SphereRefBox.Items4"),
            resources.GetString("m_SphereRefBox.Items5"),
            resources.GetString("m_SphereRefBox.Items6"),
            resources.GetString("m_SphereRefBox.Items7")});
            this.m_SphereRefBox.Name = "m_SphereRefBox";
            this.toolTip1.SetToolTip(this.m_SphereRefBox, resources.GetString("m_SphereRefBox.ToolTip"));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // m_ASISBattCheckBox
            // 
            resources.ApplyResources(this.m_ASISBattCheckBox, "m_ASISBattCheckBox");
            this.m_ASISBattCheckBox.Name = "m_ASISBattCheckBox";
            this.toolTip1.SetToolTip(this.m_ASISBattCheckBox, resources.GetString("m_ASISBattCheckBox.ToolTip"));
            this.m_ASISBattCheckBox.UseVisualStyleBackColor = true;
            this.m_ASISBattCheckBox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            // 
            // m_AnalysisLoopChk
            // 
            resources.ApplyResources(this.m_AnalysisLoopChk, "m_AnalysisLoopChk");
            this.m_AnalysisLoopChk.Name = "m_AnalysisLoopChk";
            this.toolTip1.SetToolTip(this.m_AnalysisLoopChk, resources.GetString("m_AnalysisLoopChk.ToolTip"));
            this.m_AnalysisLoopChk.UseVisualStyleBackColor = true;
            // 
            // m_AsisBoxValue
            // 
            this.m_AsisBoxValue.CheckOnClick = true;
            this.m_AsisBoxValue.FormattingEnabled = true;
            this.m_AsisBoxValue.Items.AddRange(new object[] {
            resources.GetString("m_AsisBoxValue.Items")});
            resources.ApplyResources(this.m_AsisBoxValue, "m_AsisBoxValue");
            this.m_AsisBoxValue.Name = "m_AsisBoxValue";
            this.toolTip1.SetToolTip(this.m_AsisBoxValue, resources.GetString("m_AsisBoxValue.ToolTip"));
            // 
            // m_AsisBoxSignal
            // 
            this.m_AsisBoxSignal.CheckOnClick = true;
            this.m_AsisBoxSignal.FormattingEnabled = true;
            this.m_AsisBoxSignal.Items.AddRange(new object[] {
            resources.GetString("m_AsisBoxSignal.Items"),
            resources.GetString("m_AsisBoxSignal.Items1")});
            resources.ApplyResources(this.m_AsisBoxSignal, "m_AsisBoxSignal");
            this.m_AsisBoxSignal.Name = "m_AsisBoxSignal";
            this.toolTip1.SetToolTip(this.m_AsisBoxSignal, resources.GetString("m_AsisBoxSignal.ToolTip"));
            // 
            // m_AsisBoxData
            // 
            this.m_AsisBoxData.CheckOnClick = true;
            this.m_AsisBoxData.FormattingEnabled = true;
            this.m_AsisBoxData.Items.AddRange(new object[] {
            resources.GetString("m_AsisBoxData.Items")});
            resources.ApplyResources(this.m_AsisBoxData, "m_AsisBoxData");
            this.m_AsisBoxData.Name = "m_AsisBoxData";
            this.toolTip1.SetToolTip(this.m_AsisBoxData, resources.GetString("m_AsisBoxData.ToolTip"));
            // 
            // m_AsisBoxType
            // 
            this.m_AsisBoxType.CheckOnClick = true;
            resources.ApplyResources(this.m_AsisBoxType, "m_AsisBoxType");
            this.m_AsisBoxType.FormattingEnabled = true;
            this.m_AsisBoxType.Items.AddRange(new object[] {
            resources.GetString("m_AsisBoxType.Items"),
            resources.GetString("m_AsisBoxType.Items1"),
            resources.GetString("m_AsisBoxType.Items2"),
            resources.GetString("m_AsisBoxType.Items3"),
            resources.GetString("m_AsisBoxType.Items4")});
            this.m_AsisBoxType.Name = "m_AsisBoxType";
            this.toolTip1.SetToolTip(this.m_AsisBoxType, resources.GetString("m_AsisBoxType.ToolTip"));
            this.m_AsisBoxType.SelectedIndexChanged += new System.EventHandler(this.m_AsisBoxType_SelectedIndexChanged);
            // 
            // m_AnalysisBtn
            // 
            resources.ApplyResources(this.m_AnalysisBtn, "m_AnalysisBtn");
            this.m_AnalysisBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_AnalysisBtn.Name = "m_AnalysisBtn";
            this.toolTip1.SetToolTip(this.m_AnalysisBtn, resources.GetString("m_AnalysisBtn.ToolTip"));
            this.m_AnalysisBtn.UseVisualStyleBackColor = false;
            this.m_AnalysisBtn.Click += new System.EventHandler(this.m_AnalysisBtn_Click);
            // 
            // m_AsisCombinedBox
            // 
            resources.ApplyResources(this.m_AsisCombinedBox, "m_AsisCombinedBox");
            this.m_AsisCombinedBox.Name = "m_AsisCombinedBox";
            this.toolTip1.SetToolTip(this.m_AsisCombinedBox, resources.GetString("m_AsisCombinedBox.ToolTip"));
            this.m_AsisCombinedBox.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // m_LinTestBtn
            // 
            this.m_LinTestBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_LinTestBtn, "m_LinTestBtn");
            this.m_LinTestBtn.Name = "m_LinTestBtn";
            this.toolTip1.SetToolTip(this.m_LinTestBtn, resources.GetString("m_LinTestBtn.ToolTip"));
            this.m_LinTestBtn.UseVisualStyleBackColor = false;
            this.m_LinTestBtn.Click += new System.EventHandler(this.m_LintestBtn_Click);
            // 
            // testprogressbarlbl
            // 
            resources.ApplyResources(this.testprogressbarlbl, "testprogressbarlbl");
            this.testprogressbarlbl.Name = "testprogressbarlbl";
            // 
            // m_testProgressBar1
            // 
            resources.ApplyResources(this.m_testProgressBar1, "m_testProgressBar1");
            this.m_testProgressBar1.Name = "m_testProgressBar1";
            this.m_testProgressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // m_C_namesTab
            // 
            this.m_C_namesTab.Controls.Add(this.m_ChannelsBox);
            resources.ApplyResources(this.m_C_namesTab, "m_C_namesTab");
            this.m_C_namesTab.Name = "m_C_namesTab";
            this.m_C_namesTab.UseVisualStyleBackColor = true;
            this.m_C_namesTab.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // m_ChannelsBox
            // 
            this.m_ChannelsBox.Controls.Add(this.mWriteSRCEEPROM_btn);
            this.m_ChannelsBox.Controls.Add(this.button11);
            this.m_ChannelsBox.Controls.Add(this.mPreset_LbL);
            this.m_ChannelsBox.Controls.Add(this.m_readCT7src_Btn);
            this.m_ChannelsBox.Controls.Add(this.m_LEDpreset_cBox);
            this.m_ChannelsBox.Controls.Add(this.mLEDChannel_btn);
            this.m_ChannelsBox.Controls.Add(this.mWriteLEDToCT7_btn);
            this.m_ChannelsBox.Controls.Add(this.m_ResetDataGridsBtn);
            this.m_ChannelsBox.Controls.Add(this.m_ApplyLEDlistBtn);
            this.m_ChannelsBox.Controls.Add(this.m_GetLEDlistBtn);
            this.m_ChannelsBox.Controls.Add(this.m_ChannelNameDGV);
            resources.ApplyResources(this.m_ChannelsBox, "m_ChannelsBox");
            this.m_ChannelsBox.Name = "m_ChannelsBox";
            this.m_ChannelsBox.TabStop = false;
            // 
            // mWriteSRCEEPROM_btn
            // 
            this.mWriteSRCEEPROM_btn.BackColor = System.Drawing.Color.Violet;
            resources.ApplyResources(this.mWriteSRCEEPROM_btn, "mWriteSRCEEPROM_btn");
            this.mWriteSRCEEPROM_btn.Name = "mWriteSRCEEPROM_btn";
            this.toolTip1.SetToolTip(this.mWriteSRCEEPROM_btn, resources.GetString("mWriteSRCEEPROM_btn.ToolTip"));
            this.mWriteSRCEEPROM_btn.UseVisualStyleBackColor = false;
            this.mWriteSRCEEPROM_btn.Click += new System.EventHandler(this.mWriteSRCEEPROM_btn_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // mPreset_LbL
            // 
            resources.ApplyResources(this.mPreset_LbL, "mPreset_LbL");
            this.mPreset_LbL.Name = "mPreset_LbL";
            // 
            // m_readCT7src_Btn
            // 
            this.m_readCT7src_Btn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_readCT7src_Btn, "m_readCT7src_Btn");
            this.m_readCT7src_Btn.Name = "m_readCT7src_Btn";
            this.m_readCT7src_Btn.UseVisualStyleBackColor = false;
            this.m_readCT7src_Btn.Click += new System.EventHandler(this.m_readCT7src_Btn_Click);
            // 
            // m_LEDpreset_cBox
            // 
            resources.ApplyResources(this.m_LEDpreset_cBox, "m_LEDpreset_cBox");
            this.m_LEDpreset_cBox.FormattingEnabled = true;
            this.m_LEDpreset_cBox.Items.AddRange(new object[] {
            resources.GetString("m_LEDpreset_cBox.Items"),
            resources.GetString("m_LEDpreset_cBox.Items1"),
            resources.GetString("m_LEDpreset_cBox.Items2"),
            resources.GetString("m_LEDpreset_cBox.Items3"),
            resources.GetString("m_LEDpreset_cBox.Items4"),
            resources.GetString("m_LEDpreset_cBox.Items5"),
            resources.GetString("m_LEDpreset_cBox.Items6"),
            resources.GetString("m_LEDpreset_cBox.Items7"),
            resources.GetString("m_LEDpreset_cBox.Items8"),
            resources.GetString("m_LEDpreset_cBox.Items9"),
            resources.GetString("m_LEDpreset_cBox.Items10"),
            resources.GetString("m_LEDpreset_cBox.Items11"),
            resources.GetString("m_LEDpreset_cBox.Items12"),
            resources.GetString("m_LEDpreset_cBox.Items13"),
            resources.GetString("m_LEDpreset_cBox.Items14"),
            resources.GetString("m_LEDpreset_cBox.Items15")});
            this.m_LEDpreset_cBox.Name = "m_LEDpreset_cBox";
            this.toolTip1.SetToolTip(this.m_LEDpreset_cBox, resources.GetString("m_LEDpreset_cBox.ToolTip"));
            this.m_LEDpreset_cBox.SelectedIndexChanged += new System.EventHandler(this.m_LEDpreset_cBox_SelectedIndexChanged);
            // 
            // mLEDChannel_btn
            // 
            this.mLEDChannel_btn.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.mLEDChannel_btn, "mLEDChannel_btn");
            this.mLEDChannel_btn.Name = "mLEDChannel_btn";
            this.mLEDChannel_btn.UseVisualStyleBackColor = false;
            this.mLEDChannel_btn.Click += new System.EventHandler(this.mLEDChannel_btn_Click);
            // 
            // mWriteLEDToCT7_btn
            // 
            this.mWriteLEDToCT7_btn.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.mWriteLEDToCT7_btn, "mWriteLEDToCT7_btn");
            this.mWriteLEDToCT7_btn.Name = "mWriteLEDToCT7_btn";
            this.mWriteLEDToCT7_btn.UseVisualStyleBackColor = false;
            this.mWriteLEDToCT7_btn.Click += new System.EventHandler(this.mWriteLEDToCT7_btn_Click);
            // 
            // m_ResetDataGridsBtn
            // 
            resources.ApplyResources(this.m_ResetDataGridsBtn, "m_ResetDataGridsBtn");
            this.m_ResetDataGridsBtn.Name = "m_ResetDataGridsBtn";
            this.m_ResetDataGridsBtn.UseVisualStyleBackColor = true;
            this.m_ResetDataGridsBtn.Click += new System.EventHandler(this.m_ResetDataGridsBtn_Click);
            // 
            // m_ApplyLEDlistBtn
            // 
            resources.ApplyResources(this.m_ApplyLEDlistBtn, "m_ApplyLEDlistBtn");
            this.m_ApplyLEDlistBtn.Name = "m_ApplyLEDlistBtn";
            this.m_ApplyLEDlistBtn.UseVisualStyleBackColor = true;
            this.m_ApplyLEDlistBtn.Click += new System.EventHandler(this.m_ApplyLEDlistBtn_Click);
            // 
            // m_GetLEDlistBtn
            // 
            resources.ApplyResources(this.m_GetLEDlistBtn, "m_GetLEDlistBtn");
            this.m_GetLEDlistBtn.Name = "m_GetLEDlistBtn";
            this.m_GetLEDlistBtn.UseVisualStyleBackColor = true;
            this.m_GetLEDlistBtn.Click += new System.EventHandler(this.m_GetLEDlistBtn_Click);
            // 
            // m_ChannelNameDGV
            // 
            this.m_ChannelNameDGV.AllowDrop = true;
            this.m_ChannelNameDGV.AllowUserToAddRows = false;
            this.m_ChannelNameDGV.AllowUserToDeleteRows = false;
            this.m_ChannelNameDGV.AllowUserToResizeColumns = false;
            this.m_ChannelNameDGV.AllowUserToResizeRows = false;
            this.m_ChannelNameDGV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_ChannelNameDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.m_ChannelNameDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_ChannelNameDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Channel,
            this.Current});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_ChannelNameDGV.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.m_ChannelNameDGV, "m_ChannelNameDGV");
            this.m_ChannelNameDGV.Name = "m_ChannelNameDGV";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_ChannelNameDGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.m_ChannelNameDGV.RowTemplate.Height = 24;
            this.toolTip1.SetToolTip(this.m_ChannelNameDGV, resources.GetString("m_ChannelNameDGV.ToolTip"));
            this.m_ChannelNameDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_ChannelNameDGV_CellEndEdit);
            this.m_ChannelNameDGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_ChannelNameDGV_CellEndEdit);
            // 
            // Index
            // 
            resources.ApplyResources(this.Index, "Index");
            this.Index.MaxInputLength = 2;
            this.Index.Name = "Index";
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Channel
            // 
            resources.ApplyResources(this.Channel, "Channel");
            this.Channel.MaxInputLength = 6;
            this.Channel.Name = "Channel";
            this.Channel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Current
            // 
            resources.ApplyResources(this.Current, "Current");
            this.Current.MaxInputLength = 3;
            this.Current.Name = "Current";
            this.Current.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_Control
            // 
            this.m_Control.Controls.Add(this.m_SpecialFunctionsCheckBox);
            this.m_Control.Controls.Add(this.m_GetSrcTempBtn);
            this.m_Control.Controls.Add(this.m_SrcTempLbl);
            this.m_Control.Controls.Add(this.m_BeepToggleBtn);
            this.m_Control.Controls.Add(this.m_BattChemLbl);
            this.m_Control.Controls.Add(this.m_GetCT7typeBtn);
            this.m_Control.Controls.Add(this.m_GetLEDTempBtn);
            this.m_Control.Controls.Add(this.m_LEDTempLbl);
            this.m_Control.Controls.Add(this.m_BattStateLbl);
            this.m_Control.Controls.Add(this.m_CalibDatesLbl);
            this.m_Control.Controls.Add(this.m_getCalibdates);
            this.m_Control.Controls.Add(this.m_CT7SystemVersions);
            this.m_Control.Controls.Add(this.m_CT7VerBtn);
            this.m_Control.Controls.Add(this.m_VLED_Lbl);
            this.m_Control.Controls.Add(this.m_testVAUX_Btn);
            this.m_Control.Controls.Add(this.m_BattVoltLbl);
            this.m_Control.Controls.Add(this.m_BattVoltBtn);
            this.m_Control.Controls.Add(this.m_LEDTemp2Lbl);
            this.m_Control.Controls.Add(this.m_GetLEDTemp2Btn);
            this.m_Control.Controls.Add(this.m_BeepBtn);
            this.m_Control.Controls.Add(this.mTimeBox);
            this.m_Control.Controls.Add(this.m_DSPVersionLbl2);
            this.m_Control.Controls.Add(this.m_DSPVersionLbl1);
            this.m_Control.Controls.Add(this.m_CT7TempNum);
            this.m_Control.Controls.Add(this.m_SleepBtn);
            this.m_Control.Controls.Add(this.m_GetCT7TempBtn);
            resources.ApplyResources(this.m_Control, "m_Control");
            this.m_Control.Name = "m_Control";
            this.m_Control.UseVisualStyleBackColor = true;
            this.m_Control.Click += new System.EventHandler(this.m_Control_Click);
            // 
            // m_SpecialFunctionsCheckBox
            // 
            resources.ApplyResources(this.m_SpecialFunctionsCheckBox, "m_SpecialFunctionsCheckBox");
            this.m_SpecialFunctionsCheckBox.Name = "m_SpecialFunctionsCheckBox";
            this.m_SpecialFunctionsCheckBox.UseVisualStyleBackColor = true;
            this.m_SpecialFunctionsCheckBox.CheckedChanged += new System.EventHandler(this.m_SpecialFunctionsCheckBox_CheckedChanged);
            // 
            // m_GetSrcTempBtn
            // 
            this.m_GetSrcTempBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_GetSrcTempBtn, "m_GetSrcTempBtn");
            this.m_GetSrcTempBtn.Name = "m_GetSrcTempBtn";
            this.toolTip1.SetToolTip(this.m_GetSrcTempBtn, resources.GetString("m_GetSrcTempBtn.ToolTip"));
            this.m_GetSrcTempBtn.UseVisualStyleBackColor = false;
            this.m_GetSrcTempBtn.Click += new System.EventHandler(this.m_GetSRCTempBtn_Click);
            // 
            // m_SrcTempLbl
            // 
            resources.ApplyResources(this.m_SrcTempLbl, "m_SrcTempLbl");
            this.m_SrcTempLbl.Name = "m_SrcTempLbl";
            // 
            // m_BeepToggleBtn
            // 
            this.m_BeepToggleBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_BeepToggleBtn, "m_BeepToggleBtn");
            this.m_BeepToggleBtn.Name = "m_BeepToggleBtn";
            this.toolTip1.SetToolTip(this.m_BeepToggleBtn, resources.GetString("m_BeepToggleBtn.ToolTip"));
            this.m_BeepToggleBtn.UseVisualStyleBackColor = false;
            this.m_BeepToggleBtn.Click += new System.EventHandler(this.m_BeepToggleBtn_Click);
            // 
            // m_BattChemLbl
            // 
            resources.ApplyResources(this.m_BattChemLbl, "m_BattChemLbl");
            this.m_BattChemLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BattChemLbl.Name = "m_BattChemLbl";
            // 
            // m_GetCT7typeBtn
            // 
            this.m_GetCT7typeBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_GetCT7typeBtn, "m_GetCT7typeBtn");
            this.m_GetCT7typeBtn.Name = "m_GetCT7typeBtn";
            this.toolTip1.SetToolTip(this.m_GetCT7typeBtn, resources.GetString("m_GetCT7typeBtn.ToolTip"));
            this.m_GetCT7typeBtn.UseVisualStyleBackColor = false;
            this.m_GetCT7typeBtn.Click += new System.EventHandler(this.m_GetCT7typeBtn_Click);
            // 
            // m_GetLEDTempBtn
            // 
            this.m_GetLEDTempBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_GetLEDTempBtn, "m_GetLEDTempBtn");
            this.m_GetLEDTempBtn.Name = "m_GetLEDTempBtn";
            this.toolTip1.SetToolTip(this.m_GetLEDTempBtn, resources.GetString("m_GetLEDTempBtn.ToolTip"));
            this.m_GetLEDTempBtn.UseVisualStyleBackColor = false;
            this.m_GetLEDTempBtn.Click += new System.EventHandler(this.m_GetLEDTempBtn_Click);
            // 
            // m_LEDTempLbl
            // 
            resources.ApplyResources(this.m_LEDTempLbl, "m_LEDTempLbl");
            this.m_LEDTempLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_LEDTempLbl.Name = "m_LEDTempLbl";
            // 
            // m_BattStateLbl
            // 
            resources.ApplyResources(this.m_BattStateLbl, "m_BattStateLbl");
            this.m_BattStateLbl.Name = "m_BattStateLbl";
            // 
            // m_CalibDatesLbl
            // 
            resources.ApplyResources(this.m_CalibDatesLbl, "m_CalibDatesLbl");
            this.m_CalibDatesLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_CalibDatesLbl.Name = "m_CalibDatesLbl";
            // 
            // m_getCalibdates
            // 
            this.m_getCalibdates.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_getCalibdates, "m_getCalibdates");
            this.m_getCalibdates.Name = "m_getCalibdates";
            this.toolTip1.SetToolTip(this.m_getCalibdates, resources.GetString("m_getCalibdates.ToolTip"));
            this.m_getCalibdates.UseVisualStyleBackColor = false;
            this.m_getCalibdates.Click += new System.EventHandler(this.m_getCalibdates_Click);
            // 
            // m_CT7SystemVersions
            // 
            resources.ApplyResources(this.m_CT7SystemVersions, "m_CT7SystemVersions");
            this.m_CT7SystemVersions.BackColor = System.Drawing.Color.Transparent;
            this.m_CT7SystemVersions.Name = "m_CT7SystemVersions";
            // 
            // m_CT7VerBtn
            // 
            this.m_CT7VerBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_CT7VerBtn, "m_CT7VerBtn");
            this.m_CT7VerBtn.Name = "m_CT7VerBtn";
            this.toolTip1.SetToolTip(this.m_CT7VerBtn, resources.GetString("m_CT7VerBtn.ToolTip"));
            this.m_CT7VerBtn.UseVisualStyleBackColor = false;
            this.m_CT7VerBtn.Click += new System.EventHandler(this.m_CT7VerBtn_Click);
            // 
            // m_VLED_Lbl
            // 
            resources.ApplyResources(this.m_VLED_Lbl, "m_VLED_Lbl");
            this.m_VLED_Lbl.BackColor = System.Drawing.Color.Transparent;
            this.m_VLED_Lbl.Name = "m_VLED_Lbl";
            // 
            // m_testVAUX_Btn
            // 
            resources.ApplyResources(this.m_testVAUX_Btn, "m_testVAUX_Btn");
            this.m_testVAUX_Btn.BackColor = System.Drawing.SystemColors.Control;
            this.m_testVAUX_Btn.Name = "m_testVAUX_Btn";
            this.m_testVAUX_Btn.UseVisualStyleBackColor = false;
            this.m_testVAUX_Btn.Click += new System.EventHandler(this.m_testVAUX_Btn_Click);
            // 
            // m_BattVoltLbl
            // 
            resources.ApplyResources(this.m_BattVoltLbl, "m_BattVoltLbl");
            this.m_BattVoltLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_BattVoltLbl.Name = "m_BattVoltLbl";
            // 
            // m_BattVoltBtn
            // 
            this.m_BattVoltBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_BattVoltBtn, "m_BattVoltBtn");
            this.m_BattVoltBtn.Name = "m_BattVoltBtn";
            this.toolTip1.SetToolTip(this.m_BattVoltBtn, resources.GetString("m_BattVoltBtn.ToolTip"));
            this.m_BattVoltBtn.UseVisualStyleBackColor = false;
            this.m_BattVoltBtn.Click += new System.EventHandler(this.m_BattVoltBtn_Click);
            // 
            // m_LEDTemp2Lbl
            // 
            resources.ApplyResources(this.m_LEDTemp2Lbl, "m_LEDTemp2Lbl");
            this.m_LEDTemp2Lbl.Name = "m_LEDTemp2Lbl";
            // 
            // m_GetLEDTemp2Btn
            // 
            this.m_GetLEDTemp2Btn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_GetLEDTemp2Btn, "m_GetLEDTemp2Btn");
            this.m_GetLEDTemp2Btn.Name = "m_GetLEDTemp2Btn";
            this.toolTip1.SetToolTip(this.m_GetLEDTemp2Btn, resources.GetString("m_GetLEDTemp2Btn.ToolTip"));
            this.m_GetLEDTemp2Btn.UseVisualStyleBackColor = false;
            this.m_GetLEDTemp2Btn.Click += new System.EventHandler(this.m_GetLEDTemp2Btn_Click);
            // 
            // m_BeepBtn
            // 
            this.m_BeepBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_BeepBtn, "m_BeepBtn");
            this.m_BeepBtn.Name = "m_BeepBtn";
            this.toolTip1.SetToolTip(this.m_BeepBtn, resources.GetString("m_BeepBtn.ToolTip"));
            this.m_BeepBtn.UseVisualStyleBackColor = false;
            this.m_BeepBtn.Click += new System.EventHandler(this.m_BeepBtn_Click);
            // 
            // mTimeBox
            // 
            this.mTimeBox.Controls.Add(this.mGetDS1307timeBtn);
            this.mTimeBox.Controls.Add(this.mTestBugTimeBtn);
            this.mTimeBox.Controls.Add(this.label19);
            this.mTimeBox.Controls.Add(this.label18);
            this.mTimeBox.Controls.Add(this.label17);
            this.mTimeBox.Controls.Add(this.label16);
            this.mTimeBox.Controls.Add(this.label15);
            this.mTimeBox.Controls.Add(this.label1);
            this.mTimeBox.Controls.Add(this.mGetCT7TimeBtn);
            this.mTimeBox.Controls.Add(this.m_TimeSecNum);
            this.mTimeBox.Controls.Add(this.m_TimeMinNum);
            this.mTimeBox.Controls.Add(this.m_TimeHourNum);
            this.mTimeBox.Controls.Add(this.m_TimeDayNum);
            this.mTimeBox.Controls.Add(this.m_TimeMonthNum);
            this.mTimeBox.Controls.Add(this.m_TimeYearNum);
            this.mTimeBox.Controls.Add(this.m_SetTime);
            resources.ApplyResources(this.mTimeBox, "mTimeBox");
            this.mTimeBox.Name = "mTimeBox";
            this.mTimeBox.TabStop = false;
            this.mTimeBox.Enter += new System.EventHandler(this.mTimeBox_Enter);
            // 
            // mGetDS1307timeBtn
            // 
            this.mGetDS1307timeBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mGetDS1307timeBtn, "mGetDS1307timeBtn");
            this.mGetDS1307timeBtn.Name = "mGetDS1307timeBtn";
            this.toolTip1.SetToolTip(this.mGetDS1307timeBtn, resources.GetString("mGetDS1307timeBtn.ToolTip"));
            this.mGetDS1307timeBtn.UseVisualStyleBackColor = false;
            this.mGetDS1307timeBtn.Click += new System.EventHandler(this.mGetDS1307timeBtn_Click);
            // 
            // mTestBugTimeBtn
            // 
            this.mTestBugTimeBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mTestBugTimeBtn, "mTestBugTimeBtn");
            this.mTestBugTimeBtn.Name = "mTestBugTimeBtn";
            this.toolTip1.SetToolTip(this.mTestBugTimeBtn, resources.GetString("mTestBugTimeBtn.ToolTip"));
            this.mTestBugTimeBtn.UseVisualStyleBackColor = false;
            this.mTestBugTimeBtn.Click += new System.EventHandler(this.mTestBugTimeBtn_Click);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mGetCT7TimeBtn
            // 
            this.mGetCT7TimeBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mGetCT7TimeBtn, "mGetCT7TimeBtn");
            this.mGetCT7TimeBtn.Name = "mGetCT7TimeBtn";
            this.toolTip1.SetToolTip(this.mGetCT7TimeBtn, resources.GetString("mGetCT7TimeBtn.ToolTip"));
            this.mGetCT7TimeBtn.UseVisualStyleBackColor = false;
            this.mGetCT7TimeBtn.Click += new System.EventHandler(this.mGetCT7TimeBtn_Click);
            // 
            // m_TimeSecNum
            // 
            resources.ApplyResources(this.m_TimeSecNum, "m_TimeSecNum");
            this.m_TimeSecNum.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.m_TimeSecNum.Name = "m_TimeSecNum";
            // 
            // m_TimeMinNum
            // 
            resources.ApplyResources(this.m_TimeMinNum, "m_TimeMinNum");
            this.m_TimeMinNum.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.m_TimeMinNum.Name = "m_TimeMinNum";
            // 
            // m_TimeHourNum
            // 
            resources.ApplyResources(this.m_TimeHourNum, "m_TimeHourNum");
            this.m_TimeHourNum.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.m_TimeHourNum.Name = "m_TimeHourNum";
            // 
            // m_TimeDayNum
            // 
            resources.ApplyResources(this.m_TimeDayNum, "m_TimeDayNum");
            this.m_TimeDayNum.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.m_TimeDayNum.Name = "m_TimeDayNum";
            // 
            // m_TimeMonthNum
            // 
            resources.ApplyResources(this.m_TimeMonthNum, "m_TimeMonthNum");
            this.m_TimeMonthNum.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.m_TimeMonthNum.Name = "m_TimeMonthNum";
            // 
            // m_TimeYearNum
            // 
            resources.ApplyResources(this.m_TimeYearNum, "m_TimeYearNum");
            this.m_TimeYearNum.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.m_TimeYearNum.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.m_TimeYearNum.Name = "m_TimeYearNum";
            this.m_TimeYearNum.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            // 
            // m_SetTime
            // 
            this.m_SetTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_SetTime, "m_SetTime");
            this.m_SetTime.Name = "m_SetTime";
            this.toolTip1.SetToolTip(this.m_SetTime, resources.GetString("m_SetTime.ToolTip"));
            this.m_SetTime.UseVisualStyleBackColor = false;
            this.m_SetTime.Click += new System.EventHandler(this.m_SetTime_Click);
            // 
            // m_DSPVersionLbl2
            // 
            resources.ApplyResources(this.m_DSPVersionLbl2, "m_DSPVersionLbl2");
            this.m_DSPVersionLbl2.BackColor = System.Drawing.Color.Transparent;
            this.m_DSPVersionLbl2.Name = "m_DSPVersionLbl2";
            this.m_DSPVersionLbl2.Click += new System.EventHandler(this.m_DSPVersionLbl2_Click);
            // 
            // m_DSPVersionLbl1
            // 
            resources.ApplyResources(this.m_DSPVersionLbl1, "m_DSPVersionLbl1");
            this.m_DSPVersionLbl1.BackColor = System.Drawing.Color.Transparent;
            this.m_DSPVersionLbl1.Name = "m_DSPVersionLbl1";
            // 
            // m_CT7TempNum
            // 
            resources.ApplyResources(this.m_CT7TempNum, "m_CT7TempNum");
            this.m_CT7TempNum.Name = "m_CT7TempNum";
            // 
            // m_SleepBtn
            // 
            this.m_SleepBtn.BackColor = System.Drawing.Color.DarkOrange;
            resources.ApplyResources(this.m_SleepBtn, "m_SleepBtn");
            this.m_SleepBtn.Name = "m_SleepBtn";
            this.toolTip1.SetToolTip(this.m_SleepBtn, resources.GetString("m_SleepBtn.ToolTip"));
            this.m_SleepBtn.UseVisualStyleBackColor = false;
            this.m_SleepBtn.Click += new System.EventHandler(this.m_SleepBtn_Click);
            // 
            // m_GetCT7TempBtn
            // 
            this.m_GetCT7TempBtn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_GetCT7TempBtn, "m_GetCT7TempBtn");
            this.m_GetCT7TempBtn.Name = "m_GetCT7TempBtn";
            this.toolTip1.SetToolTip(this.m_GetCT7TempBtn, resources.GetString("m_GetCT7TempBtn.ToolTip"));
            this.m_GetCT7TempBtn.UseVisualStyleBackColor = false;
            this.m_GetCT7TempBtn.Click += new System.EventHandler(this.m_GetDetTempBtn_Click);
            // 
            // m_SN
            // 
            this.m_SN.Controls.Add(this.label66);
            this.m_SN.Controls.Add(this.label65);
            this.m_SN.Controls.Add(this.m_SN0_4_num);
            this.m_SN.Controls.Add(this.m_SN0_3_num);
            this.m_SN.Controls.Add(this.m_SN0_2_num);
            this.m_SN.Controls.Add(this.m_SN0_1_num);
            this.m_SN.Controls.Add(this.m_SN1_4_num);
            this.m_SN.Controls.Add(this.m_SN1_3_num);
            this.m_SN.Controls.Add(this.m_NewSN_lbl);
            this.m_SN.Controls.Add(this.m_CurrentSN_lbl);
            this.m_SN.Controls.Add(this.m_ComposeSN_Btn);
            this.m_SN.Controls.Add(this.m_SN1_2_num);
            this.m_SN.Controls.Add(this.m_SN1_1_num);
            this.m_SN.Controls.Add(this.label64);
            this.m_SN.Controls.Add(this.label36);
            this.m_SN.Controls.Add(this.m_WriteSN_Btn);
            this.m_SN.Controls.Add(this.m_ReadSN_btn);
            resources.ApplyResources(this.m_SN, "m_SN");
            this.m_SN.Name = "m_SN";
            this.m_SN.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Name = "label66";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // m_SN0_4_num
            // 
            this.m_SN0_4_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_SN0_4_num, "m_SN0_4_num");
            this.m_SN0_4_num.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.m_SN0_4_num.Name = "m_SN0_4_num";
            this.m_SN0_4_num.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // m_SN0_3_num
            // 
            this.m_SN0_3_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_SN0_3_num, "m_SN0_3_num");
            this.m_SN0_3_num.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.m_SN0_3_num.Name = "m_SN0_3_num";
            this.m_SN0_3_num.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // m_SN0_2_num
            // 
            this.m_SN0_2_num.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.m_SN0_2_num, "m_SN0_2_num");
            this.m_SN0_2_num.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.m_SN0_2_num.Name = "m_SN0_2_num";
            // 
            // m_SN0_1_num
            // 
            this.m_SN0_1_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.m_SN0_1_num, "m_SN0_1_num");
            this.m_SN0_1_num.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.m_SN0_1_num.Name = "m_SN0_1_num";
        }
    }
}
