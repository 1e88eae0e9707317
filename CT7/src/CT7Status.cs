/*
 * A window that sends six status queries to the instrument when it loads and lists each reply on
 * its own line in a read-only text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT7
{
    /// <summary>
    /// Shows the instrument's status: type, battery, supply and temperatures, as read on opening.
    /// </summary>
    public class CT7Status : Form
    {
        private TextBox m_StatusBox = new TextBox();

        public CT7Status()
        {
            Text = "CT7 Status";
            ClientSize = new Size(360, 220);
            m_StatusBox.Multiline = true;
            m_StatusBox.ReadOnly = true;
            m_StatusBox.Dock = DockStyle.Fill;
            Controls.Add(m_StatusBox);
            Load += CT7Status_Load;
        }

        private void CT7Status_Load(object sender, EventArgs e)
        {
            string reply;
            // Each query goes out with a trailing newline. A failed exchange shows "-" in place of
            // a reply, and trailing newlines are trimmed so each command stays on one line.
            foreach (string cmd in new string[] { "GCT7", "GBST", "VBAT", "TDET", "TLED", "TSRC" })
                m_StatusBox.AppendText(cmd + ": " + (Console.CT7SendReceive(false, cmd + "\n", out reply) ? reply.TrimEnd('\n') : "-") + Environment.NewLine);
        }
    }
}
