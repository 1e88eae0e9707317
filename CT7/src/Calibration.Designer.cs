namespace CT7
{
	partial class Calibration
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
			this.m_StartCalibration = new System.Windows.Forms.Button();
			this.m_Quitter = new System.Windows.Forms.Button();
			this.m_CalibrationProgressBar = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.m_CalibDGV = new System.Windows.Forms.DataGridView();
			this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Led6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label2 = new System.Windows.Forms.Label();
			this.m_MeasureProgressBar = new System.Windows.Forms.ProgressBar();
			this.m_StartDustCalibration = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.m_CalibDGV)).BeginInit();
			this.SuspendLayout();
			// 
			// m_StartCalibration
			// 
			this.m_StartCalibration.BackColor = System.Drawing.Color.FromArgb(180, 220, 180);
			resources.ApplyResources(this.m_StartCalibration, "m_StartCalibration");
			this.m_StartCalibration.Name = "m_StartCalibration";
			this.m_StartCalibration.UseVisualStyleBackColor = false;
			this.m_StartCalibration.Click += new System.EventHandler(this.m_StartCalibration_Click);
			// 
			// m_Quitter
			// 
			this.m_Quitter.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.m_Quitter, "m_Quitter");
			this.m_Quitter.Name = "m_Quitter";
			this.m_Quitter.UseVisualStyleBackColor = false;
			this.m_Quitter.Click += new System.EventHandler(this.m_Quitter_Click);
			// 
			// m_CalibrationProgressBar
			// 
			resources.ApplyResources(this.m_CalibrationProgressBar, "m_CalibrationProgressBar");
			this.m_CalibrationProgressBar.Name = "m_CalibrationProgressBar";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// m_CalibDGV
			// 
			this.m_CalibDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.m_CalibDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Index,
				this.Led0,
				this.Led1,
				this.Led2,
				this.Led3,
				this.Led4,
				this.Led5,
				this.Led6});
			resources.ApplyResources(this.m_CalibDGV, "m_CalibDGV");
			this.m_CalibDGV.Name = "m_CalibDGV";
			this.m_CalibDGV.RowTemplate.Height = 24;
			// 
			// Index
			// 
			resources.ApplyResources(this.Index, "Index");
			this.Index.Name = "Index";
			// 
			// Led0
			// 
			resources.ApplyResources(this.Led0, "Led0");
			this.Led0.Name = "Led0";
			// 
			// Led1
			// 
			resources.ApplyResources(this.Led1, "Led1");
			this.Led1.Name = "Led1";
			// 
			// Led2
			// 
			resources.ApplyResources(this.Led2, "Led2");
			this.Led2.Name = "Led2";
			// 
			// Led3
			// 
			resources.ApplyResources(this.Led3, "Led3");
			this.Led3.Name = "Led3";
			// 
			// Led4
			// 
			resources.ApplyResources(this.Led4, "Led4");
			this.Led4.Name = "Led4";
			// 
			// Led5
			// 
			resources.ApplyResources(this.Led5, "Led5");
			this.Led5.Name = "Led5";
			// 
			// Led6
			// 
			resources.ApplyResources(this.Led6, "Led6");
			this.Led6.Name = "Led6";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// m_MeasureProgressBar
			// 
			resources.ApplyResources(this.m_MeasureProgressBar, "m_MeasureProgressBar");
			this.m_MeasureProgressBar.Name = "m_MeasureProgressBar";
			// 
			// m_StartDustCalibration
			// 
			this.m_StartDustCalibration.BackColor = System.Drawing.Color.FromArgb(245, 220, 130);
			resources.ApplyResources(this.m_StartDustCalibration, "m_StartDustCalibration");
			this.m_StartDustCalibration.Name = "m_StartDustCalibration";
			this.m_StartDustCalibration.UseVisualStyleBackColor = false;
			this.m_StartDustCalibration.Click += new System.EventHandler(this.m_StartDustCalibration_Click);
			// 
			// Calibration
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_StartDustCalibration);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.m_MeasureProgressBar);
			this.Controls.Add(this.m_CalibDGV);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.m_CalibrationProgressBar);
			this.Controls.Add(this.m_Quitter);
			this.Controls.Add(this.m_StartCalibration);
			this.Name = "Calibration";
			((System.ComponentModel.ISupportInitialize)(this.m_CalibDGV)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.Button m_StartCalibration;
		private System.Windows.Forms.Button m_Quitter;
		private System.Windows.Forms.ProgressBar m_CalibrationProgressBar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridView m_CalibDGV;
		private System.Windows.Forms.DataGridViewTextBoxColumn Index;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led0;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Led6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ProgressBar m_MeasureProgressBar;
		private System.Windows.Forms.Button m_StartDustCalibration;
	}
}
