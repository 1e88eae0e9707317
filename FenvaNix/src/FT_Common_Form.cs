/*
 * Base of the option pages (FT_PD_Form): helpers that set up a label or an editable control and lay
 * them out in a two-column table inside a panel that the main form hosts.
 */
using System;
using System.Windows.Forms;

namespace FenvaNix
{
    /// <summary>
    /// Holds the main form for derived pages, which build their panels with the helpers below.
    /// </summary>
    public class FT_Common_Form
    {
        protected FTDIreprogrammer form;

        public FT_Common_Form(FTDIreprogrammer p)
        {
            form = p;
        }

        protected void Label(Label l, string text)
        {
            l.Text = text;
            l.AutoSize = true;
        }

        protected void CheckBox(CheckBox c, EventHandler handler)
        {
            c.AutoSize = true;
            c.CheckedChanged += handler;
        }

        protected void ComboBox(ComboBox c, EventHandler handler)
        {
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.SelectedIndexChanged += handler;
        }

        /// <summary>
        /// keyPress is optional; null attaches no key filter.
        /// </summary>
        protected void TextBox(TextBox t, EventHandler handler, KeyPressEventHandler keyPress)
        {
            t.TextChanged += handler;
            if (keyPress != null)
                t.KeyPress += keyPress;
        }

        /// <summary>
        /// Suspends layout on both panel and table while rows are added. It must be paired with
        /// PanelEnd, in the order PanelStart, TableAdd and then PanelEnd.
        /// </summary>
        protected void PanelStart(Panel p, TableLayoutPanel tl, int columns)
        {
            p.Dock = DockStyle.Fill;
            tl.Dock = DockStyle.Fill;
            tl.ColumnCount = columns;
            tl.SuspendLayout();
            p.SuspendLayout();
        }

        /// <summary>
        /// Controls fill the table's cells in order, left to right, wrapping at the column count.
        /// </summary>
        protected void TableAdd(TableLayoutPanel tl, params Control[] controls)
        {
            foreach (Control c in controls)
                tl.Controls.Add(c);
        }

        /// <summary>
        /// Attaches the table only after it is filled, then resumes layout without forcing an
        /// immediate layout pass.
        /// </summary>
        protected void PanelEnd(Panel p, TableLayoutPanel tl)
        {
            p.Controls.Add(tl);
            tl.ResumeLayout(false);
            p.ResumeLayout(false);
        }
    }

    /// <summary>
    /// AutoSize is off so the docked table keeps its host's size and scrolls when its rows
    /// overflow.
    /// </summary>
    public class AutoScrollTableLayoutPanel : TableLayoutPanel
    {
        public AutoScrollTableLayoutPanel()
        {
            AutoScroll = true;
            AutoSize = false;
        }
    }
}
