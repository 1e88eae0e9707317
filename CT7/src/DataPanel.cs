/*
 * A panel that keeps a grid of measure rows in step with one measure file. LoadMeasures turns the
 * records counted by the file header into rows of invariant-culture text, and SaveMeasures parses
 * every row back and rewrites the records from index 0 with a matching header. Grid cells are
 * addressed by the column names set in the constructor, so loading, saving and header renaming all
 * depend on those names. A date filter works in two steps: the Select date button opens the
 * DateSelector, and its hide event then hides the rows of other days.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CT7
{
    /// <summary>
    /// The data management panel that Console shows in its right-hand area. It holds the measure
    /// file (CT7MeasureFile): the measures of the file are shown one per row (date and time,
    /// configuration, temperature, reflection and diffusion value of each channel), rows can be
    /// added or edited and saved back to the file, another file can be opened, and the rows can be
    /// narrowed to one day picked with the DateSelector.
    /// </summary>
    public class DataPanel : UserControl
    {
        /// <summary>
        /// Dates are written in this format and read back with DateTime.Parse under the invariant
        /// culture. Because the format stops at seconds, a saved record keeps whole seconds only.
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        private CT7MeasureFile m_MeasureFile;
        /// <summary>
        /// True only between the Select date click and the selector's next hide, so rows are
        /// filtered for that hide alone.
        /// </summary>
        private bool m_DateSelecting = false;

        private Panel m_ButtonPanel;
        private Button m_OpenBtn;
        private Button m_SaveBtn;
        private Button m_DateBtn;
        private Button m_AllDatesBtn;
        private Label m_FileLbl;
        private DataGridView m_DataDGV;
        private DateSelector m_DateSelector;

        public DataPanel()
        {
            m_ButtonPanel = new Panel();
            m_ButtonPanel.Dock = DockStyle.Top;
            m_ButtonPanel.Height = 40;
            // The buttons sit side by side with 5 px gaps: 5+150=155 leads to 160, 160+120=280
            // leads to 285, and 285+100=385 leads to 390. The file label then starts at 490, just
            // after 390+90=480.
            m_OpenBtn = NewButton("Open measure file", 5, 150, m_OpenBtn_Click);
            m_SaveBtn = NewButton("Save measures", 160, 120, m_SaveBtn_Click);
            m_DateBtn = NewButton("Select date", 285, 100, m_DateBtn_Click);
            m_AllDatesBtn = NewButton("All dates", 390, 90, m_AllDatesBtn_Click);
            m_FileLbl = new Label();
            m_FileLbl.Location = new Point(490, 12);
            m_FileLbl.AutoSize = true;
            m_ButtonPanel.Controls.Add(m_FileLbl);

            m_DataDGV = new DataGridView();
            m_DataDGV.Dock = DockStyle.Fill;
            // Adding rows is allowed, which leaves a trailing new row. Every loop below skips that
            // row through IsNewRow.
            m_DataDGV.AllowUserToAddRows = true;
            m_DataDGV.Columns.Add("DateTime", "Date Time");
            m_DataDGV.Columns["DateTime"].Width = 140;
            m_DataDGV.Columns.Add("Config", "Cart");
            m_DataDGV.Columns.Add("Temp", "Temp");
            // The columns are named R0…, D0… by channel index. LoadMeasures, RowToMeasure and
            // ChannelNamesUpdate find cells by these names, and the header text starts as the
            // index until channel names are known.
            for (int i = 0; i < Console.NumberOfChannels; i++)
                m_DataDGV.Columns.Add("R" + i, "R " + i);
            for (int i = 0; i < Console.NumberOfChannels; i++)
                m_DataDGV.Columns.Add("D" + i, "D " + i);

            m_DateSelector = new DateSelector();
            m_DateSelector.Location = new Point(20, 50);
            m_DateSelector.Visible = false;
            m_DateSelector.VisibleChanged += new EventHandler(m_DateSelector_VisibleChanged);

            // The button panel is added last, so it is docked first and the filled grid takes the
            // space below it. The selector is brought to front last so it lies over the grid.
            Controls.Add(m_DateSelector);
            Controls.Add(m_DataDGV);
            Controls.Add(m_ButtonPanel);
            m_DataDGV.BringToFront();
            m_DateSelector.BringToFront();
            ChannelNamesUpdate();

            // The file remembered in the registry is opened without a dialog; its measures are
            // shown at once.
            m_MeasureFile = new CT7MeasureFile();
            // Rows are loaded only when the file reports OK; otherwise the grid starts empty.
            if (m_MeasureFile.Status == CT7MeasureFile.CT7MeasureFileStatus.OK)
                LoadMeasures();
        }

        private Button NewButton(string text, int x, int width, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Location = new Point(x, 7);
            b.Size = new Size(width, 26);
            b.Click += click;
            m_ButtonPanel.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Channel names can change on connection, so the column headers follow them.
        /// </summary>
        public void ConnectionChanged(bool Connected)
        {
            ChannelNamesUpdate();
        }

        private void ChannelNamesUpdate()
        {
            // With no channel names, the headers keep their index text. Otherwise ChannelNames
            // must hold at least NumberOfChannels entries.
            if (Console.ChannelNames == null) return;
            for (int i = 0; i < Console.NumberOfChannels; i++)
            {
                m_DataDGV.Columns["R" + i].HeaderText = "R " + Console.ChannelNames[i];
                m_DataDGV.Columns["D" + i].HeaderText = "D " + Console.ChannelNames[i];
            }
        }

        private void m_OpenBtn_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when Open succeeds; on failure the current rows stay.
            if (m_MeasureFile.Open(true))
                LoadMeasures();
        }

        private void m_SaveBtn_Click(object sender, EventArgs e)
        {
            // With no open file, Open(true) is tried first, and if it fails nothing is saved. Once
            // a file is open, the current rows are written to it, replacing its records.
            if (m_MeasureFile.Status != CT7MeasureFile.CT7MeasureFileStatus.OK && !m_MeasureFile.Open(true))
                return;
            SaveMeasures();
        }

        /// <summary>
        /// Shows the measures counted in the header, from its first index on.
        /// </summary>
        private void LoadMeasures()
        {
            m_DataDGV.Rows.Clear();
            St_MeasureFileHeader H = m_MeasureFile.Header;
            // Indices run from FirstIndex through FirstIndex+MeasureNumber-1; for example,
            // FirstIndex 3 and MeasureNumber 2 read records 3 and 4. MeasureNumber 0 leaves the
            // grid empty.
            for (long i = H.FirstIndex; i < H.FirstIndex + H.MeasureNumber; i++)
            {
                St_Measure M = m_MeasureFile[i];
                int r = m_DataDGV.Rows.Add();
                DataGridViewRow Row = m_DataDGV.Rows[r];
                // Records store DateTime ticks.
                Row.Cells["DateTime"].Value = new DateTime(M.DateTime).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                Row.Cells["Config"].Value = M.Config.ToString(CultureInfo.InvariantCulture);
                Row.Cells["Temp"].Value = M.Temperature.ToString(CultureInfo.InvariantCulture);
                for (int c = 0; c < Console.NumberOfChannels; c++)
                {
                    Row.Cells["R" + c].Value = M.R[c].ToString(CultureInfo.InvariantCulture);
                    Row.Cells["D" + c].Value = M.D[c].ToString(CultureInfo.InvariantCulture);
                }
            }
            m_FileLbl.Text = m_MeasureFile.MeasureFileName + "   " + H.CT7SerialNumber;
        }

        /// <summary>
        /// Writes every row (also those hidden by a date selection) as records 0, 1, … and sets
        /// the header to match. A row that does not parse stops the save before anything is
        /// written.
        /// </summary>
        private void SaveMeasures()
        {
            // Every row is parsed before any record or header is touched, so a bad row leaves the
            // file unchanged.
            List<St_Measure> Measures = new List<St_Measure>();
            foreach (DataGridViewRow Row in m_DataDGV.Rows)
            {
                if (Row.IsNewRow) continue;
                try
                {
                    Measures.Add(RowToMeasure(Row));
                }
                catch (Exception)
                {
                    // Row.Index is zero-based, so the message counts rows from 1.
                    MessageBox.Show("Row " + (Row.Index + 1) + ": bad value", Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            St_MeasureFileHeader H = m_MeasureFile.Header;
            // Both bounds are reset and then replaced by the first measure, so the loop finds the
            // true minimum and maximum. For example, ticks 50, 20, 80 give First 20 and Last 80.
            // With no rows both stay 0 and LastIndex becomes -1.
            H.FirstDateTime = 0L;
            H.LastDateTime = 0L;
            for (int i = 0; i < Measures.Count; i++)
            {
                m_MeasureFile[i] = Measures[i];
                if (i == 0 || Measures[i].DateTime < H.FirstDateTime) H.FirstDateTime = Measures[i].DateTime;
                if (i == 0 || Measures[i].DateTime > H.LastDateTime) H.LastDateTime = Measures[i].DateTime;
            }
            H.MeasureNumber = Measures.Count;
            H.FirstIndex = 0;
            H.LastIndex = Measures.Count - 1;
            // The instrument's serial number replaces the file's only while connected; otherwise
            // the stored one is kept.
            if (Console.CT7Connected) H.CT7SerialNumber = DeviceManagement.m_CT7Params.CT7Serial;
            // The edited header is assigned back through the Header property.
            m_MeasureFile.Header = H;
            m_FileLbl.Text = m_MeasureFile.MeasureFileName + "   " + H.CT7SerialNumber;
        }

        private static St_Measure RowToMeasure(DataGridViewRow Row)
        {
            St_Measure M = new St_Measure();
            // An empty or unparsable date throws, and SaveMeasures catches it. The other cells
            // become 0 only when null; an empty string or bad text throws in Convert.
            M.DateTime = DateTime.Parse(Convert.ToString(Row.Cells["DateTime"].Value), CultureInfo.InvariantCulture).Ticks;
            M.Config = Convert.ToInt32(Row.Cells["Config"].Value ?? 0, CultureInfo.InvariantCulture);
            M.Temperature = Convert.ToSingle(Row.Cells["Temp"].Value ?? 0, CultureInfo.InvariantCulture);
            M.R = new float[Console.NumberOfChannels];
            M.D = new float[Console.NumberOfChannels];
            for (int c = 0; c < Console.NumberOfChannels; c++)
            {
                M.R[c] = Convert.ToSingle(Row.Cells["R" + c].Value ?? 0, CultureInfo.InvariantCulture);
                M.D[c] = Convert.ToSingle(Row.Cells["D" + c].Value ?? 0, CultureInfo.InvariantCulture);
            }
            return M;
        }

        /// <summary>
        /// Opens the date selector on the days the rows span, at the last one.
        /// </summary>
        private void m_DateBtn_Click(object sender, EventArgs e)
        {
            // When no row has a readable date, both bounds stay today, so the selector offers only
            // today.
            DateTime First = DateTime.Today;
            DateTime Last = DateTime.Today;
            bool Any = false;
            foreach (DataGridViewRow Row in m_DataDGV.Rows)
            {
                DateTime d;
                if (Row.IsNewRow || !DateTime.TryParse(Convert.ToString(Row.Cells["DateTime"].Value), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    continue;
                if (!Any || d < First) First = d;
                if (!Any || d > Last) Last = d;
                Any = true;
            }
            // MaxDate is widened first, so the new MinDate is never set above the previous MaxDate
            // while the range changes.
            m_DateSelector.MaxDate = DateTimePicker.MaximumDateTime;
            m_DateSelector.MinDate = First.Date;
            m_DateSelector.MaxDate = Last.Date;
            m_DateSelector.SelectedDate = Last.Date;
            m_DateSelector.Title = "Measures of";
            m_DateSelecting = true;
            m_DateSelector.Visible = true;
            m_DateSelector.BringToFront();
        }

        /// <summary>
        /// The selector hides itself on Accept: only the rows of the chosen day stay visible.
        /// </summary>
        private void m_DateSelector_VisibleChanged(object sender, EventArgs e)
        {
            if (m_DateSelector.Visible || !m_DateSelecting) return;
            m_DateSelecting = false;
            DateTime Day = m_DateSelector.SelectedDate.Date;
            // The current cell is cleared so that no row being hidden holds it.
            m_DataDGV.CurrentCell = null;
            foreach (DataGridViewRow Row in m_DataDGV.Rows)
            {
                DateTime d;
                if (Row.IsNewRow) continue;
                // Rows whose date cannot be parsed are hidden too. The new row is never hidden
                // here.
                Row.Visible = DateTime.TryParse(Convert.ToString(Row.Cells["DateTime"].Value), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    && d.Date == Day;
            }
        }

        private void m_AllDatesBtn_Click(object sender, EventArgs e)
        {
            // This also shows rows hidden because their date could not be parsed.
            foreach (DataGridViewRow Row in m_DataDGV.Rows)
                Row.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The file is closed only when it reports OK, which covers both a failed open in the
            // constructor and a failed Open(true).
            if (disposing && m_MeasureFile.Status == CT7MeasureFile.CT7MeasureFileStatus.OK)
                m_MeasureFile.Close();
            base.Dispose(disposing);
        }
    }
}
