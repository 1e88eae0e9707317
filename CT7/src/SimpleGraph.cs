using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CT7
{
    /// <summary>
    /// Strip chart drawn into a picture box (GraphPop). Points are added plot by plot with Chart,
    /// the X position advancing in divisions of the 10 horizontal divisions of the drawing; Draw
    /// paints the grid and the traces between YCordRangeMin and YCordRangeMax. Plot colours follow
    /// the order of GraphPop's LED labels.
    /// </summary>
    public class SimpleGraph
    {
        private const int XDivisions = 10;
        private const int YDivisions = 4;

        private static readonly Color[] m_PlotColors = new Color[] { Color.Red, Color.Lime, Color.DarkViolet,
            Color.Salmon, Color.SkyBlue, Color.SteelBlue, Color.DarkSeaGreen, Color.GreenYellow };

        private Size m_Size;
        private PictureBox m_PictureBox;
        private List<PointF>[] m_Plots;
        private double m_X;

        public double YCordRangeMin { get; set; }
        public double YCordRangeMax { get; set; }

        /// <summary>
        /// Time of one X division, in time base units.
        /// </summary>
        public int XCordTimeDiv { get; set; }

        public SimpleGraph(Size size, PictureBox pictureBox)
        {
            m_Size = size;
            m_PictureBox = pictureBox;
            m_Plots = new List<PointF>[m_PlotColors.Length];
            for (int p = 0; p < m_Plots.Length; p++)
                m_Plots[p] = new List<PointF>();
            YCordRangeMin = -1;
            YCordRangeMax = 1;
        }

        /// <summary>
        /// Removes every point and starts again at X = 0.
        /// </summary>
        public void Clear()
        {
            foreach (List<PointF> plot in m_Plots)
                plot.Clear();
            m_X = 0;
        }

        /// <summary>
        /// Adds samples to the first plotCount plots. data holds samples one after the other, each
        /// with one value per plot; X moves by xStep divisions per sample.
        /// </summary>
        public void Chart(double[] data, int plotCount, int samples, double xStep)
        {
            for (int s = 0; s < samples; s++)
            {
                for (int p = 0; p < plotCount && p < m_Plots.Length; p++)
                    m_Plots[p].Add(new PointF((float)m_X, (float)data[s * plotCount + p]));
                m_X += xStep;
            }
        }

        /// <summary>
        /// Paints grid and traces. When the traces run past the right edge, the last 10 divisions
        /// are shown.
        /// </summary>
        public void Draw()
        {
            int w = Math.Max(m_Size.Width, 1);
            int h = Math.Max(m_Size.Height, 1);
            Bitmap bmp = new Bitmap(w, h);
            double yspan = YCordRangeMax - YCordRangeMin;
            if (yspan == 0) yspan = 1;
            double xoffset = Math.Max(0, m_X - XDivisions);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                using (Pen grid = new Pen(Color.DimGray))
                {
                    for (int i = 0; i <= XDivisions; i++)
                        g.DrawLine(grid, i * (w - 1) / XDivisions, 0, i * (w - 1) / XDivisions, h - 1);
                    for (int i = 0; i <= YDivisions; i++)
                        g.DrawLine(grid, 0, i * (h - 1) / YDivisions, w - 1, i * (h - 1) / YDivisions);
                }
                for (int p = 0; p < m_Plots.Length; p++)
                {
                    List<PointF> pts = new List<PointF>();
                    foreach (PointF pt in m_Plots[p])
                    {
                        if (pt.X < xoffset) continue;
                        float x = (float)((pt.X - xoffset) * (w - 1) / XDivisions);
                        float y = (float)((YCordRangeMax - pt.Y) * (h - 1) / yspan);
                        pts.Add(new PointF(x, Math.Max(-1f, Math.Min(h, y))));
                    }
                    using (Pen pen = new Pen(m_PlotColors[p]))
                    {
                        if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
                        else if (pts.Count == 1) g.DrawRectangle(pen, pts[0].X, pts[0].Y, 1, 1);
                    }
                }
            }
            Image old = m_PictureBox.Image;
            m_PictureBox.Image = bmp;
            if (old != null) old.Dispose();
        }
    }
}
