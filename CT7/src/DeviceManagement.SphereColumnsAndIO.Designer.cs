using System.Windows.Forms.DataVisualization.Charting;
namespace CT7
{
    partial class DeviceManagement
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CT7.DeviceManagement));
            this.m_LEDonSelectBox.Items.AddRange(new object[] {
            resources.GetString("m_LEDonSelectBox.Items"),
            resources.GetString("m_LEDonSelectBox.Items1"),
            resources.GetString("m_LEDonSelectBox.Items2"),
            resources.GetString("m_LEDonSelectBox.Items3"),
            resources.GetString("m_LEDonSelectBox.Items4"),
            resources.GetString("m_LEDonSelectBox.Items5"),
            resources.GetString("m_LEDonSelectBox.Items6"),
            resources.GetString("m_LEDonSelectBox.Items7")});
            resources.ApplyResources(this.m_LEDonSelectBox, "m_LEDonSelectBox");
            this.m_LEDonSelectBox.Name = "m_LEDonSelectBox";
            this.toolTip1.SetToolTip(this.m_LEDonSelectBox, resources.GetString("m_LEDonSelectBox.ToolTip"));
            resources.ApplyResources(this.m_ChargerStateCBox, "m_ChargerStateCBox");
            this.m_ChargerStateCBox.Checked = true;
            this.m_ChargerStateCBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_ChargerStateCBox.Name = "m_ChargerStateCBox";
            this.toolTip1.SetToolTip(this.m_ChargerStateCBox, resources.GetString("m_ChargerStateCBox.ToolTip"));
            this.m_ChargerStateCBox.UseVisualStyleBackColor = true;
            this.m_ChargerStateCBox.CheckedChanged += new System.EventHandler(this.m_ChargerStateCBox_CheckedChanged);
            resources.ApplyResources(this.m_VauxAutoCBx, "m_VauxAutoCBx");
            this.m_VauxAutoCBx.Name = "m_VauxAutoCBx";
            this.toolTip1.SetToolTip(this.m_VauxAutoCBx, resources.GetString("m_VauxAutoCBx.ToolTip"));
            this.m_VauxAutoCBx.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_VAuxBtn, "m_VAuxBtn");
            this.m_VAuxBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_VAuxBtn.Name = "m_VAuxBtn";
            this.m_VAuxBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_VAuxBtn, resources.GetString("m_VAuxBtn.ToolTip"));
            this.m_VAuxBtn.UseVisualStyleBackColor = false;
            this.m_VAuxBtn.Click += new System.EventHandler(this.m_VAuxBtn_Click);
            resources.ApplyResources(this.m_VAuxDisplayLbl, "m_VAuxDisplayLbl");
            this.m_VAuxDisplayLbl.Name = "m_VAuxDisplayLbl";
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            resources.ApplyResources(this.m_IO16LiveChBox, "m_IO16LiveChBox");
            this.m_IO16LiveChBox.Name = "m_IO16LiveChBox";
            this.toolTip1.SetToolTip(this.m_IO16LiveChBox, resources.GetString("m_IO16LiveChBox.ToolTip"));
            this.m_IO16LiveChBox.UseVisualStyleBackColor = true;
            this.m_IO16LiveChBox.CheckedChanged += new System.EventHandler(this.m_IO16LiveChBox_CheckedChanged);
            resources.ApplyResources(this.m_IO16SendBtn, "m_IO16SendBtn");
            this.m_IO16SendBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IO16SendBtn.Name = "m_IO16SendBtn";
            this.m_IO16SendBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_IO16SendBtn, resources.GetString("m_IO16SendBtn.ToolTip"));
            this.m_IO16SendBtn.UseVisualStyleBackColor = false;
            this.m_IO16SendBtn.Click += new System.EventHandler(this.m_IO16SendBtn_Click);
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.m_IO16ListBox.CheckOnClick = true;
            this.m_IO16ListBox.FormattingEnabled = true;
            this.m_IO16ListBox.Items.AddRange(new object[] {
            resources.GetString("m_IO16ListBox.Items"),
            resources.GetString("m_IO16ListBox.Items1"),
            resources.GetString("m_IO16ListBox.Items2"),
            resources.GetString("m_IO16ListBox.Items3"),
            resources.GetString("m_IO16ListBox.Items4"),
            resources.GetString("m_IO16ListBox.Items5"),
            resources.GetString("m_IO16ListBox.Items6"),
            resources.GetString("m_IO16ListBox.Items7"),
            resources.GetString("m_IO16ListBox.Items8"),
            resources.GetString("m_IO16ListBox.Items9"),
            resources.GetString("m_IO16ListBox.Items10"),
            resources.GetString("m_IO16ListBox.Items11"),
            resources.GetString("m_IO16ListBox.Items12"),
            resources.GetString("m_IO16ListBox.Items13"),
            resources.GetString("m_IO16ListBox.Items14"),
            resources.GetString("m_IO16ListBox.Items15")});
            resources.ApplyResources(this.m_IO16ListBox, "m_IO16ListBox");
            this.m_IO16ListBox.Name = "m_IO16ListBox";
            this.toolTip1.SetToolTip(this.m_IO16ListBox, resources.GetString("m_IO16ListBox.ToolTip"));
            this.m_IO16ListBox.SelectedIndexChanged += new System.EventHandler(this.m_IO16ListBox_SelectedIndexChanged);
            this.m_External.Controls.Add(this.m_CT7_AUX_V_Chbox);
            this.m_External.Controls.Add(this.m_ExternalDataGrp);
            this.m_External.Controls.Add(this.label7);
            this.m_External.Controls.Add(this.m_External_Battery_Chbox);
            this.m_External.Controls.Add(this.m_External_LED_T_Chbox);
            resources.ApplyResources(this.m_External, "m_External");
            this.m_External.Name = "m_External";
            this.toolTip1.SetToolTip(this.m_External, resources.GetString("m_External.ToolTip"));
            this.m_External.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_CT7_AUX_V_Chbox, "m_CT7_AUX_V_Chbox");
            this.m_CT7_AUX_V_Chbox.Checked = true;
            this.m_CT7_AUX_V_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_CT7_AUX_V_Chbox.Name = "m_CT7_AUX_V_Chbox";
            this.m_CT7_AUX_V_Chbox.UseVisualStyleBackColor = true;
            this.m_CT7_AUX_V_Chbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            this.m_ExternalDataGrp.Controls.Add(this.m_External_T_B_Chbox);
            this.m_ExternalDataGrp.Controls.Add(this.m_ExternalDataChkBox);
            this.m_ExternalDataGrp.Controls.Add(this.m_External_T_A_Chbox);
            this.m_ExternalDataGrp.Controls.Add(this.m_External_RH_Chbox);
            resources.ApplyResources(this.m_ExternalDataGrp, "m_ExternalDataGrp");
            this.m_ExternalDataGrp.Name = "m_ExternalDataGrp";
            this.m_ExternalDataGrp.TabStop = false;
            resources.ApplyResources(this.m_External_T_B_Chbox, "m_External_T_B_Chbox");
            this.m_External_T_B_Chbox.Checked = true;
            this.m_External_T_B_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_External_T_B_Chbox.Name = "m_External_T_B_Chbox";
            this.m_External_T_B_Chbox.UseVisualStyleBackColor = true;
            this.m_External_T_B_Chbox.CheckStateChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            resources.ApplyResources(this.m_ExternalDataChkBox, "m_ExternalDataChkBox");
            this.m_ExternalDataChkBox.Checked = true;
            this.m_ExternalDataChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_ExternalDataChkBox.Name = "m_ExternalDataChkBox";
            this.toolTip1.SetToolTip(this.m_ExternalDataChkBox, resources.GetString("m_ExternalDataChkBox.ToolTip"));
            this.m_ExternalDataChkBox.UseVisualStyleBackColor = true;
            this.m_ExternalDataChkBox.CheckedChanged += new System.EventHandler(this.m_ExternalDataChkBox_CheckedChanged);
            resources.ApplyResources(this.m_External_T_A_Chbox, "m_External_T_A_Chbox");
            this.m_External_T_A_Chbox.Checked = true;
            this.m_External_T_A_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_External_T_A_Chbox.Name = "m_External_T_A_Chbox";
            this.m_External_T_A_Chbox.UseVisualStyleBackColor = true;
            this.m_External_T_A_Chbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            resources.ApplyResources(this.m_External_RH_Chbox, "m_External_RH_Chbox");
            this.m_External_RH_Chbox.Checked = true;
            this.m_External_RH_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_External_RH_Chbox.Name = "m_External_RH_Chbox";
            this.m_External_RH_Chbox.UseVisualStyleBackColor = true;
            this.m_External_RH_Chbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.m_External_Battery_Chbox, "m_External_Battery_Chbox");
            this.m_External_Battery_Chbox.Checked = true;
            this.m_External_Battery_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_External_Battery_Chbox.Name = "m_External_Battery_Chbox";
            this.m_External_Battery_Chbox.UseVisualStyleBackColor = true;
            this.m_External_Battery_Chbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            resources.ApplyResources(this.m_External_LED_T_Chbox, "m_External_LED_T_Chbox");
            this.m_External_LED_T_Chbox.Checked = true;
            this.m_External_LED_T_Chbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_External_LED_T_Chbox.Name = "m_External_LED_T_Chbox";
            this.m_External_LED_T_Chbox.UseVisualStyleBackColor = true;
            this.m_External_LED_T_Chbox.CheckedChanged += new System.EventHandler(this.m_ASISBattCheckBox_CheckedChanged);
            this.m_GPIO.Controls.Add(this.m_GPIOBox);
            resources.ApplyResources(this.m_GPIO, "m_GPIO");
            this.m_GPIO.Name = "m_GPIO";
            this.m_GPIO.UseVisualStyleBackColor = true;
            this.m_GPIOBox.Controls.Add(this.m_GPIOREADBtn);
            this.m_GPIOBox.Controls.Add(this.m_GPIOSendBtn);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_17_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_17_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_16_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_16_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_15_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_15_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_14_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_14_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_13_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_13_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_12_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_12_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_11_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_11_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_10_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_10_S);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_05_R);
            this.m_GPIOBox.Controls.Add(this.m_GPIO_05_S);
            this.m_GPIOBox.Controls.Add(this.label10);
            this.m_GPIOBox.Controls.Add(this.label8);
            resources.ApplyResources(this.m_GPIOBox, "m_GPIOBox");
            this.m_GPIOBox.Name = "m_GPIOBox";
            this.m_GPIOBox.TabStop = false;
            resources.ApplyResources(this.m_GPIOREADBtn, "m_GPIOREADBtn");
            this.m_GPIOREADBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_GPIOREADBtn.Name = "m_GPIOREADBtn";
            this.m_GPIOREADBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_GPIOREADBtn, resources.GetString("m_GPIOREADBtn.ToolTip"));
            this.m_GPIOREADBtn.UseVisualStyleBackColor = false;
            this.m_GPIOREADBtn.Click += new System.EventHandler(this.m_GPIOREADBtn_Click);
            resources.ApplyResources(this.m_GPIOSendBtn, "m_GPIOSendBtn");
            this.m_GPIOSendBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_GPIOSendBtn.Name = "m_GPIOSendBtn";
            this.m_GPIOSendBtn.TabStop = false;
            this.toolTip1.SetToolTip(this.m_GPIOSendBtn, resources.GetString("m_GPIOSendBtn.ToolTip"));
            this.m_GPIOSendBtn.UseVisualStyleBackColor = false;
            this.m_GPIOSendBtn.Click += new System.EventHandler(this.m_GPIOSendBtn_Click);
            this.m_GPIO_17_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_17_R, "m_GPIO_17_R");
            this.m_GPIO_17_R.CausesValidation = false;
            this.m_GPIO_17_R.Name = "m_GPIO_17_R";
            this.m_GPIO_17_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_17_S, "m_GPIO_17_S");
            this.m_GPIO_17_S.Name = "m_GPIO_17_S";
            this.m_GPIO_17_S.UseVisualStyleBackColor = true;
            this.m_GPIO_16_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_16_R, "m_GPIO_16_R");
            this.m_GPIO_16_R.CausesValidation = false;
            this.m_GPIO_16_R.Name = "m_GPIO_16_R";
            this.m_GPIO_16_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_16_S, "m_GPIO_16_S");
            this.m_GPIO_16_S.Name = "m_GPIO_16_S";
            this.m_GPIO_16_S.UseVisualStyleBackColor = true;
            this.m_GPIO_15_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_15_R, "m_GPIO_15_R");
            this.m_GPIO_15_R.CausesValidation = false;
            this.m_GPIO_15_R.Name = "m_GPIO_15_R";
            this.m_GPIO_15_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_15_S, "m_GPIO_15_S");
            this.m_GPIO_15_S.Name = "m_GPIO_15_S";
            this.m_GPIO_15_S.UseVisualStyleBackColor = true;
            this.m_GPIO_14_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_14_R, "m_GPIO_14_R");
            this.m_GPIO_14_R.CausesValidation = false;
            this.m_GPIO_14_R.Name = "m_GPIO_14_R";
            this.m_GPIO_14_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_14_S, "m_GPIO_14_S");
            this.m_GPIO_14_S.Name = "m_GPIO_14_S";
            this.m_GPIO_14_S.UseVisualStyleBackColor = true;
            this.m_GPIO_13_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_13_R, "m_GPIO_13_R");
            this.m_GPIO_13_R.CausesValidation = false;
            this.m_GPIO_13_R.Name = "m_GPIO_13_R";
            this.m_GPIO_13_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_13_S, "m_GPIO_13_S");
            this.m_GPIO_13_S.Name = "m_GPIO_13_S";
            this.m_GPIO_13_S.UseVisualStyleBackColor = true;
            this.m_GPIO_12_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_12_R, "m_GPIO_12_R");
            this.m_GPIO_12_R.CausesValidation = false;
            this.m_GPIO_12_R.Name = "m_GPIO_12_R";
            this.m_GPIO_12_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_12_S, "m_GPIO_12_S");
            this.m_GPIO_12_S.Name = "m_GPIO_12_S";
            this.m_GPIO_12_S.UseVisualStyleBackColor = true;
            this.m_GPIO_11_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_11_R, "m_GPIO_11_R");
            this.m_GPIO_11_R.Name = "m_GPIO_11_R";
            this.m_GPIO_11_R.UseVisualStyleBackColor = true;
            this.m_GPIO_11_R.CheckedChanged += new System.EventHandler(this.m_GPIO_11_R_CheckedChanged);
            resources.ApplyResources(this.m_GPIO_11_S, "m_GPIO_11_S");
            this.m_GPIO_11_S.Name = "m_GPIO_11_S";
            this.m_GPIO_11_S.UseVisualStyleBackColor = true;
            this.m_GPIO_10_R.AutoCheck = false;
            resources.ApplyResources(this.m_GPIO_10_R, "m_GPIO_10_R");
            this.m_GPIO_10_R.CausesValidation = false;
            this.m_GPIO_10_R.Name = "m_GPIO_10_R";
            this.m_GPIO_10_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_10_S, "m_GPIO_10_S");
            this.m_GPIO_10_S.Name = "m_GPIO_10_S";
            this.m_GPIO_10_S.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_05_R, "m_GPIO_05_R");
            this.m_GPIO_05_R.Name = "m_GPIO_05_R";
            this.m_GPIO_05_R.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_GPIO_05_S, "m_GPIO_05_S");
            this.m_GPIO_05_S.Name = "m_GPIO_05_S";
            this.m_GPIO_05_S.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.I2C.Controls.Add(this.I2CgroupBox);
            resources.ApplyResources(this.I2C, "I2C");
            this.I2C.Name = "I2C";
            this.I2C.UseVisualStyleBackColor = true;
            this.I2CgroupBox.Controls.Add(this.m_I2CRead_N_box);
            this.I2CgroupBox.Controls.Add(this.m_RI2C_W2_Lbl);
            this.I2CgroupBox.Controls.Add(this.m_RI2C_W1_Lbl);
            this.I2CgroupBox.Controls.Add(this.m_RhLabel);
            this.I2CgroupBox.Controls.Add(this.m_ReadRhBtn);
            this.I2CgroupBox.Controls.Add(this.m_I2CReadAddressBox);
            this.I2CgroupBox.Controls.Add(this.label35);
            this.I2CgroupBox.Controls.Add(this.m_i2cManualAddr);
            this.I2CgroupBox.Controls.Add(this.m_useI2CpreBtn);
            this.I2CgroupBox.Controls.Add(this.label34);
            this.I2CgroupBox.Controls.Add(this.m_knownI2C_CBox);
            this.I2CgroupBox.Controls.Add(this.label33);
            this.I2CgroupBox.Controls.Add(this.label32);
            this.I2CgroupBox.Controls.Add(this.label31);
            this.I2CgroupBox.Controls.Add(this.m_I2Cword2Box);
            this.I2CgroupBox.Controls.Add(this.m_I2Cword1Box);
            this.I2CgroupBox.Controls.Add(this.m_I2CAddressBox);
            this.I2CgroupBox.Controls.Add(this.m_readI2CBtn);
            this.I2CgroupBox.Controls.Add(this.m_writeI2CBtn);
            resources.ApplyResources(this.I2CgroupBox, "I2CgroupBox");
            this.I2CgroupBox.Name = "I2CgroupBox";
            this.I2CgroupBox.TabStop = false;
            resources.ApplyResources(this.m_I2CRead_N_box, "m_I2CRead_N_box");
            this.m_I2CRead_N_box.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.m_I2CRead_N_box.Name = "m_I2CRead_N_box";
            this.m_I2CRead_N_box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.m_RI2C_W2_Lbl, "m_RI2C_W2_Lbl");
            this.m_RI2C_W2_Lbl.Name = "m_RI2C_W2_Lbl";
            resources.ApplyResources(this.m_RI2C_W1_Lbl, "m_RI2C_W1_Lbl");
            this.m_RI2C_W1_Lbl.Name = "m_RI2C_W1_Lbl";
            resources.ApplyResources(this.m_RhLabel, "m_RhLabel");
            this.m_RhLabel.Name = "m_RhLabel";
            this.m_ReadRhBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.m_ReadRhBtn, "m_ReadRhBtn");
            this.m_ReadRhBtn.Name = "m_ReadRhBtn";
            this.toolTip1.SetToolTip(this.m_ReadRhBtn, resources.GetString("m_ReadRhBtn.ToolTip"));
            this.m_ReadRhBtn.UseVisualStyleBackColor = false;
            this.m_ReadRhBtn.Click += new System.EventHandler(this.m_ReadRhBtn_Click);
            resources.ApplyResources(this.m_I2CReadAddressBox, "m_I2CReadAddressBox");
            this.m_I2CReadAddressBox.Name = "m_I2CReadAddressBox";
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            resources.ApplyResources(this.m_i2cManualAddr, "m_i2cManualAddr");
            this.m_i2cManualAddr.Name = "m_i2cManualAddr";
            this.m_useI2CpreBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.m_useI2CpreBtn, "m_useI2CpreBtn");
            this.m_useI2CpreBtn.Name = "m_useI2CpreBtn";
            this.toolTip1.SetToolTip(this.m_useI2CpreBtn, resources.GetString("m_useI2CpreBtn.ToolTip"));
            this.m_useI2CpreBtn.UseVisualStyleBackColor = false;
            this.m_useI2CpreBtn.Click += new System.EventHandler(this.m_useI2CpreBtn_Click);
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            this.m_knownI2C_CBox.FormattingEnabled = true;
            this.m_knownI2C_CBox.Items.AddRange(new object[] {
            resources.GetString("m_knownI2C_CBox.Items"),
            resources.GetString("m_knownI2C_CBox.Items1"),
            resources.GetString("m_knownI2C_CBox.Items2"),
            resources.GetString("m_knownI2C_CBox.Items3"),
            resources.GetString("m_knownI2C_CBox.Items4"),
            resources.GetString("m_knownI2C_CBox.Items5"),
            resources.GetString("m_knownI2C_CBox.Items6"),
            resources.GetString("m_knownI2C_CBox.Items7"),
            resources.GetString("m_knownI2C_CBox.Items8"),
            resources.GetString("m_knownI2C_CBox.Items9"),
            resources.GetString("m_knownI2C_CBox.Items10"),
            resources.GetString("m_knownI2C_CBox.Items11"),
            resources.GetString("m_knownI2C_CBox.Items12"),
            resources.GetString("m_knownI2C_CBox.Items13"),
            resources.GetString("m_knownI2C_CBox.Items14"),
            resources.GetString("m_knownI2C_CBox.Items15")});
            resources.ApplyResources(this.m_knownI2C_CBox, "m_knownI2C_CBox");
            this.m_knownI2C_CBox.Name = "m_knownI2C_CBox";
            this.toolTip1.SetToolTip(this.m_knownI2C_CBox, resources.GetString("m_knownI2C_CBox.ToolTip"));
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            resources.ApplyResources(this.m_I2Cword2Box, "m_I2Cword2Box");
            this.m_I2Cword2Box.Name = "m_I2Cword2Box";
            resources.ApplyResources(this.m_I2Cword1Box, "m_I2Cword1Box");
            this.m_I2Cword1Box.Name = "m_I2Cword1Box";
            resources.ApplyResources(this.m_I2CAddressBox, "m_I2CAddressBox");
            this.m_I2CAddressBox.Name = "m_I2CAddressBox";
            this.m_readI2CBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.m_readI2CBtn, "m_readI2CBtn");
            this.m_readI2CBtn.Name = "m_readI2CBtn";
            this.toolTip1.SetToolTip(this.m_readI2CBtn, resources.GetString("m_readI2CBtn.ToolTip"));
            this.m_readI2CBtn.UseVisualStyleBackColor = false;
            this.m_readI2CBtn.Click += new System.EventHandler(this.m_readI2CBtn_Click);
            this.m_writeI2CBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.m_writeI2CBtn, "m_writeI2CBtn");
            this.m_writeI2CBtn.Name = "m_writeI2CBtn";
            this.toolTip1.SetToolTip(this.m_writeI2CBtn, resources.GetString("m_writeI2CBtn.ToolTip"));
            this.m_writeI2CBtn.UseVisualStyleBackColor = false;
            this.m_writeI2CBtn.Click += new System.EventHandler(this.m_writeI2CBtn_Click);
            resources.ApplyResources(this.m_ColumnWrite_Box, "m_ColumnWrite_Box");
            this.m_ColumnWrite_Box.Controls.Add(this.m_FactInit_Btn);
            this.m_ColumnWrite_Box.Controls.Add(this.m_W_EEPROM_Btn);
            this.m_ColumnWrite_Box.Controls.Add(this.m_R_EEPROM_Btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button9);
            this.m_ColumnWrite_Box.Controls.Add(this.button5);
            this.m_ColumnWrite_Box.Controls.Add(this.button4);
            this.m_ColumnWrite_Box.Controls.Add(this.m_WDNO);
            this.m_ColumnWrite_Box.Controls.Add(this.m_IDS_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.label12);
            this.m_ColumnWrite_Box.Controls.Add(this.m_GDS_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button1);
            this.m_ColumnWrite_Box.Controls.Add(this.m_IDR_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button2);
            this.m_ColumnWrite_Box.Controls.Add(this.button18);
            this.m_ColumnWrite_Box.Controls.Add(this.m_GDR_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button3);
            this.m_ColumnWrite_Box.Controls.Add(this.m_IRS_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button6);
            this.m_ColumnWrite_Box.Controls.Add(this.button7);
            this.m_ColumnWrite_Box.Controls.Add(this.m_GRS_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.button10);
            this.m_ColumnWrite_Box.Controls.Add(this.button8);
            this.m_ColumnWrite_Box.Controls.Add(this.m_IRR_btn);
            this.m_ColumnWrite_Box.Controls.Add(this.m_GRR_btn);
            this.m_ColumnWrite_Box.Name = "m_ColumnWrite_Box";
            this.m_ColumnWrite_Box.TabStop = false;
            resources.ApplyResources(this.m_FactInit_Btn, "m_FactInit_Btn");
            this.m_FactInit_Btn.BackColor = System.Drawing.Color.LightSkyBlue;
            this.m_FactInit_Btn.Name = "m_FactInit_Btn";
            this.toolTip1.SetToolTip(this.m_FactInit_Btn, resources.GetString("m_FactInit_Btn.ToolTip"));
            this.m_FactInit_Btn.UseVisualStyleBackColor = false;
            this.m_FactInit_Btn.Click += new System.EventHandler(this.m_FactInit_Btn_Click);
            resources.ApplyResources(this.m_W_EEPROM_Btn, "m_W_EEPROM_Btn");
            this.m_W_EEPROM_Btn.BackColor = System.Drawing.Color.DarkOrange;
            this.m_W_EEPROM_Btn.Name = "m_W_EEPROM_Btn";
            this.toolTip1.SetToolTip(this.m_W_EEPROM_Btn, resources.GetString("m_W_EEPROM_Btn.ToolTip"));
            this.m_W_EEPROM_Btn.UseVisualStyleBackColor = false;
            this.m_W_EEPROM_Btn.Click += new System.EventHandler(this.m_W_EEPROM_Btn_Click);
            resources.ApplyResources(this.m_R_EEPROM_Btn, "m_R_EEPROM_Btn");
            this.m_R_EEPROM_Btn.BackColor = System.Drawing.Color.LightGreen;
            this.m_R_EEPROM_Btn.Name = "m_R_EEPROM_Btn";
            this.toolTip1.SetToolTip(this.m_R_EEPROM_Btn, resources.GetString("m_R_EEPROM_Btn.ToolTip"));
            this.m_R_EEPROM_Btn.UseVisualStyleBackColor = false;
            this.m_R_EEPROM_Btn.Click += new System.EventHandler(this.m_R_EEPROM_Btn_Click);
            resources.ApplyResources(this.button9, "button9");
            this.button9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            resources.ApplyResources(this.m_WDNO, "m_WDNO");
            this.m_WDNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_WDNO.Name = "m_WDNO";
            this.m_WDNO.UseVisualStyleBackColor = false;
            this.m_WDNO.Click += new System.EventHandler(this.m_WDNO_Click);
            resources.ApplyResources(this.m_IDS_btn, "m_IDS_btn");
            this.m_IDS_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IDS_btn.Name = "m_IDS_btn";
            this.m_IDS_btn.UseVisualStyleBackColor = false;
            this.m_IDS_btn.Click += new System.EventHandler(this.m_IDS_btn_Click_1);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.m_GDS_btn, "m_GDS_btn");
            this.m_GDS_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_GDS_btn.Name = "m_GDS_btn";
            this.m_GDS_btn.UseVisualStyleBackColor = false;
            this.m_GDS_btn.Click += new System.EventHandler(this.m_GDS_btn_Click_1);
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            resources.ApplyResources(this.m_IDR_btn, "m_IDR_btn");
            this.m_IDR_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IDR_btn.Name = "m_IDR_btn";
            this.m_IDR_btn.UseVisualStyleBackColor = false;
            this.m_IDR_btn.Click += new System.EventHandler(this.m_IDR_btn_Click_1);
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            resources.ApplyResources(this.button18, "button18");
            this.button18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button18.Name = "button18";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            resources.ApplyResources(this.m_GDR_btn, "m_GDR_btn");
            this.m_GDR_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_GDR_btn.Name = "m_GDR_btn";
            this.m_GDR_btn.UseVisualStyleBackColor = false;
            this.m_GDR_btn.Click += new System.EventHandler(this.m_GDR_btn_Click_1);
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            resources.ApplyResources(this.m_IRS_btn, "m_IRS_btn");
            this.m_IRS_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IRS_btn.Name = "m_IRS_btn";
            this.m_IRS_btn.UseVisualStyleBackColor = false;
            this.m_IRS_btn.Click += new System.EventHandler(this.m_IRS_btn_Click_1);
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            resources.ApplyResources(this.button7, "button7");
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            resources.ApplyResources(this.m_GRS_btn, "m_GRS_btn");
            this.m_GRS_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_GRS_btn.Name = "m_GRS_btn";
            this.m_GRS_btn.UseVisualStyleBackColor = false;
            this.m_GRS_btn.Click += new System.EventHandler(this.m_GRS_btn_Click_1);
            resources.ApplyResources(this.button10, "button10");
            this.button10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            resources.ApplyResources(this.button8, "button8");
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            resources.ApplyResources(this.m_IRR_btn, "m_IRR_btn");
            this.m_IRR_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_IRR_btn.Name = "m_IRR_btn";
            this.m_IRR_btn.UseVisualStyleBackColor = false;
            this.m_IRR_btn.Click += new System.EventHandler(this.m_IRR_btn_Click_1);
            resources.ApplyResources(this.m_GRR_btn, "m_GRR_btn");
            this.m_GRR_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_GRR_btn.Name = "m_GRR_btn";
            this.m_GRR_btn.UseVisualStyleBackColor = false;
            this.m_GRR_btn.Click += new System.EventHandler(this.m_GRR_btn_Click_1);
            resources.ApplyResources(this.m_StatusBtn, "m_StatusBtn");
            this.m_StatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StatusBtn.Name = "m_StatusBtn";
            this.toolTip1.SetToolTip(this.m_StatusBtn, resources.GetString("m_StatusBtn.ToolTip"));
            this.m_StatusBtn.UseVisualStyleBackColor = false;
            this.m_StatusBtn.Click += new System.EventHandler(this.m_StatusBtn_Click);
            resources.ApplyResources(this.m_LoadParamsBtn, "m_LoadParamsBtn");
            this.m_LoadParamsBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_LoadParamsBtn.Name = "m_LoadParamsBtn";
            this.toolTip1.SetToolTip(this.m_LoadParamsBtn, resources.GetString("m_LoadParamsBtn.ToolTip"));
            this.m_LoadParamsBtn.UseVisualStyleBackColor = false;
            this.m_LoadParamsBtn.Click += new System.EventHandler(this.m_LoadParamsBtn_Click);
            resources.ApplyResources(this.m_ModeUpdateOLED, "m_ModeUpdateOLED");
            this.m_ModeUpdateOLED.BackColor = System.Drawing.Color.Transparent;
            this.m_ModeUpdateOLED.Name = "m_ModeUpdateOLED";
            this.toolTip1.SetToolTip(this.m_ModeUpdateOLED, resources.GetString("m_ModeUpdateOLED.ToolTip"));
            this.m_ModeUpdateOLED.UseVisualStyleBackColor = false;
            this.m_ModeUpdateOLED.Click += new System.EventHandler(this.m_ModeUpdateOLED_Click);
            resources.ApplyResources(this.m_SaveConfigBtn, "m_SaveConfigBtn");
            this.m_SaveConfigBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_SaveConfigBtn.Name = "m_SaveConfigBtn";
            this.toolTip1.SetToolTip(this.m_SaveConfigBtn, resources.GetString("m_SaveConfigBtn.ToolTip"));
            this.m_SaveConfigBtn.UseVisualStyleBackColor = false;
            this.m_SaveConfigBtn.Click += new System.EventHandler(this.m_SaveConfigBtn_Click);
            resources.ApplyResources(this.m_OLEDUpdateBtn, "m_OLEDUpdateBtn");
            this.m_OLEDUpdateBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_OLEDUpdateBtn.Name = "m_OLEDUpdateBtn";
            this.toolTip1.SetToolTip(this.m_OLEDUpdateBtn, resources.GetString("m_OLEDUpdateBtn.ToolTip"));
            this.m_OLEDUpdateBtn.UseVisualStyleBackColor = false;
            this.m_OLEDUpdateBtn.Click += new System.EventHandler(this.m_OLEDUpdate_Click);
            resources.ApplyResources(this.m_DSPVerBtn, "m_DSPVerBtn");
            this.m_DSPVerBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_DSPVerBtn.Name = "m_DSPVerBtn";
            this.m_DSPVerBtn.UseVisualStyleBackColor = false;
            this.m_DSPVerBtn.Click += new System.EventHandler(this.m_DSPVerBtn_Click);
            resources.ApplyResources(this.m_CalibrationBtn, "m_CalibrationBtn");
            this.m_CalibrationBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_CalibrationBtn.Name = "m_CalibrationBtn";
            this.toolTip1.SetToolTip(this.m_CalibrationBtn, resources.GetString("m_CalibrationBtn.ToolTip"));
            this.m_CalibrationBtn.UseVisualStyleBackColor = false;
            this.m_CalibrationBtn.Click += new System.EventHandler(this.m_CalibrationBtn_Click);
            resources.ApplyResources(this.m_ProgressBar, "m_ProgressBar");
            this.m_ProgressBar.Name = "m_ProgressBar";
            resources.ApplyResources(this.m_ContinousGB, "m_ContinousGB");
            this.m_ContinousGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_ContinousGB.Controls.Add(this.CalOnFly2);
            this.m_ContinousGB.Controls.Add(this.m_LogToFileChkBox);
            this.m_ContinousGB.Controls.Add(this.CalOnFlyLabel);
            this.m_ContinousGB.Controls.Add(this.m_ContinousMeasureStopBtn);
            this.m_ContinousGB.Controls.Add(this.CalOnFly1);
            this.m_ContinousGB.Controls.Add(this.ExportFile);
            this.m_ContinousGB.Controls.Add(this.m_PeriodSelect);
            this.m_ContinousGB.Controls.Add(this.label2);
            this.m_ContinousGB.Controls.Add(this.m_ContinousMeasureBtn);
            this.m_ContinousGB.Name = "m_ContinousGB";
            this.m_ContinousGB.TabStop = false;
            this.m_ContinousGB.Enter += new System.EventHandler(this.m_ContinousGB_Enter);
            resources.ApplyResources(this.CalOnFly2, "CalOnFly2");
            this.CalOnFly2.Name = "CalOnFly2";
            this.CalOnFly2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.m_LogToFileChkBox, "m_LogToFileChkBox");
            this.m_LogToFileChkBox.Name = "m_LogToFileChkBox";
            this.m_LogToFileChkBox.UseVisualStyleBackColor = true;
            this.m_LogToFileChkBox.CheckedChanged += new System.EventHandler(this.m_LogToFileChkBox_CheckedChanged);
            resources.ApplyResources(this.CalOnFlyLabel, "CalOnFlyLabel");
            this.CalOnFlyLabel.Name = "CalOnFlyLabel";
            this.m_ContinousMeasureStopBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_ContinousMeasureStopBtn, "m_ContinousMeasureStopBtn");
            this.m_ContinousMeasureStopBtn.Name = "m_ContinousMeasureStopBtn";
            this.toolTip1.SetToolTip(this.m_ContinousMeasureStopBtn, resources.GetString("m_ContinousMeasureStopBtn.ToolTip"));
            this.m_ContinousMeasureStopBtn.UseVisualStyleBackColor = false;
            this.m_ContinousMeasureStopBtn.Click += new System.EventHandler(this.m_ContinousMeasureStopBtn_Click);
            resources.ApplyResources(this.CalOnFly1, "CalOnFly1");
            this.CalOnFly1.Name = "CalOnFly1";
            this.CalOnFly1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.ExportFile, "ExportFile");
            this.ExportFile.Name = "ExportFile";
            resources.ApplyResources(this.m_PeriodSelect, "m_PeriodSelect");
            this.m_PeriodSelect.FormattingEnabled = true;
            this.m_PeriodSelect.Items.AddRange(new object[] {
            resources.GetString("m_PeriodSelect.Items"),
            resources.GetString("m_PeriodSelect.Items1"),
            resources.GetString("m_PeriodSelect.Items2"),
            resources.GetString("m_PeriodSelect.Items3"),
            resources.GetString("m_PeriodSelect.Items4"),
            resources.GetString("m_PeriodSelect.Items5"),
            resources.GetString("m_PeriodSelect.Items6"),
            resources.GetString("m_PeriodSelect.Items7"),
            resources.GetString("m_PeriodSelect.Items8"),
            resources.GetString("m_PeriodSelect.Items9"),
            resources.GetString("m_PeriodSelect.Items10"),
            resources.GetString("m_PeriodSelect.Items11")});
            this.m_PeriodSelect.Name = "m_PeriodSelect";
            this.m_PeriodSelect.SelectedIndexChanged += new System.EventHandler(this.m_PeriodSelect_SelectedIndexChanged);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.m_ContinousMeasureBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_ContinousMeasureBtn, "m_ContinousMeasureBtn");
            this.m_ContinousMeasureBtn.Name = "m_ContinousMeasureBtn";
            this.toolTip1.SetToolTip(this.m_ContinousMeasureBtn, resources.GetString("m_ContinousMeasureBtn.ToolTip"));
            this.m_ContinousMeasureBtn.UseVisualStyleBackColor = false;
            this.m_ContinousMeasureBtn.Click += new System.EventHandler(this.m_ContinousMeasure_Click);
            resources.ApplyResources(this.m_UpdateCT7SoftBtn, "m_UpdateCT7SoftBtn");
            this.m_UpdateCT7SoftBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_UpdateCT7SoftBtn.Name = "m_UpdateCT7SoftBtn";
            this.toolTip1.SetToolTip(this.m_UpdateCT7SoftBtn, resources.GetString("m_UpdateCT7SoftBtn.ToolTip"));
            this.m_UpdateCT7SoftBtn.UseVisualStyleBackColor = false;
            this.m_UpdateCT7SoftBtn.Click += new System.EventHandler(this.m_UpdateCT7Soft_Click);
            resources.ApplyResources(this.m_SetParamsBtn, "m_SetParamsBtn");
            this.m_SetParamsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_SetParamsBtn.Name = "m_SetParamsBtn";
            this.toolTip1.SetToolTip(this.m_SetParamsBtn, resources.GetString("m_SetParamsBtn.ToolTip"));
            this.m_SetParamsBtn.UseVisualStyleBackColor = false;
            this.m_SetParamsBtn.Click += new System.EventHandler(this.SetParams_Click);
            resources.ApplyResources(this.m_MeasureBtn, "m_MeasureBtn");
            this.m_MeasureBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_MeasureBtn.Name = "m_MeasureBtn";
            this.toolTip1.SetToolTip(this.m_MeasureBtn, resources.GetString("m_MeasureBtn.ToolTip"));
            this.m_MeasureBtn.UseVisualStyleBackColor = false;
            this.m_MeasureBtn.Click += new System.EventHandler(this.m_Measure_Click);
            resources.ApplyResources(this.m_GetParamsBtn, "m_GetParamsBtn");
            this.m_GetParamsBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_GetParamsBtn.Name = "m_GetParamsBtn";
            this.toolTip1.SetToolTip(this.m_GetParamsBtn, resources.GetString("m_GetParamsBtn.ToolTip"));
            this.m_GetParamsBtn.UseVisualStyleBackColor = false;
            this.m_GetParamsBtn.Click += new System.EventHandler(this.GetParams_Click);
            resources.ApplyResources(this.m_FunctionsOnlyWhenConnected_Lbl, "m_FunctionsOnlyWhenConnected_Lbl");
            this.m_FunctionsOnlyWhenConnected_Lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.m_FunctionsOnlyWhenConnected_Lbl.Name = "m_FunctionsOnlyWhenConnected_Lbl";
            resources.ApplyResources(this.m_SpherePanel, "m_SpherePanel");
            this.m_SpherePanel.BackColor = System.Drawing.SystemColors.Control;
            this.m_SpherePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_SpherePanel.Controls.Add(this.m_ReloadChartsBtn);
            this.m_SpherePanel.Controls.Add(this.groupBox5);
            this.m_SpherePanel.Controls.Add(this.Title_label);
            this.m_SpherePanel.Controls.Add(this.m_SphereHelp);
            this.m_SpherePanel.Controls.Add(this.m_SphereHideChartsBtn);
            this.m_SpherePanel.Controls.Add(this.m_SphereDeleteChartsBtn);
            this.m_SpherePanel.Controls.Add(this.m_SphereCreateChartsBtn);
            this.m_SpherePanel.Controls.Add(this.label59);
            this.m_SpherePanel.Controls.Add(this.m_GraphListChkdBox);
            this.m_SpherePanel.Controls.Add(this.m_SphereUpdateListBtn);
            this.m_SpherePanel.Controls.Add(this.m_SphereShowChartsBtn);
            this.m_SpherePanel.Controls.Add(this.label58);
            this.m_SpherePanel.Controls.Add(this.label57);
            this.m_SpherePanel.Controls.Add(this.m_ChartListChkdBox);
            this.m_SpherePanel.Controls.Add(this.label56);
            this.m_SpherePanel.Controls.Add(this.label55);
            this.m_SpherePanel.Controls.Add(this.label54);
            this.m_SpherePanel.Controls.Add(this.label53);
            this.m_SpherePanel.Controls.Add(this.label52);
            this.m_SpherePanel.Controls.Add(this.label51);
            this.m_SpherePanel.Controls.Add(this.label50);
            this.m_SpherePanel.Controls.Add(this.label49);
            this.m_SpherePanel.Controls.Add(this.textBox7);
            this.m_SpherePanel.Controls.Add(this.textBox6);
            this.m_SpherePanel.Controls.Add(this.textBox5);
            this.m_SpherePanel.Controls.Add(this.textBox4);
            this.m_SpherePanel.Controls.Add(this.textBox3);
            this.m_SpherePanel.Controls.Add(this.textBox2);
            this.m_SpherePanel.Controls.Add(this.textBox1);
            this.m_SpherePanel.Controls.Add(this.textBox0);
            this.m_SpherePanel.Controls.Add(this.m_SphereDetNamesLbl);
            this.m_SpherePanel.Controls.Add(this.panel1);
            this.m_SpherePanel.Controls.Add(this.m_CalibrateSphereResetBtn);
            this.m_SpherePanel.Controls.Add(this.m_CalibrationStyleCBX);
            this.m_SpherePanel.Controls.Add(this.label_sphere02);
            this.m_SpherePanel.Controls.Add(this.m_loopActionCBX);
            this.m_SpherePanel.Controls.Add(this.label_sphere01);
            this.m_SpherePanel.Controls.Add(this.m_SpherePanelHideBtn);
            this.m_SpherePanel.Controls.Add(this.m_CalibrateSphereBtn);
            this.m_SpherePanel.Name = "m_SpherePanel";
            this.m_SpherePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_sphere_MouseMove);
            resources.ApplyResources(this.m_ReloadChartsBtn, "m_ReloadChartsBtn");
            this.m_ReloadChartsBtn.Name = "m_ReloadChartsBtn";
            this.toolTip1.SetToolTip(this.m_ReloadChartsBtn, resources.GetString("m_ReloadChartsBtn.ToolTip"));
            this.m_ReloadChartsBtn.UseVisualStyleBackColor = true;
            this.m_ReloadChartsBtn.Click += new System.EventHandler(this.m_ReloadChartsBtn_Click);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.ApplySphereChartsParams_Btn);
            this.groupBox5.Controls.Add(this.Ymin_numUpDown);
            this.groupBox5.Controls.Add(this.Ymax_numUpDown);
            this.groupBox5.Controls.Add(this.b_numUpDown);
            this.groupBox5.Controls.Add(this.a_numUpDown);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            resources.ApplyResources(this.ApplySphereChartsParams_Btn, "ApplySphereChartsParams_Btn");
            this.ApplySphereChartsParams_Btn.Name = "ApplySphereChartsParams_Btn";
            this.toolTip1.SetToolTip(this.ApplySphereChartsParams_Btn, resources.GetString("ApplySphereChartsParams_Btn.ToolTip"));
            this.ApplySphereChartsParams_Btn.UseVisualStyleBackColor = true;
            this.ApplySphereChartsParams_Btn.Click += new System.EventHandler(this.ApplySphereChartsParams_Btn_Click);
            this.Ymin_numUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Ymin_numUpDown, "Ymin_numUpDown");
            this.Ymin_numUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Ymin_numUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.Ymin_numUpDown.Name = "Ymin_numUpDown";
            this.Ymin_numUpDown.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Ymax_numUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.Ymax_numUpDown, "Ymax_numUpDown");
            this.Ymax_numUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Ymax_numUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.Ymax_numUpDown.Name = "Ymax_numUpDown";
            this.Ymax_numUpDown.Value = new decimal(new int[] {
            102,
            0,
            0,
            0});
            this.b_numUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.b_numUpDown, "b_numUpDown");
            this.b_numUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.b_numUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.b_numUpDown.Name = "b_numUpDown";
            this.b_numUpDown.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.a_numUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.a_numUpDown, "a_numUpDown");
            this.a_numUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.a_numUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.a_numUpDown.Name = "a_numUpDown";
            this.a_numUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            resources.ApplyResources(this.Title_label, "Title_label");
            this.Title_label.Name = "Title_label";
            resources.ApplyResources(this.m_SphereHelp, "m_SphereHelp");
            this.m_SphereHelp.Name = "m_SphereHelp";
            this.toolTip1.SetToolTip(this.m_SphereHelp, resources.GetString("m_SphereHelp.ToolTip"));
            this.m_SphereHelp.UseVisualStyleBackColor = true;
            this.m_SphereHelp.Click += new System.EventHandler(this.m_SphereHelp_Click);
            resources.ApplyResources(this.m_SphereHideChartsBtn, "m_SphereHideChartsBtn");
            this.m_SphereHideChartsBtn.Name = "m_SphereHideChartsBtn";
            this.toolTip1.SetToolTip(this.m_SphereHideChartsBtn, resources.GetString("m_SphereHideChartsBtn.ToolTip"));
            this.m_SphereHideChartsBtn.UseVisualStyleBackColor = true;
            this.m_SphereHideChartsBtn.Click += new System.EventHandler(this.m_SphereHideChartsBtn_Click);
            this.m_SphereDeleteChartsBtn.BackColor = System.Drawing.Color.PaleGoldenrod;
            resources.ApplyResources(this.m_SphereDeleteChartsBtn, "m_SphereDeleteChartsBtn");
            this.m_SphereDeleteChartsBtn.Name = "m_SphereDeleteChartsBtn";
            this.toolTip1.SetToolTip(this.m_SphereDeleteChartsBtn, resources.GetString("m_SphereDeleteChartsBtn.ToolTip"));
            this.m_SphereDeleteChartsBtn.UseVisualStyleBackColor = false;
            this.m_SphereDeleteChartsBtn.Click += new System.EventHandler(this.m_SphereDeleteChartsBtn_Click);
            resources.ApplyResources(this.m_SphereCreateChartsBtn, "m_SphereCreateChartsBtn");
            this.m_SphereCreateChartsBtn.Name = "m_SphereCreateChartsBtn";
            this.toolTip1.SetToolTip(this.m_SphereCreateChartsBtn, resources.GetString("m_SphereCreateChartsBtn.ToolTip"));
            this.m_SphereCreateChartsBtn.UseVisualStyleBackColor = true;
            this.m_SphereCreateChartsBtn.Click += new System.EventHandler(this.m_SphereCreateChartsBtn_Click);
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            this.m_GraphListChkdBox.FormattingEnabled = true;
            this.m_GraphListChkdBox.Items.AddRange(new object[] {
            resources.GetString("m_GraphListChkdBox.Items")});
        }
    }
}
