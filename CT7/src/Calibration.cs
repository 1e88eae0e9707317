/*
 * Runs two calibration sequences on the connected device through Console.CT7SendReceive and shows
 * their results in a grid. Each sequence sends one command, then loops over replies until the
 * matching "OK" line arrives. A reply is either a "Progress" line, which moves the measurement
 * bar, or a semicolon-separated step line, which adds a grid row and moves the calibration bar.
 * After each reply a bare "\n" is sent to fetch the next one. The shared flags
 * Console.m_CalibrationRDone and m_CalibrationDDone are cleared at the start, and only the
 * sequence that finishes sets its own flag.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace CT7
{
	public partial class Calibration : Form
	{
		public delegate void CalibrationDelegate(Calibration f);
		
		
		public Calibration()
		{
			//
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
			InitializeComponent();
			
			m_CalibrationProgressBar.Value = 0;
			// Clears both completion flags when the form opens, so no earlier calibration is
			// reported as done.
			Console.m_CalibrationRDone = false;
			Console.m_CalibrationDDone = false;
			
			// Grid column 0 holds the step number, and columns 1 to 7 take their headers from the
			// first seven entries of Console.ChannelNames.
			for(int i=0;i<7;i++)
			{
				m_CalibDGV.Columns[1+i].HeaderText=Console.ChannelNames[i];
			}

		}
		
		/// <summary>
		/// QuietRun skips the confirmation prompt, the final message, the button disabling and the
		/// progress-bar reset, so it can run without user interaction.
		/// </summary>
		public void DoRCalibration(bool QuietRun)
		{
			string str;
			
			char[] SepChar = new char[2] {';','\n'};
			
			int CalibProgress=0;
			int stepCount=0;
			
			Console.m_CalibrationRDone = false;
			Console.m_CalibrationDDone = false;
	
			int Irow;
			
			m_CalibDGV.Rows.Clear();
			
			if (QuietRun==false)
			{
				m_CalibrationProgressBar.Value = CalibProgress;
				m_MeasureProgressBar.Value=0;
			
				DialogResult Res;
			
				// Cancelling returns before any command is sent, so the buttons and flags are left
				// as they were.
				Res=MessageBox.Show(Console.ResMan().GetString("CalibWarning"),"Confirmation",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation);
			
				if(Res==DialogResult.Cancel)
				{
					return;
				}
			
				m_Quitter.Enabled=false;
				m_StartCalibration.Enabled=false;
				m_StartDustCalibration.Enabled=false;
			}
			// The opening command gets a timeout argument of 10, while each later acknowledgement
			// uses 5.
			if(Console.CT7SendReceive(false, "PCAL\n",out str,10)==false)
			{
				
				MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
				m_Quitter.Enabled=true;
				m_StartCalibration.Enabled=true;
				m_StartDustCalibration.Enabled=true;
				return;
			}
			// The loop stops only on an exact match, including the trailing newline.
			while(str!="PCALOK\n")	{
				// A reply shorter than 8 characters does not match here, so a short reply
				// reaches the protocol check below.
				if(str.StartsWith("Progress", StringComparison.Ordinal))
				{
					// Skips the eight letters of "Progress" and one following character, then
					// parses the rest as the measurement percentage.
					m_MeasureProgressBar.Value=Convert.ToInt32(str.Substring(9));
					m_MeasureProgressBar.Refresh();
					if(Console.CT7SendReceive(false, "\n",out str,5)==false)
					{
						
						MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
						return;
					}
				}
				else
				{
				
					// Splitting "PCAL;25;a;b;c;d;e;f;g\n" on ';' and '\n' gives ten parts: the
					// tag, the progress value "25", seven channel values and a trailing empty
					// string.
					string[] ValChars = str.Split(SepChar);
		
					// At least nine parts are needed so that indexes 1 to 8 exist; any other tag
					// or a shorter reply ends the run with buttons re-enabled and no flag set.
					if((ValChars.GetLength(0)<9)||(ValChars[0]!="PCAL"))
					{
							
						MessageBox.Show(Console.ResMan().GetString("ProtocolError"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
						return;
					}
				
					Irow = m_CalibDGV.Rows.Add();
					// The step number counts received rows from one, whatever progress value the
					// device reports.
					m_CalibDGV.Rows[Irow].Cells[0].Value=(stepCount+1).ToString();
					m_CalibDGV.Rows[Irow].Cells[1].Value=ValChars[2];
					m_CalibDGV.Rows[Irow].Cells[2].Value=ValChars[3];
					m_CalibDGV.Rows[Irow].Cells[3].Value=ValChars[4];
					m_CalibDGV.Rows[Irow].Cells[4].Value=ValChars[5];
					m_CalibDGV.Rows[Irow].Cells[5].Value=ValChars[6];
					m_CalibDGV.Rows[Irow].Cells[6].Value=ValChars[7];
					m_CalibDGV.Rows[Irow].Cells[7].Value=ValChars[8];
					m_CalibDGV.Refresh();
			
					// Field 1 is the overall calibration progress, and the measurement bar is
					// reset to zero for the next step.
					CalibProgress=Convert.ToInt32(ValChars[1]);
			
					m_CalibrationProgressBar.Value = CalibProgress;
					m_CalibrationProgressBar.Refresh();
					m_MeasureProgressBar.Value= 0;
					m_MeasureProgressBar.Refresh();
					
					m_CalibDGV.Refresh();
			
					stepCount++;
					
					// An empty line acknowledges the row and returns the device's next reply in
					// str.
					if(Console.CT7SendReceive(false, "\n",out str,5)==false)
					{
						
						MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
					
						return;
					}
				}
			}
			if (QuietRun==false)
			{
				MessageBox.Show(Console.ResMan().GetString("CalibDone"));
			}

			// Only the R sequence is marked done, and a D result is marked not done.
			Console.m_CalibrationRDone = true;
			Console.m_CalibrationDDone = false;

			m_Quitter.Enabled=true;
			m_StartCalibration.Enabled=true;
			m_StartDustCalibration.Enabled=true;
		}
		
		void m_StartCalibration_Click(object sender, EventArgs e)
		{
			DoRCalibration(false);
		}
		
		void m_Quitter_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		void m_StartDustCalibration_Click(object sender, EventArgs e)
		{
			DoDCalibration(false);
		}
		
		/// <summary>
		/// Mirrors DoRCalibration with the PCAD command, tag and reply; unlike it, both progress
		/// bars are reset even in a quiet run.
		/// </summary>
		public void DoDCalibration(bool QuietRun)
		{
			string str;
			char[] SepChar = new char[2] {';','\n'};
			
			int CalibProgress=0;
			int stepCount=0;
			
			Console.m_CalibrationRDone = false;
			Console.m_CalibrationDDone = false;
			
			int Irow;
			
			m_CalibDGV.Rows.Clear();
			
			m_CalibrationProgressBar.Value = CalibProgress;
			m_MeasureProgressBar.Value=0;

			DialogResult Res;
			
			if (QuietRun==false)
			{
				Res=MessageBox.Show(Console.ResMan().GetString("CalibDWarning"),"Confirmation",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation);
			
				if(Res==DialogResult.Cancel)
				{
					return;
				}
			
				m_Quitter.Enabled=false;
				m_StartCalibration.Enabled=false;
				m_StartDustCalibration.Enabled=false;
			}
			if(Console.CT7SendReceive(false, "PCAD\n",out str,10)==false)
			{
				
				MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
				m_Quitter.Enabled=true;
				m_StartCalibration.Enabled=true;
				m_StartDustCalibration.Enabled=true;
				return;
			}
			while(str!="PCADOK\n")	{
				if(str.StartsWith("Progress", StringComparison.Ordinal))
				{
					m_MeasureProgressBar.Value=Convert.ToInt32(str.Substring(9));
					m_MeasureProgressBar.Refresh();
					if(Console.CT7SendReceive(false, "\n",out str,5)==false)
					{
						
						MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
						return;
					}
				}
				else
				{
				
					string[] ValChars = str.Split(SepChar);
		
					// The same nine-part check as in the R sequence, but the first field must be
					// "PCAD".
					if((ValChars.GetLength(0)<9)||(ValChars[0]!="PCAD"))
					{
							
						MessageBox.Show(Console.ResMan().GetString("ProtocolError"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
						return;
					}
				
					Irow = m_CalibDGV.Rows.Add();
					m_CalibDGV.Rows[Irow].Cells[0].Value=(stepCount+1).ToString();
					m_CalibDGV.Rows[Irow].Cells[1].Value=ValChars[2];
					m_CalibDGV.Rows[Irow].Cells[2].Value=ValChars[3];
					m_CalibDGV.Rows[Irow].Cells[3].Value=ValChars[4];
					m_CalibDGV.Rows[Irow].Cells[4].Value=ValChars[5];
					m_CalibDGV.Rows[Irow].Cells[5].Value=ValChars[6];
					m_CalibDGV.Rows[Irow].Cells[6].Value=ValChars[7];
					m_CalibDGV.Rows[Irow].Cells[7].Value=ValChars[8];
					m_CalibDGV.Refresh();
			
					CalibProgress=Convert.ToInt32(ValChars[1]);
			
					m_CalibrationProgressBar.Value = CalibProgress;
					m_CalibrationProgressBar.Refresh();
					m_MeasureProgressBar.Value= 0;
					m_MeasureProgressBar.Refresh();
					
					m_CalibDGV.Refresh();
			
					stepCount++;
					
					if(Console.CT7SendReceive(false, "\n",out str,5)==false)
					{
						
						MessageBox.Show(Console.ResMan().GetString("TimeoutCalib"),Console.ResMan().GetString("Error"),MessageBoxButtons.OKCancel,MessageBoxIcon.Hand);
						m_Quitter.Enabled=true;
						m_StartCalibration.Enabled=true;
						m_StartDustCalibration.Enabled=true;
					
						return;
					}
				}
			}
			if (QuietRun==false)
			{
				MessageBox.Show(Console.ResMan().GetString("CalibDone"));
			}
			
			// Marks only the D sequence as done, so the two flags are never both true after either
			// method.
			Console.m_CalibrationRDone = false;
			Console.m_CalibrationDDone = true;

			m_Quitter.Enabled=true;
			m_StartCalibration.Enabled=true;
			m_StartDustCalibration.Enabled=true;
		}
	}
}
