namespace CT7
{
    partial class GraphPop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphPop));
            this.m_XmaxLbl = new System.Windows.Forms.Label();
            this.m_XminLbl = new System.Windows.Forms.Label();
            this.m_YminLbl = new System.Windows.Forms.Label();
            this.m_YmidLbl = new System.Windows.Forms.Label();
            this.m_YmaxLbl = new System.Windows.Forms.Label();
            this.m_XmaxNum = new System.Windows.Forms.NumericUpDown();
            this.m_XminNum = new System.Windows.Forms.NumericUpDown();
            this.m_YminNum = new System.Windows.Forms.NumericUpDown();
            this.m_YmaxNum = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.m_RefreshBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_plot2Lbl = new System.Windows.Forms.Label();
            this.m_plot1Lbl = new System.Windows.Forms.Label();
            this.m_XControlBox = new System.Windows.Forms.GroupBox();
            this.m_YControlBox = new System.Windows.Forms.GroupBox();
            this.m_200mA_Btn = new System.Windows.Forms.Button();
            this.m_20_Btn = new System.Windows.Forms.Button();
            this.m_10_Btn = new System.Windows.Forms.Button();
            this.m_5_Btn = new System.Windows.Forms.Button();
            this.m_1_Btn = new System.Windows.Forms.Button();
            this.m_32_Btn = new System.Windows.Forms.Button();
            this.m_label00 = new System.Windows.Forms.Label();
            this.m_label01 = new System.Windows.Forms.Label();
            this.m_label02 = new System.Windows.Forms.Label();
            this.m_label03 = new System.Windows.Forms.Label();
            this.m_label04 = new System.Windows.Forms.Label();
            this.m_label05 = new System.Windows.Forms.Label();
            this.m_label06 = new System.Windows.Forms.Label();
            this.m_label07 = new System.Windows.Forms.Label();
            this.m_40_Btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_XmaxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_XminNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_YminNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_YmaxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.m_XControlBox.SuspendLayout();
            this.m_YControlBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_XmaxLbl
            // 
            this.m_XmaxLbl.AutoSize = true;
            this.m_XmaxLbl.Location = new System.Drawing.Point(604, 386);
            this.m_XmaxLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_XmaxLbl.Name = "m_XmaxLbl";
            this.m_XmaxLbl.Size = new System.Drawing.Size(35, 13);
            this.m_XmaxLbl.TabIndex = 30;
            this.m_XmaxLbl.Text = "label1";
            this.m_XmaxLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_XminLbl
            // 
            this.m_XminLbl.AutoSize = true;
            this.m_XminLbl.Location = new System.Drawing.Point(99, 386);
            this.m_XminLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_XminLbl.Name = "m_XminLbl";
            this.m_XminLbl.Size = new System.Drawing.Size(35, 13);
            this.m_XminLbl.TabIndex = 29;
            this.m_XminLbl.Text = "label1";
            // 
            // m_YminLbl
            // 
            this.m_YminLbl.AutoSize = true;
            this.m_YminLbl.Location = new System.Drawing.Point(54, 361);
            this.m_YminLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_YminLbl.Name = "m_YminLbl";
            this.m_YminLbl.Size = new System.Drawing.Size(35, 13);
            this.m_YminLbl.TabIndex = 28;
            this.m_YminLbl.Text = "label1";
            this.m_YminLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_YmidLbl
            // 
            this.m_YmidLbl.AutoSize = true;
            this.m_YmidLbl.Location = new System.Drawing.Point(54, 194);
            this.m_YmidLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_YmidLbl.Name = "m_YmidLbl";
            this.m_YmidLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_YmidLbl.Size = new System.Drawing.Size(35, 13);
            this.m_YmidLbl.TabIndex = 27;
            this.m_YmidLbl.Text = "label1";
            this.m_YmidLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_YmaxLbl
            // 
            this.m_YmaxLbl.AutoSize = true;
            this.m_YmaxLbl.Location = new System.Drawing.Point(54, 33);
            this.m_YmaxLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_YmaxLbl.Name = "m_YmaxLbl";
            this.m_YmaxLbl.Size = new System.Drawing.Size(35, 13);
            this.m_YmaxLbl.TabIndex = 26;
            this.m_YmaxLbl.Text = "label1";
            this.m_YmaxLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_XmaxNum
            // 
            this.m_XmaxNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_XmaxNum.Location = new System.Drawing.Point(166, 13);
            this.m_XmaxNum.Margin = new System.Windows.Forms.Padding(2);
            this.m_XmaxNum.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.m_XmaxNum.Name = "m_XmaxNum";
            this.m_XmaxNum.Size = new System.Drawing.Size(49, 20);
            this.m_XmaxNum.TabIndex = 25;
            this.m_XmaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_XmaxNum.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_XmaxNum.ValueChanged += new System.EventHandler(this.m_XmaxNum_ValueChanged);
            // 
            // m_XminNum
            // 
            this.m_XminNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_XminNum.Location = new System.Drawing.Point(166, 35);
            this.m_XminNum.Margin = new System.Windows.Forms.Padding(2);
            this.m_XminNum.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.m_XminNum.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            this.m_XminNum.Name = "m_XminNum";
            this.m_XminNum.Size = new System.Drawing.Size(49, 20);
            this.m_XminNum.TabIndex = 24;
            this.m_XminNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_XminNum.ValueChanged += new System.EventHandler(this.m_XminNum_ValueChanged);
            // 
            // m_YminNum
            // 
            this.m_YminNum.Location = new System.Drawing.Point(46, 35);
            this.m_YminNum.Margin = new System.Windows.Forms.Padding(2);
            this.m_YminNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_YminNum.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_YminNum.Name = "m_YminNum";
            this.m_YminNum.Size = new System.Drawing.Size(65, 20);
            this.m_YminNum.TabIndex = 23;
            this.m_YminNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_YminNum.Value = new decimal(new int[] {
            40000,
            0,
            0,
            -2147483648});
            this.m_YminNum.ValueChanged += new System.EventHandler(this.m_YminNum_ValueChanged);
            // 
            // m_YmaxNum
            // 
            this.m_YmaxNum.Location = new System.Drawing.Point(46, 13);
            this.m_YmaxNum.Margin = new System.Windows.Forms.Padding(2);
            this.m_YmaxNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.m_YmaxNum.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.m_YmaxNum.Name = "m_YmaxNum";
            this.m_YmaxNum.Size = new System.Drawing.Size(65, 20);
            this.m_YmaxNum.TabIndex = 22;
            this.m_YmaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_YmaxNum.Value = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.m_YmaxNum.ValueChanged += new System.EventHandler(this.m_YmaxNum_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(99, 33);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(540, 341);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.AutoSize = true;
            this.m_TitleLbl.Location = new System.Drawing.Point(285, 7);
            this.m_TitleLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(55, 13);
            this.m_TitleLbl.TabIndex = 31;
            this.m_TitleLbl.Text = "m_TitleLbl";
            this.m_TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_RefreshBtn
            // 
            this.m_RefreshBtn.Location = new System.Drawing.Point(324, 434);
            this.m_RefreshBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_RefreshBtn.Name = "m_RefreshBtn";
            this.m_RefreshBtn.Size = new System.Drawing.Size(56, 19);
            this.m_RefreshBtn.TabIndex = 32;
            this.m_RefreshBtn.Text = "Refresh";
            this.m_RefreshBtn.UseVisualStyleBackColor = true;
            this.m_RefreshBtn.Visible = false;
            this.m_RefreshBtn.Click += new System.EventHandler(this.m_RefreshBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Y max";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Y min";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 15);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "X max";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 37);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "X min";
            // 
            // m_plot2Lbl
            // 
            this.m_plot2Lbl.AutoSize = true;
            this.m_plot2Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_plot2Lbl.ForeColor = System.Drawing.Color.Red;
            this.m_plot2Lbl.Location = new System.Drawing.Point(0, 63);
            this.m_plot2Lbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_plot2Lbl.Name = "m_plot2Lbl";
            this.m_plot2Lbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_plot2Lbl.Size = new System.Drawing.Size(83, 17);
            this.m_plot2Lbl.TabIndex = 38;
            this.m_plot2Lbl.Text = "Reference";
            this.m_plot2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_plot1Lbl
            // 
            this.m_plot1Lbl.AutoSize = true;
            this.m_plot1Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_plot1Lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.m_plot1Lbl.Location = new System.Drawing.Point(0, 80);
            this.m_plot1Lbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_plot1Lbl.Name = "m_plot1Lbl";
            this.m_plot1Lbl.Size = new System.Drawing.Size(53, 17);
            this.m_plot1Lbl.TabIndex = 39;
            this.m_plot1Lbl.Text = "Signal";
            this.m_plot1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_XControlBox
            // 
            this.m_XControlBox.Controls.Add(this.label4);
            this.m_XControlBox.Controls.Add(this.label3);
            this.m_XControlBox.Controls.Add(this.m_XmaxNum);
            this.m_XControlBox.Controls.Add(this.m_XminNum);
            this.m_XControlBox.Location = new System.Drawing.Point(418, 403);
            this.m_XControlBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_XControlBox.Name = "m_XControlBox";
            this.m_XControlBox.Padding = new System.Windows.Forms.Padding(2);
            this.m_XControlBox.Size = new System.Drawing.Size(226, 67);
            this.m_XControlBox.TabIndex = 40;
            this.m_XControlBox.TabStop = false;
            // 
            // m_YControlBox
            // 
            this.m_YControlBox.Controls.Add(this.m_40_Btn);
            this.m_YControlBox.Controls.Add(this.m_200mA_Btn);
            this.m_YControlBox.Controls.Add(this.m_20_Btn);
            this.m_YControlBox.Controls.Add(this.m_10_Btn);
            this.m_YControlBox.Controls.Add(this.m_5_Btn);
            this.m_YControlBox.Controls.Add(this.m_1_Btn);
            this.m_YControlBox.Controls.Add(this.m_32_Btn);
            this.m_YControlBox.Controls.Add(this.label2);
            this.m_YControlBox.Controls.Add(this.label1);
            this.m_YControlBox.Controls.Add(this.m_YminNum);
            this.m_YControlBox.Controls.Add(this.m_YmaxNum);
            this.m_YControlBox.Location = new System.Drawing.Point(10, 403);
            this.m_YControlBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_YControlBox.Name = "m_YControlBox";
            this.m_YControlBox.Padding = new System.Windows.Forms.Padding(2);
            this.m_YControlBox.Size = new System.Drawing.Size(277, 67);
            this.m_YControlBox.TabIndex = 41;
            this.m_YControlBox.TabStop = false;
            // 
            // m_200mA_Btn
            // 
            this.m_200mA_Btn.Location = new System.Drawing.Point(126, 13);
            this.m_200mA_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_200mA_Btn.Name = "m_200mA_Btn";
            this.m_200mA_Btn.Size = new System.Drawing.Size(46, 19);
            this.m_200mA_Btn.TabIndex = 47;
            this.m_200mA_Btn.Text = "0..200 ";
            this.m_200mA_Btn.UseVisualStyleBackColor = true;
            this.m_200mA_Btn.Click += new System.EventHandler(this.m_200mA_Btn_Click);
            // 
            // m_20_Btn
            // 
            this.m_20_Btn.Location = new System.Drawing.Point(163, 35);
            this.m_20_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_20_Btn.Name = "m_20_Btn";
            this.m_20_Btn.Size = new System.Drawing.Size(34, 19);
            this.m_20_Btn.TabIndex = 46;
            this.m_20_Btn.Text = "20k";
            this.m_20_Btn.UseVisualStyleBackColor = true;
            this.m_20_Btn.Click += new System.EventHandler(this.m_20_Btn_Click);
            // 
            // m_10_Btn
            // 
            this.m_10_Btn.Location = new System.Drawing.Point(126, 35);
            this.m_10_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_10_Btn.Name = "m_10_Btn";
            this.m_10_Btn.Size = new System.Drawing.Size(34, 19);
            this.m_10_Btn.TabIndex = 45;
            this.m_10_Btn.Text = "10k";
            this.m_10_Btn.UseVisualStyleBackColor = true;
            this.m_10_Btn.Click += new System.EventHandler(this.m_10_Btn_Click);
            // 
            // m_5_Btn
            // 
            this.m_5_Btn.Location = new System.Drawing.Point(226, 13);
            this.m_5_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_5_Btn.Name = "m_5_Btn";
            this.m_5_Btn.Size = new System.Drawing.Size(46, 19);
            this.m_5_Btn.TabIndex = 44;
            this.m_5_Btn.Text = "±5 k";
            this.m_5_Btn.UseVisualStyleBackColor = true;
            this.m_5_Btn.Click += new System.EventHandler(this.m_5_Btn_Click);
            // 
            // m_1_Btn
            // 
            this.m_1_Btn.Location = new System.Drawing.Point(176, 13);
            this.m_1_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_1_Btn.Name = "m_1_Btn";
            this.m_1_Btn.Size = new System.Drawing.Size(46, 19);
            this.m_1_Btn.TabIndex = 43;
            this.m_1_Btn.Text = "±1 k";
            this.m_1_Btn.UseVisualStyleBackColor = true;
            this.m_1_Btn.Click += new System.EventHandler(this.m_1_Btn_Click);
            // 
            // m_32_Btn
            // 
            this.m_32_Btn.Location = new System.Drawing.Point(200, 35);
            this.m_32_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_32_Btn.Name = "m_32_Btn";
            this.m_32_Btn.Size = new System.Drawing.Size(34, 19);
            this.m_32_Btn.TabIndex = 42;
            this.m_32_Btn.Text = "32k";
            this.m_32_Btn.UseVisualStyleBackColor = true;
            this.m_32_Btn.Click += new System.EventHandler(this.m_32_Btn_Click);
            // 
            // m_label00
            // 
            this.m_label00.AutoSize = true;
            this.m_label00.Location = new System.Drawing.Point(7, 106);
            this.m_label00.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label00.Name = "m_label00";
            this.m_label00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label00.Size = new System.Drawing.Size(41, 13);
            this.m_label00.TabIndex = 42;
            this.m_label00.Text = "label00";
            this.m_label00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label00.Visible = false;
            // 
            // m_label01
            // 
            this.m_label01.AutoSize = true;
            this.m_label01.Location = new System.Drawing.Point(7, 120);
            this.m_label01.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label01.Name = "m_label01";
            this.m_label01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label01.Size = new System.Drawing.Size(41, 13);
            this.m_label01.TabIndex = 43;
            this.m_label01.Text = "label01";
            this.m_label01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label01.Visible = false;
            // 
            // m_label02
            // 
            this.m_label02.AutoSize = true;
            this.m_label02.Location = new System.Drawing.Point(7, 134);
            this.m_label02.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label02.Name = "m_label02";
            this.m_label02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label02.Size = new System.Drawing.Size(41, 13);
            this.m_label02.TabIndex = 44;
            this.m_label02.Text = "label02";
            this.m_label02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label02.Visible = false;
            // 
            // m_label03
            // 
            this.m_label03.AutoSize = true;
            this.m_label03.Location = new System.Drawing.Point(7, 148);
            this.m_label03.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label03.Name = "m_label03";
            this.m_label03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label03.Size = new System.Drawing.Size(41, 13);
            this.m_label03.TabIndex = 45;
            this.m_label03.Text = "label03";
            this.m_label03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label03.Visible = false;
            // 
            // m_label04
            // 
            this.m_label04.AutoSize = true;
            this.m_label04.Location = new System.Drawing.Point(7, 162);
            this.m_label04.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label04.Name = "m_label04";
            this.m_label04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label04.Size = new System.Drawing.Size(41, 13);
            this.m_label04.TabIndex = 46;
            this.m_label04.Text = "label04";
            this.m_label04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label04.Visible = false;
            // 
            // m_label05
            // 
            this.m_label05.AutoSize = true;
            this.m_label05.Location = new System.Drawing.Point(7, 176);
            this.m_label05.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label05.Name = "m_label05";
            this.m_label05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label05.Size = new System.Drawing.Size(41, 13);
            this.m_label05.TabIndex = 47;
            this.m_label05.Text = "label05";
            this.m_label05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label05.Visible = false;
            // 
            // m_label06
            // 
            this.m_label06.AutoSize = true;
            this.m_label06.Location = new System.Drawing.Point(7, 190);
            this.m_label06.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label06.Name = "m_label06";
            this.m_label06.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label06.Size = new System.Drawing.Size(41, 13);
            this.m_label06.TabIndex = 48;
            this.m_label06.Text = "label06";
            this.m_label06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label06.Visible = false;
            // 
            // m_label07
            // 
            this.m_label07.AutoSize = true;
            this.m_label07.Location = new System.Drawing.Point(7, 204);
            this.m_label07.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_label07.Name = "m_label07";
            this.m_label07.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_label07.Size = new System.Drawing.Size(41, 13);
            this.m_label07.TabIndex = 49;
            this.m_label07.Text = "label07";
            this.m_label07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_label07.Visible = false;
            // 
            // m_40_Btn
            // 
            this.m_40_Btn.Location = new System.Drawing.Point(237, 35);
            this.m_40_Btn.Margin = new System.Windows.Forms.Padding(2);
            this.m_40_Btn.Name = "m_40_Btn";
            this.m_40_Btn.Size = new System.Drawing.Size(34, 19);
            this.m_40_Btn.TabIndex = 48;
            this.m_40_Btn.Text = "40k";
            this.m_40_Btn.UseVisualStyleBackColor = true;
            this.m_40_Btn.Click += new System.EventHandler(this.m_40_Btn_Click);
            // 
            // GraphPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 483);
            this.Controls.Add(this.m_label07);
            this.Controls.Add(this.m_label06);
            this.Controls.Add(this.m_label05);
            this.Controls.Add(this.m_label04);
            this.Controls.Add(this.m_label03);
            this.Controls.Add(this.m_label02);
            this.Controls.Add(this.m_label01);
            this.Controls.Add(this.m_label00);
            this.Controls.Add(this.m_YControlBox);
            this.Controls.Add(this.m_XControlBox);
            this.Controls.Add(this.m_plot1Lbl);
            this.Controls.Add(this.m_plot2Lbl);
            this.Controls.Add(this.m_RefreshBtn);
            this.Controls.Add(this.m_TitleLbl);
            this.Controls.Add(this.m_XmaxLbl);
            this.Controls.Add(this.m_XminLbl);
            this.Controls.Add(this.m_YminLbl);
            this.Controls.Add(this.m_YmidLbl);
            this.Controls.Add(this.m_YmaxLbl);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(674, 522);
            this.MinimumSize = new System.Drawing.Size(674, 522);
            this.Name = "GraphPop";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "GraphPop";
            this.Load += new System.EventHandler(this.GraphPop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_XmaxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_XminNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_YminNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_YmaxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.m_XControlBox.ResumeLayout(false);
            this.m_XControlBox.PerformLayout();
            this.m_YControlBox.ResumeLayout(false);
            this.m_YControlBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label m_XmaxLbl;
        private System.Windows.Forms.Label m_XminLbl;
        private System.Windows.Forms.Label m_YminLbl;
        private System.Windows.Forms.Label m_YmidLbl;
        private System.Windows.Forms.Label m_YmaxLbl;
        private System.Windows.Forms.NumericUpDown m_XmaxNum;
        private System.Windows.Forms.NumericUpDown m_XminNum;
        private System.Windows.Forms.NumericUpDown m_YminNum;
        private System.Windows.Forms.NumericUpDown m_YmaxNum;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.Button m_RefreshBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label m_plot2Lbl;
        private System.Windows.Forms.Label m_plot1Lbl;
        private System.Windows.Forms.GroupBox m_XControlBox;
        private System.Windows.Forms.GroupBox m_YControlBox;
        private System.Windows.Forms.Button m_32_Btn;
        private System.Windows.Forms.Label m_label00;
        private System.Windows.Forms.Label m_label01;
        private System.Windows.Forms.Label m_label02;
        private System.Windows.Forms.Label m_label03;
        private System.Windows.Forms.Label m_label04;
        private System.Windows.Forms.Label m_label05;
        private System.Windows.Forms.Label m_label06;
        private System.Windows.Forms.Label m_label07;
        private System.Windows.Forms.Button m_1_Btn;
        private System.Windows.Forms.Button m_10_Btn;
        private System.Windows.Forms.Button m_5_Btn;
        private System.Windows.Forms.Button m_20_Btn;
        private System.Windows.Forms.Button m_200mA_Btn;
        private System.Windows.Forms.Button m_40_Btn;
    }
}
