using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CT7
{
    /// <summary>
    /// The About panel that Console shows in its right-hand area: program version and build date,
    /// and the support web site and help file that Console keeps in the registry.
    /// </summary>
    public class About : UserControl
    {
        private Label m_TitleLbl;
        private Label m_VersionLbl;
        private Label m_HelpFileLbl;
        private LinkLabel m_SupportLink;

        public About()
        {
            m_TitleLbl = new Label();
            m_TitleLbl.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);
            m_TitleLbl.Text = "CT7 Console";
            m_TitleLbl.Location = new Point(20, 20);
            m_TitleLbl.AutoSize = true;

            m_VersionLbl = new Label();
            m_VersionLbl.Text = Console.CT7version + "   " + Console.CT7builtdate;
            m_VersionLbl.Location = new Point(20, 60);
            m_VersionLbl.AutoSize = true;

            m_SupportLink = new LinkLabel();
            m_SupportLink.Location = new Point(20, 90);
            m_SupportLink.AutoSize = true;
            m_SupportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(m_SupportLink_LinkClicked);

            m_HelpFileLbl = new Label();
            m_HelpFileLbl.Location = new Point(20, 120);
            m_HelpFileLbl.AutoSize = true;

            Controls.Add(m_TitleLbl);
            Controls.Add(m_VersionLbl);
            Controls.Add(m_SupportLink);
            Controls.Add(m_HelpFileLbl);
            VisibleChanged += new EventHandler(About_VisibleChanged);
        }

        /// <summary>
        /// Registry values are read each time the panel is shown, since the help entry may have
        /// stored another help file meanwhile.
        /// </summary>
        private void About_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            m_SupportLink.Text = (string)Registry.GetValue(Console.m_HKEY_CT7, "CT7SupportWWW", "");
            m_HelpFileLbl.Text = "Help: " + (string)Registry.GetValue(Console.m_HKEY_CT7, "CT7HelpFile", "");
        }

        private void m_SupportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(m_SupportLink.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(m_SupportLink.Text, Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
