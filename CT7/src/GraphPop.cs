/*
 * Shows a pop-up chart window that draws through a SimpleGraph bound to pictureBox1, with axis
 * limits and legend texts held in the GProp struct. GRefresh copies GProp into the axis labels,
 * the four up-down boxes and the graph's Y range, then redraws. Changing a box, by hand or with a
 * preset button, runs a ValueChanged handler that writes the new limit back into GProp and calls
 * GRefresh again, until boxes and GProp hold the same values. GAddPoint and GAddNpoints pass
 * samples to the graph with a horizontal step derived from the X span.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT7
{
    public partial class GraphPop : Form
    {
        /// <summary>
        /// Each property only reads or writes its public backing field, so code here uses both
        /// forms on the same storage. Because GLabels is a struct and GProp is a field, writes
        /// through GProp change the form's own copy.
        /// </summary>
        public struct GLabels
        {
            public string m_Title;
            public int m_plotCount;
            public int m_dataCount;
            public double[] m_Ydata;
            public double m_Ymax;
            public double m_Ymid;
            public double m_Ymin;
            public double m_Xmax;
            public double m_Xmin;
            public double m_GraphXScale;
            public string m_GraphLabelRed;
            public string m_GraphLabelGreen;
            public bool m_GraphSmallLabelVisible;


            public string Title
            {
                get { return m_Title; }
                set { m_Title = value; }
            }

            public int plotCount
            {
                get { return m_plotCount; }
                set { m_plotCount = value; }
            }

            public int dataCount
            {
                get { return m_dataCount; }
                set { m_dataCount = value; }
            }

            public double[] Ydata
            {
                get { return m_Ydata; }
                set { m_Ydata = value; }
            }

            public double Ymax
            {
                get { return m_Ymax; }
                set { m_Ymax = value; }
            }

            public double Ymid
            {
                get { return m_Ymid; }
                set { m_Ymid = value; }
            }

            public double Ymin
            {
                get { return m_Ymin; }
                set { m_Ymin = value; }
            }

            public double Xmax
            {
                get { return m_Xmax; }
                set { m_Xmax = value; }
            }

            public double Xmin
            {
                get { return m_Xmin; }
                set { m_Xmin = value; }
            }

            public double GraphXScale {

                get { return m_GraphXScale; }
                set { m_GraphXScale = value; }
            }

            public string GraphLabelRed
            {

                get { return m_GraphLabelRed; }
                set { m_GraphLabelRed = value; } 

            }

            public string GraphLabelGreen
            {

                get { return m_GraphLabelGreen; }
                set { m_GraphLabelGreen = value; } 

            }

            public bool GraphSmallLabelVisible
            {

                get { return m_GraphSmallLabelVisible; }
                set { m_GraphSmallLabelVisible = value; } 

            }
        }

        public GLabels GProp;

        public double m_GraphScale = 100.0;

        //
        // instance on a new picture box ( temporary graph plotting )
        //
        private SimpleGraph m_simGraph;

        public GraphPop()
        {
            InitializeComponent();
            // The graph is sized to the picture box it draws into. GInit must follow so the X span
            // and time base are set before points are added.
            m_simGraph = new SimpleGraph(new Size(pictureBox1.Width , pictureBox1.Height), pictureBox1 );
            m_simGraph.Clear();
            GInit();

        }
        //
        //  redraw on max or min value changes
        //  2010 08 22
        private void m_YmaxNum_ValueChanged(object sender, EventArgs e)
        {

            double min, max;
            double tmin, tmax;
            tmin = Convert.ToDouble(m_YminNum.Value);
            tmax = Convert.ToDouble(m_YmaxNum.Value);

            // Sorts the two box values so that a reversed pair still gives a usable range.
            min = tmax < tmin ? tmax : tmin;
            max = tmax < tmin ? tmin : tmax;

            // Keeps the Y range at least 1 wide by raising max; the min box handler lowers min. Ymin
            // is left to that handler, since GRefresh sets this box before the min box.
            if( (max - min) < 1 )
                max = min + 1;

            // Only GProp.Ymax is written. GRefresh then pushes it back into the box, which re-runs
            // this handler until the value stops changing. Example with both GProp.Ymin and the
            // min box at 0: setting the max box to -50 gives max 0; the box then becomes 0, which
            // gives max 1; the box then becomes 1, matches, and no further event fires.
            GProp.Ymax = max;
            m_simGraph.YCordRangeMin  = min;
            m_simGraph.YCordRangeMax = max;
            GRefresh();
        }

        private void m_YminNum_ValueChanged(object sender, EventArgs e)
        {
            double min, max;
            double tmin, tmax;

            tmin = Convert.ToDouble(m_YminNum.Value);
            tmax = Convert.ToDouble(m_YmaxNum.Value);

            min = tmax < tmin ? tmax : tmin;
            max = tmax < tmin ? tmin : tmax;

            // Mirrors the max handler, but a gap under 1 lowers min instead. Both boxes at 500
            // give min 499.
            if( (max - min) < 1 )
                min = max - 1;

            GProp.Ymin = min;
            m_simGraph.YCordRangeMin = min;
            m_simGraph.YCordRangeMax = max;

            GRefresh();
        }


        private void m_XmaxNum_ValueChanged(object sender, EventArgs e)
        {
            double Imax, Imin;
            double Itemp, Idata;

            Itemp = Convert.ToDouble(m_XminNum.Value);
            Idata = Convert.ToDouble(m_XmaxNum.Value);

            // X limits are sorted the same way but get no minimum width, so equal boxes give an X
            // span of 0.
            Imin = Idata < Itemp ? Idata : Itemp;
            Imax = Idata < Itemp ? Itemp : Idata;


            GProp.Xmax = Imax;
            // GRefresh recomputes this span from GProp.Xmax and GProp.Xmin, so the value written
            // here is replaced right after.
            GProp.m_GraphXScale = Imax - Imin;

            GRefresh();

        }

        private void m_XminNum_ValueChanged(object sender, EventArgs e)
        {

            double Imax, Imin;
            double Itemp, Idata;
 
            Itemp = Convert.ToDouble(m_XminNum.Value);
            Idata = Convert.ToDouble(m_XmaxNum.Value);

            Imin = Idata < Itemp ? Idata : Itemp;
            Imax = Idata < Itemp ? Itemp : Idata;

            GProp.Xmin = Imin;
            GProp.m_GraphXScale = Imax - Imin;

            GRefresh();            
        }


        

        private void m_RefreshBtn_Click(object sender, EventArgs e)
        {
            GRefresh();

        }

        public void GAddPoint( double [] data)
        {
            // The last argument shrinks as the X span grows: Xmax 100 and Xmin 0 give 10.0 / 100 =
            // 0.1. This is the same call as GAddNpoints with n fixed at 2.
            m_simGraph.Chart(data, 2, 1, 10.0 / GProp.m_GraphXScale);	   
        }

        public void GAddNpoints(double[] data , int n)
        {
            m_simGraph.Chart(data, n, 1, 10.0 / GProp.m_GraphXScale);	   
        }

        /// <summary>
        /// Names and colours the eight per-LED labels on every call. m_label07 stays hidden
        /// whatever showlabels is, so at most seven appear.
        /// </summary>
        public void GlabelsVisible(bool showlabels)
        {

            m_label00.Text = "LED 0";
            m_label01.Text = "LED 1";
            m_label02.Text = "LED 2";
            m_label03.Text = "LED 3";
            m_label04.Text = "LED 4";
            m_label05.Text = "LED 5";
            m_label06.Text = "LED 6";
            m_label07.Text = "LED 7";

            m_label00.Visible = showlabels;
            m_label01.Visible = showlabels;
            m_label02.Visible = showlabels;
            m_label03.Visible = showlabels;
            m_label04.Visible = showlabels;
            m_label05.Visible = showlabels;
            m_label06.Visible = showlabels;
            m_label07.Visible = false ;

            m_label00.ForeColor = Color.Red ;
            m_label01.ForeColor = Color.Lime ;
            m_label02.ForeColor = Color.DarkViolet ;
            m_label03.ForeColor = Color.Salmon ;
            m_label04.ForeColor = Color.SkyBlue ;
            m_label05.ForeColor = Color.SteelBlue ;
            m_label06.ForeColor = Color.DarkSeaGreen ;
            m_label07.ForeColor = Color.GreenYellow ;

        }
        public void GRefresh()
        {
            m_TitleLbl.Text = GProp.Title;

            m_YmaxLbl.Text = GProp.Ymax.ToString();
            m_YminLbl.Text = GProp.Ymin.ToString();
            m_XmaxLbl.Text = GProp.Xmax.ToString();
            m_XminLbl.Text = GProp.Xmin.ToString();


            // The middle label is the average of the limits, not GProp.Ymid. Limits -40000 and
            // 40000 give 0.
            m_YmidLbl.Text = Convert.ToString((GProp.Ymax + GProp.Ymin) / 2.0 );

            // special type conversion with out default value
            try
            {
                // Each assignment that changes a box raises its ValueChanged handler, which calls
                // GRefresh again before the next line runs. A value that does not convert, or that
                // lies outside a box's limits (Ymax ±100000, Ymin ±1000000, Xmax 0 to 5000, Xmin
                // ±5000), throws. That skips the remaining boxes and shows the error box, and the
                // code after the catch still runs.
                m_YmaxNum.Value = Convert.ToDecimal(GProp.Ymax );
                m_YminNum.Value = Convert.ToDecimal(GProp.Ymin);
                m_XmaxNum.Value = Convert.ToDecimal(GProp.Xmax);
                m_XminNum.Value = Convert.ToDecimal(GProp.Xmin);


            }
            catch
            {

                string errmsg = "Y max / min assignment problem \n";
                MessageBox.Show(errmsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The graph's range comes from GProp, not from the boxes. A limit that failed to load
            // into its box is still drawn.
            m_simGraph.YCordRangeMin = GProp.Ymin;
            m_simGraph.YCordRangeMax = GProp.Ymax;
            GProp.m_GraphXScale = GProp.Xmax - GProp.Xmin;

            m_plot2Lbl.Text = GProp.GraphLabelRed;
            m_plot1Lbl.Text = GProp.GraphLabelGreen;

            m_simGraph.Draw();

        }

        public void GInit()
        {
            m_TitleLbl.Text = GProp.Title;

            m_plot2Lbl.Text = GProp.GraphLabelRed;
            m_plot1Lbl.Text = GProp.GraphLabelGreen;

            // When run from the constructor, GProp still holds default values, so this span is 0
            // until GRefresh recomputes it.
            GProp.m_GraphXScale = GProp.Xmax - GProp.Xmin;
            m_simGraph.XCordTimeDiv = 1000;  /*  AVR time base scale 1msec per interrupt cycle  */
        }

        private void GraphPop_Load(object sender, EventArgs e)
        {


            // Runs when the form loads, so GProp values set after construction reach the labels,
            // boxes and graph before the window is first shown.
            GRefresh();

        }


        private void m_StandardBtn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 32000;
            m_YminNum.Value = -32000;
        }

        private void m_1_Btn_Click(object sender, EventArgs e)
        {
            // Ymax is set first. Each assignment that changes a box runs its handler and a full
            // GRefresh, so a preset can redraw twice.
            m_YmaxNum.Value = 1000;
            m_YminNum.Value = -1000;
        }

        private void m_5_Btn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 5000;
            m_YminNum.Value = -5000;
        }

        private void m_10_Btn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 10000;
            m_YminNum.Value = -10000;
        }

        private void m_20_Btn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 20000;
            m_YminNum.Value = -20000;
        }

        private void m_32_Btn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 32000;
            m_YminNum.Value = -32000;
        }

        private void m_40_Btn_Click(object sender, EventArgs e)
        {
            m_YmaxNum.Value = 40000;
            m_YminNum.Value = -40000;
        }

        private void m_200mA_Btn_Click(object sender, EventArgs e)
        {
            // Unlike the symmetric presets, this one gives a range from 0 to 200.
            m_YmaxNum.Value = 200;
            m_YminNum.Value = 0;
        }
    }
}
