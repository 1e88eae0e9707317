/*
 * A small date picker made of a title, a month calendar and an accept button, which hides itself
 * when the button is clicked or when focus leaves the control. Its properties pass straight
 * through to the text box and the calendar, so the calendar itself holds the date limits and the
 * selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CT7
{
    public partial class DateSelector : UserControl
    {
        #region Members

        private string m_Title;

        public String Title
        {
            get { return m_TitleTb.Text; }
            set { m_TitleTb.Text = value; }
        }

        public DateTime MinDate
        {
            get { return m_DateCtrl.MinDate; }
            set { m_DateCtrl.MinDate = value; }
        }

        public DateTime MaxDate
        {
            get { return m_DateCtrl.MaxDate; }
            set { m_DateCtrl.MaxDate = value; }
        }

        public DateTime SelectedDate
        {
            get { return m_DateCtrl.SelectionStart; }
            // SetDate selects a single day, and the getter returns the start of that selection.
            set { m_DateCtrl.SetDate(value); }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public DateSelector()
        {
            InitializeComponent();
            m_Title = new string(' ',1);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Hides the control instead of disposing it, so the caller can still read SelectedDate
        /// afterwards; the Leave event is also wired to this handler.
        /// </summary>
        private void m_AcceptBtn_Click(object sender, EventArgs e)
        {
            Visible = false;
         }

        #endregion     

        // Clean up any resources being used.

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateSelector));
            this.m_DateCtrl = new System.Windows.Forms.MonthCalendar();
            this.m_TitleTb = new System.Windows.Forms.TextBox();
            this.m_AcceptBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_DateCtrl
            // 
            resources.ApplyResources(this.m_DateCtrl, "m_DateCtrl");
            this.m_DateCtrl.Name = "m_DateCtrl";
            this.m_DateCtrl.ShowToday = false;
            // 
            // m_TitleTb
            // 
            this.m_TitleTb.BackColor = System.Drawing.Color.Silver;
            this.m_TitleTb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.m_TitleTb, "m_TitleTb");
            this.m_TitleTb.ForeColor = System.Drawing.Color.Black;
            this.m_TitleTb.Name = "m_TitleTb";
            // 
            // m_AcceptBtn
            // 
            this.m_AcceptBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.m_AcceptBtn, "m_AcceptBtn");
            this.m_AcceptBtn.Name = "m_AcceptBtn";
            this.m_AcceptBtn.UseVisualStyleBackColor = true;
            this.m_AcceptBtn.Click += new System.EventHandler(this.m_AcceptBtn_Click);
            // 
            // DateSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.m_AcceptBtn);
            this.Controls.Add(this.m_TitleTb);
            this.Controls.Add(this.m_DateCtrl);
            this.Name = "DateSelector";
            this.Leave += new System.EventHandler(this.m_AcceptBtn_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MonthCalendar m_DateCtrl;
        private TextBox m_TitleTb;
        private Button m_AcceptBtn;
    }
}
