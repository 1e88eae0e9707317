/*
 * Builds two Windows Forms windows. The first, Form2, is a trend chart whose constructor lays out
 * everything: a chart with eight line series and two text annotations, plus a right-hand group box
 * holding eleven buttons and seven labelled numeric boxes. Every button click goes to
 * ButtonClickOneEvent, which tells the buttons apart by their Tag index. Changes to the Ta and Tb
 * boxes go to TcurveShiftChanged, which the constructor also calls once at the end, after the
 * series exist. The series names and the title are read from Console.ChannelNames and m_CT7Params,
 * so both must be filled before Form2 is created. The second window, SphereControlPanel, is a
 * separate form with a fixed client size.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.Net.Sockets;



namespace CT7
{   //*****************************************
    
    public partial class DeviceManagement {
        public partial class Form2 : Form
        {   Chart chartMain = new Chart();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            /// <summary>
            /// Added first to chartMain.Annotations, so the constructor reaches it as
            /// Annotations[0]; changing the order of the Add calls would swap the two styles.
            /// </summary>
            TextAnnotation ChartComment = new TextAnnotation();
            /// <summary>
            /// Added second and addressed as Annotations[1].
            /// </summary>
            TextAnnotation ChartUserNote = new TextAnnotation();
            GroupBox ChartControlBox = new GroupBox();
            /// <summary>
            /// Holds the seven numeric boxes in creation order (Ta, Tb, Ymax, Ymin, Xmin, Xmax,
            /// Xslide), so list index k matches box Tag 200 + k.
            /// </summary>
            List<NumericUpDown> numberControls = new List<NumericUpDown>();
            /// <summary>
            /// These initial values differ from the box defaults set in the constructor (Ta box
            /// 0.05, Tb box 99).
            /// </summary>
            public double m_Tb = 99.0, m_Ta = 0.1;
            public double XslideValue = 100;     //set number of points in the popup chart window to slide as data is collected
            public bool m_YAutoFlag = true;     //m_Yauto = false: specify Y axis range: ymax, ymin
            public bool m_XslideFlag = false;   //True: decide what the slide value is, False, use the whole folder data file
            public bool lineFlag = true;        //line/point chart view

            public Form2()
            {   
                this.Text = "CT7 Trend Chart";
                FormClosing += new FormClosingEventHandler(Form2_FormClosing);
                this.Resize += new EventHandler(Form2_FormResize);          //form resizing event

                this.Width = 920;
                this.Height = 560;
                // The minimum height equals the starting height of 560, so the window can be
                // widened or narrowed down to 400 but never made shorter.
                this.MinimumSize = new Size(400, this.Height);

                this.Controls.Add(ChartControlBox);
                // With a width of 920 this puts the box at x = 770, with a height of 490.
                ChartControlBox.Location = new Point(this.Width - 150, 10); ChartControlBox.Width = 120; ChartControlBox.Height = this.Height - 70;
                ChartControlBox.Anchor = AnchorStyles.Top | AnchorStyles.Right; //keep box on the right when resized

                this.Text = "CT7 Trend Chart";
                chartArea1.AxisX.IsLabelAutoFit = true;     //set x axis labels to change dynamically
                chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;
                chartArea1.AxisX.LabelStyle.Enabled = true; //turn on x labels
                // The chart size is set again further down to (Width - 200, Height - 90), which
                // overrides this.
                chartMain.Width = this.Width - 170; chartMain.Height = this.Height - 90; //chart width

                //add annotation to chart:
                chartMain.Annotations.Add(ChartComment);
                // Annotation X and Y are relative chart coordinates from 0 to 100. (0, 0) is the
                // top-left corner, and the note at Y = 94 sits near the bottom.
                chartMain.Annotations[0].X = 0; chartMain.Annotations[0].Y = 0;
                chartMain.Annotations[0].ForeColor = Color.DarkGray;


                ChartUserNote.Text = ""; 
                chartMain.Annotations.Add(ChartUserNote);
                chartMain.Annotations[1].X = 0; chartMain.Annotations[1].Y = 94;
                chartMain.Annotations[1].ForeColor = Color.DarkBlue;

                // Each label's position in this list becomes its button's Tag. Inserting or
                // reordering a label shifts the index every later button reports to
                // ButtonClickOneEvent.
                var ctString = "Y Auto,Y Set,X Set,X sliding,X Full,Clear Data,Reload Data,Save as .png,Line/Point,Edit footer,Edit title";
                List<string> ChartItemList = ctString.Split(',').ToList<string>();


                //***************************************************************
                //make chart buttons group box:
              
                for (int k = 0; k < ChartItemList.Count; k++)       //add one button per chart item
                {   Button ChartBtn = new Button();
                    // Buttons start at y = 210, below the numeric boxes (y 20 to 170); the
                    // eleventh lands at 460, inside the 490-high box.
                    ChartBtn.Location = new Point(10, (25) * k + 210); ChartBtn.Width = 96;
                    ChartBtn.Click += new EventHandler(ButtonClickOneEvent);
                    ChartBtn.Text = ChartItemList[k];
                    ChartBtn.Tag = k;   //identifying which button calls event
                    // Index 6 ("Reload Data") is created and keeps its Tag but stays hidden.
                    if (k == 6) ChartBtn.Visible = false;
                    ChartControlBox.Controls.Add(ChartBtn); 
                }

                //create numeric boxes for temp:
                string myChartString = "Ta,Tb,Ymax,Ymin,Xmin,Xmax,Xslide";  //list of tags in string with "," separator
                List<string> myChartList = myChartString.Split(',').ToList<string>(); //convert to List<string>
     
                for (int k = 0; k < 7; k++) 
                {   NumericUpDown upDownBox = new NumericUpDown();
                    upDownBox.Location = new Point(48, (25) * k + 20); upDownBox.Width = 68; 
                    upDownBox.DecimalPlaces = 2;      //2 decimal places
                    upDownBox.Minimum = new decimal(-100000); upDownBox.Maximum = new decimal(100000);
                    // For example, k = 6 gives "m_XslideNum".
                    upDownBox.Name = "m_" + myChartList[k] + "Num"; //"m_TaNum"
                    if (k == 0) upDownBox.Value = Convert.ToDecimal("0.05");    //Ta
                    if (k == 1) upDownBox.Value = new decimal(99);    //Tb
                    // Each value is set before the handler is attached, so setting the Ta and Tb
                    // defaults raises no event during construction.
                    if (k == 0 || k ==1) upDownBox.ValueChanged += new EventHandler (TcurveShiftChanged); //set up event

                    if (k == 2) upDownBox.Value = new decimal(102);    //Ymax
                    if (k == 3) upDownBox.Value = new decimal(98);    //Ymin
                    // Xslide is a whole, non-negative count whose default of 100 matches
                    // XslideValue.
                    if (k == 6) 
                    {   upDownBox.Value = new decimal(100);    //X Sliding
                        upDownBox.DecimalPlaces = 0; upDownBox.Minimum = new decimal(0);
                    }
                    // Tags run from 200 (Ta) to 206 (Xslide), so they never clash with the button
                    // Tags 0 to 10.
                    upDownBox.Tag = 200 + k;  
                    ChartControlBox.Controls.Add(upDownBox);
                    numberControls.Add(upDownBox);   //use list to track the boxes

                    Label myLabel = new Label();
                    myLabel.Location = new Point(7, (25) * k + 20);
                    myLabel.Text = myChartList[k];
                    ChartControlBox.Controls.Add(myLabel);
                }


                //***************************************************************
                string[] series = { "Temp °C", Console.ChannelNames[0], Console.ChannelNames[1], Console.ChannelNames[2],
                                    Console.ChannelNames[3], Console.ChannelNames[4], Console.ChannelNames[5], Console.ChannelNames[6]};

                // series colors:
                Color[] seriesColor = { Color.Black, Color.Black, Color.Violet, Color.Blue, Color.Green, Color.Red, Color.DarkRed, Color.Goldenrod };
                chartArea1.Name = "ChartArea1";
                chartMain.ChartAreas.Add(chartArea1);
                // No separator is put between the serial and "date_"; the date part uses the
                // yy-MM-dd format.
                string chartTitle = m_CT7Params.CT7Serial + "date_" + System.DateTime.Today.ToString("yy-MM-dd");
                chartMain.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(chartTitle, Docking.Top, new Font("Verdana", 10, FontStyle.Bold), Color.DarkBlue));
                legend1.Name = "Legend1";
                chartMain.Legends.Add(legend1);
                chartMain.Location = new Point(20, 20);
                chartMain.Name = "chartMain";
                chartMain.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.LightGray;
                chartMain.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightGray;
                // The count of 8 must match both the series and seriesColor arrays.
                for (int k = 0; k < 8; ++k)
                {
                    chartMain.Series.Add(series[k]);
                    chartMain.Series[k].Name = series[k];
                    chartMain.Series[k].Color = seriesColor[k];       //different color lines here
                    chartMain.Series[k].ChartArea = "ChartArea1";
                    chartMain.Series[k].Legend = "Legend1";
                    chartMain.Series[k].ChartType = SeriesChartType.Line; //set as line

                }
                chartMain.Series[0].BorderWidth = 3;              //chart line thickness
                chartMain.Series[0].BorderDashStyle = ChartDashStyle.Dash;              //dashed temperature line
                chartMain.Size = new Size(this.Width - 200 , this.Height-90);    //size of chart 
                chartMain.TabIndex = 0;
                chartMain.Text = "chart1";
                chartMain.Visible = true;


                // Called with null sender and arguments, so TcurveShiftChanged must not depend on
                // them. It runs here because it needs the series and the numeric boxes to exist.
                TcurveShiftChanged(null, null);                 //initialize temp curve settings

                //***************************************************************
                chartMain.Anchor = AnchorStyles.Top | AnchorStyles.Left; //keep chart at the top left when resized 

                // The chart is added to Controls only after it is fully set up.
                this.Controls.Add(chartMain);

            }    //========end of constructor 

     

}   //end of class form2

    }   //end of class DeviceManagement

        /// <summary>
        /// A form whose whole layout is set in InitializeComponent: a 1270 by 585 client area and a
        /// title.
        /// </summary>
        public class SphereControlPanel : Form
        {
            private Button m_CalibrateSphereBtn;
            private Button m_SpherePanelHideBtn;       //hide buttons

            private System.ComponentModel.IContainer components = null;

            public SphereControlPanel()
            {
                InitializeComponent();
            }
            private void SphereControlPanel_Load(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Disposes the designer container only on an explicit dispose with a container
            /// present, then always lets the base form release its own resources.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Suspending layout batches the property changes so the form lays out once when
            /// ResumeLayout runs; the Load event is wired to SphereControlPanel_Load.
            /// </summary>
            private void InitializeComponent()
            {
                this.SuspendLayout();
                // 
                // SphereControlPanel
                // 
                this.ClientSize = new System.Drawing.Size(1270, 585);
                this.Name = "SphereControlPanel";
                this.Text = "Sphere Control";
                this.Load += new System.EventHandler(this.SphereControlPanel_Load);
                this.ResumeLayout(false);
            }
        }

}
