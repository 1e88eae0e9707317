/*
 * Loads a sectioned parameter text file into m_CT7Params and the channel grids, fills the grids
 * and phase boxes with preset or zero values, searches for per-channel modulation values by
 * repeated measurement, and reads temperatures from the device. When a file is loaded, each line
 * is tracked by section, split into tokens, copied into parameter arrays by TokensToParam, and
 * then copied into the grids by ParamsToGrid and ParamsToChannelGrid. If the import-direct box is
 * checked, the loaded values are then written to the device. m_Optimize runs four gain runs, each
 * with up to 15 measure passes that write modulation values into ChannelParametersDGV, call
 * SetModulParams and m_AnalysisBtn_Click, and read back the last readings from MeasureDGV. It then
 * scores the runs and keeps the best value for each channel. The temperature readers send a short
 * command through Console.CT7SendReceive and parse a reply of the form "NAME;value".
 */
using System;
using System.IO;
using System.Globalization;

using System.Windows.Forms;
namespace CT7
{
	public partial class DeviceManagement : System.Windows.Forms.UserControl
	{


		#region mLoadParams_btn_Click (Load CT7 Params)
		private void m_LoadParamsBtn_Click(object sender, EventArgs e)
		{
			// With these separators a line such as "Rcal={1;2;3;}" splits into "Rcal", "", "1",
			// "2", "3", "", "". The values therefore start at index 2 and are followed by an empty
			// token, which is the layout TokensToParam expects. A line such as "DSPFilter=3"
			// splits into "DSPFilter", "3".
			char[] delimiterChars = {';','{', '=', '}', '\n'};
			StreamReader sr;//	file to read from
			// foundLEDs is set only by an LEDlambda line. foundLEDs2 is set by any line read while
			// inside the [SOURCE] section.
			bool foundLEDs = false;
			bool foundLEDs2 = false;
			string[] tokens;//			now all tokenized
			// "[]" matches none of the known section names, so any lines before the first header
			// are ignored.
			string currentSection = "[]";
			string myLine;
			string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CT7";
			// Registry.GetValue returns the supplied default when the value name is absent, so the
			// folders fall back to Documents\CT7 and its Config subfolder.
			string baseDir = (string)Microsoft.Win32.Registry.GetValue((@"HKEY_CURRENT_USER\SOFTWARE\CT7"), "CT7Folder", filePath ?? "");
			string configDir = (string)Microsoft.Win32.Registry.GetValue((@"HKEY_CURRENT_USER\SOFTWARE\CT7"), "CT7ConfigFolder", filePath + @"\Config");

			// The suggested file name is built from the device serial number held in m_CT7Params.
			m_openFileDialogParams.FileName = "CT7_Param_SN" + m_CT7Params.CT7Serial + ".txt";
			m_openFileDialogParams.Filter = "Text Files|*.txt|All Files|*.*";
			m_openFileDialogParams.InitialDirectory = configDir;

//File Access
		
			DialogResult isOK = m_openFileDialogParams.ShowDialog();
			if (isOK == DialogResult.OK)
			{
				string fullPath;
				string saveFolder;
				fullPath = Path.GetDirectoryName(m_openFileDialogParams.FileName);

				// The chosen folder is saved with a trailing separator before the file is opened,
				// so it is remembered even if opening fails.
				saveFolder = fullPath + Path.DirectorySeparatorChar;
				Microsoft.Win32.Registry.SetValue((@"HKEY_CURRENT_USER\SOFTWARE\CT7"), "CT7ConfigFolder", saveFolder);

				try
				{
					// If the file cannot be opened, a warning is shown and the method returns
					// without changing any parameter.
					sr = new StreamReader(m_openFileDialogParams.FileName);
				}
				catch
				{
					MessageBox.Show("Can not Access file.", Console.ResMan().GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				currentSection = "[]";
				try
				{
				// If a Convert call throws, the exception leaves the handler after the finally
				// block closes the reader. Values parsed before the failure stay in m_CT7Params,
				// and the grids are not redrawn.
				while ((myLine = sr.ReadLine()) != null)
				{
					// A header must both start with '[' and end with ']'. It is stored in upper
					// case, so "[channels]" selects the same branch as "[CHANNELS]", but keys
					// inside a section are matched case-sensitively.
					if (myLine.StartsWith("[") && myLine.EndsWith("]") && myLine != currentSection)
					{
						currentSection = myLine.ToUpper();
					}
					// Header lines, blank lines (which split to a single empty token) and unknown
					// keys match no branch and are skipped.
					if (currentSection == "[CHANNELS]")
					{
						tokens = myLine.Split(delimiterChars);
						// Each key fills one array from index 0 for as many values as the line
						// holds. Entries past the last value keep their previous contents.
						if (tokens[0] == "Rcal")
							TokensToParam(tokens, m_CT7Params.Rcal);
						else if (tokens[0] == "TRcal")
							TokensToParam(tokens, m_CT7Params.TRcal);
						else if (tokens[0] == "RTcoef")
							TokensToParam(tokens, m_CT7Params.RTCoef);
						else if (tokens[0] == "RModul")
							TokensToParam(tokens, m_CT7Params.RModul);
						else if (tokens[0] == "RMCount")
							TokensToParam(tokens, m_CT7Params.RMCount);
						else if (tokens[0] == "Dcal")
							TokensToParam(tokens, m_CT7Params.Dcal);
						else if (tokens[0] == "TDcal")
							TokensToParam(tokens, m_CT7Params.TDcal);
						else if (tokens[0] == "DTCoef")
							TokensToParam(tokens, m_CT7Params.DTCoef);
						else if (tokens[0] == "DModul")
							TokensToParam(tokens, m_CT7Params.DModul);
						else if (tokens[0] == "DNOparam")
							TokensToParam(tokens, m_CT7Params.DNOparam);
						else if (tokens[0] == "DMCount")
							TokensToParam(tokens, m_CT7Params.DMCount);
					}
					else if (currentSection == "[DSPCHANNELS]")
					{
						tokens = myLine.Split(delimiterChars);
						if (tokens[0] == "GRRcoef")
							TokensToParam(tokens, m_CT7Params.GRRcoef);
						else if (tokens[0] == "GRScoef")
							TokensToParam(tokens, m_CT7Params.GRScoef);
						else if (tokens[0] == "GDRcoef")
							TokensToParam(tokens, m_CT7Params.GDRcoef);
						else if (tokens[0] == "GDScoef")
							TokensToParam(tokens, m_CT7Params.GDScoef);
						else if (tokens[0] == "IRRcoef")
							TokensToParam(tokens, m_CT7Params.IRRcoef);
                        else if (tokens[0] == "IRScoef")
							TokensToParam(tokens, m_CT7Params.IRScoef);
						else if (tokens[0] == "IDRcoef")
							TokensToParam(tokens, m_CT7Params.IDRcoef);
						else if (tokens[0] == "IDScoef")
							TokensToParam(tokens, m_CT7Params.IDScoef);
						else if (tokens[0] == "LEDdc")
							TokensToParam(tokens, m_CT7Params.LEDdc);
					}

					else if (currentSection == "[SOURCE]")
					{
														// This runs for every line in the section, including
														// the header itself, so the LEDcurrent and LEDindex
														// columns are redrawn whenever a [SOURCE] section
														// exists.
														foundLEDs2 = true;

tokens = myLine.Split(delimiterChars);
						if (tokens[0] == "LEDlambda")
						{
							TokensToParam(tokens, m_CT7Params.LEDlabels);
							foundLEDs = true;
						}
						if (tokens[0] == "LEDcurrent")
						{
														foundLEDs2 = true;
							TokensToParam(tokens, m_CT7Params.LEDcurrent);
							
						}
						if (tokens[0] == "LEDindex")
							TokensToParam(tokens, m_CT7Params.LEDindex);
					}
					else if (currentSection == "[DSPPARAMS]")
					{
						tokens = myLine.Split(delimiterChars);
						// Each DSP setting is the single token after '='. Convert.ToDecimal parses
						// it with the current culture, and the int cast truncates, so "2.7"
						// becomes 2.
						if (tokens[0] == "DSPFilter")
							m_CT7Params.DSPFilter = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPFinePhaseR")
							m_CT7Params.DSPFinePhaseR = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPDSPCoarseDelayR_R")
							m_CT7Params.DSPCoarseDelayR_R = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPCoarseDelayR_S")
							m_CT7Params.DSPCoarseDelayR_S = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPFinePhaseD")
							m_CT7Params.DSPFinePhaseD = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPCoarseDelayD_R")
							m_CT7Params.DSPCoarseDelayD_R = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPCoarseDelayD_S")
							m_CT7Params.DSPCoarseDelayD_S = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPCoarseDelayD_R")
							m_CT7Params.DSPCoarseDelayD_R = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "DSPCoarseDelayD_S")
							m_CT7Params.DSPCoarseDelayD_S = (int)Convert.ToDecimal(tokens[1]);
						else if (tokens[0] == "STSselect")
							m_CT7Params.STSselect = (int)Convert.ToDecimal(tokens[1]);
					}
				}
				}
				finally
				{
				// The finally block closes the reader both after a normal end of file and after a
				// parse exception.
				sr.Close();
				}


				// All arrays are copied to the grid whether or not the file contained their keys,
				// so missing keys show the values m_CT7Params already held. Some columns are
				// literal indices and others come from col_ fields.
				ParamsToGrid(1, m_CT7Params.Rcal);
				ParamsToGrid(2, m_CT7Params.TRcal);
				ParamsToGrid(3, m_CT7Params.RTCoef);
				ParamsToGrid(4, m_CT7Params.RModul);
				ParamsToGrid(9, m_CT7Params.RMCount);

				ParamsToGrid(col_Dcal, m_CT7Params.Dcal);
				ParamsToGrid(col_DTcal, m_CT7Params.TDcal);
				ParamsToGrid(col_DTcoef, m_CT7Params.DTCoef);
				ParamsToGrid(col_Dmodul, m_CT7Params.DModul);
				ParamsToGrid(col_DMC, m_CT7Params.DMCount);

				ParamsToGrid(5, m_CT7Params.GRRcoef);
				ParamsToGrid(7, m_CT7Params.GRScoef);
				ParamsToGrid(col_GDR, m_CT7Params.GDRcoef);
				ParamsToGrid(16, m_CT7Params.GDScoef);

				ParamsToGrid(6, m_CT7Params.IRRcoef);
				ParamsToGrid(8, m_CT7Params.IRScoef);
				ParamsToGrid(col_IDR, m_CT7Params.IDRcoef);
				ParamsToGrid(col_IDS, m_CT7Params.IDScoef);

				ParamsToGrid(col_DNO, m_CT7Params.DNOparam);


				ParamsToGrid(col_LEDdc, m_CT7Params.LEDdc);

				
				// ComboBox.SelectedIndex throws ArgumentOutOfRangeException for values below -1 or
				// at or above the item count, so a file value outside a box's list stops the
				// handler here.
				m_FilterSelectBox.SelectedIndex = m_CT7Params.DSPFilter;
				m_RefPhaseFinebox1.SelectedIndex = m_CT7Params.DSPFinePhaseR;
				m_RefPhaseCoarseBox1.SelectedIndex = m_CT7Params.DSPCoarseDelayR_R;
				m_SigPhaseCoarseBox1.SelectedIndex = m_CT7Params.DSPCoarseDelayR_S;
				m_RefPhaseFinebox.SelectedIndex = m_CT7Params.DSPFinePhaseD;
				m_RefPhaseCoarseBox.SelectedIndex = m_CT7Params.DSPCoarseDelayD_R;
				m_SigPhaseCoarseBox.SelectedIndex = m_CT7Params.DSPCoarseDelayD_S;
				m_STS_CBox.SelectedIndex = m_CT7Params.STSselect;

			if	(foundLEDs)
			{
				// LED labels go to column 1 of m_ChannelNameDGV only when an LEDlambda line was
				// seen.
				ParamsToChannelGrid(m_ChannelNameDGV, 1, m_CT7Params.LEDlabels);
			}

			if	(foundLEDs2)
			{
				ParamsToChannelGrid(m_ChannelNameDGV, 2, m_CT7Params.LEDcurrent);
				ParamsToChannelGrid(m_ChannelNameDGV, 0, m_CT7Params.LEDindex);
			}

			// The device writes run in this order: parameters, PLL, LED source, and EEPROM last.
			if (m_importDirectToCT7_chkBx.Checked)
			{
				SetParams_Click(null, null);
				m_PLL_writeBtn_Click(null, null);
				mWriteLEDsrcToCT7();
				m_W_EEPROM_Btn_Click(null, null);
			}

			}
			else
				switch (isOK)
				{
					// Cancel, None and Abort return quietly. Any other non-OK dialog result
					// throws.
					case DialogResult.Cancel:
					case DialogResult.None:
					case DialogResult.Abort:
						return;
					default:
						throw new System.Exception("CT7 Paremeters file is missing.");

				}
		}
		#endregion


		#region Convert Dataset Routines
		/// <summary>
		/// Copies entries 0 through 6 as text into rows 0 through 6 of the given column. The array
		/// and the grid must each hold at least seven items.
		/// </summary>
		private void ParamsToGrid(int column, double[] table)
		{
			for (int row = 0; row < 7; row++)
				this.ChannelParametersDGV.Rows[row].Cells[column].Value = table[row].ToString();
		}
		private void ParamsToGrid(int column, int[] table)
		{
			for (int row = 0; row < 7; row++)
				this.ChannelParametersDGV.Rows[row].Cells[column].Value = table[row].ToString();
		}
		/// <summary>
		/// The bool overload stores the bool itself rather than its text, so the cell holds a
		/// true/false value.
		/// </summary>
		private void ParamsToGrid(int column, bool[] table)
		{
			for (int row = 0; row < 7; row++)
				this.ChannelParametersDGV.Rows[row].Cells[column].Value = table[row];
		}
		/// <summary>
		/// Works the same as ParamsToGrid but targets any grid passed in, such as m_ChannelNameDGV.
		/// </summary>
		private void ParamsToChannelGrid(System.Windows.Forms.DataGridView dg, int column, int[] table)
		{
			for (int row = 0; row < 7; row++)
				dg.Rows[row].Cells[column].Value = table[row].ToString();
		}

		/// <summary>
		/// Reads values from tokens[2] up to the first empty token. For "Rcal", "", "1", "2", "3",
		/// "", "" it writes 1, 2 and 3 to parameters[0..2]. Because this is a do-while loop,
		/// tokens[2] is always consumed; in this overload a value of "1" is true and anything else
		/// is false.
		/// </summary>
		private void TokensToParam(string[] tokens, bool[] parameters)
		{
			int i;
			i = 2;
			int j = 0;
			do
			{
				parameters[j++] = tokens[i] == "1";
			}
			while (tokens[++i] != "");

		}
		/// <summary>
		/// Each value is parsed through decimal with the current culture and then truncated to int,
		/// so "4.9" becomes 4.
		/// </summary>
		private void TokensToParam(string[] tokens, int[] parameters)
		{
			int i;
			i = 2;
			int j = 0;
			do
			{
				parameters[j++] = (int)Convert.ToDecimal(tokens[i]);
			}
			while (tokens[++i] != "");

		}
		private void TokensToParam(string[] tokens, double[] parameters)
		{
			int i;
			i = 2;
			int j = 0;
			do
			{
				parameters[j++] = Convert.ToDouble(tokens[i]);
			}
			while (tokens[++i] != "");

		}
		#endregion

		#region Default Ref/Sig Phase Button
		/// <summary>
		/// Sets presets for the detector-side boxes and index 0 for the boxes ending in 1.
		/// m_STS_CBox is left unchanged, and this handler itself sends nothing to the device.
		/// </summary>
		private void m_defaultFilterBtn_Click(object sender, EventArgs e)
		{
			m_FilterSelectBox.SelectedIndex = 1; // 10 Hz
			m_RefPhaseFinebox.SelectedIndex = 4; // 45 Deg
			m_RefPhaseCoarseBox.SelectedIndex = 0; // +
			m_SigPhaseCoarseBox.SelectedIndex = 10;
			m_RefPhaseFinebox1.SelectedIndex = 0;
			m_RefPhaseCoarseBox1.SelectedIndex = 0;
			m_SigPhaseCoarseBox1.SelectedIndex = 0;
		}
		#endregion

		#region Choose Phase
		private void m_RefPhaseFinebox_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
		#endregion

		#region Zero Ref/Sig Phase Button
		/// <summary>
		/// Puts all seven filter and phase boxes on their first entry. m_STS_CBox is not touched.
		/// </summary>
		private void m_ZeroFilterBtn_Click(object sender, EventArgs e)
		{
			m_FilterSelectBox.SelectedIndex = 0; // off
			m_RefPhaseFinebox.SelectedIndex = 0; // 0 Deg
			m_RefPhaseCoarseBox.SelectedIndex = 0; // +
			m_SigPhaseCoarseBox.SelectedIndex = 0; // +

			m_RefPhaseFinebox1.SelectedIndex = 0;
			m_RefPhaseCoarseBox1.SelectedIndex = 0;
			m_SigPhaseCoarseBox1.SelectedIndex = 0;

		}
		#endregion

		#region Default Defekt Parameters Button
		/// <summary>
		/// Fills rows 0 through 6 with test values that change linearly with the row index. For row
		/// 3, col_Dcal gets 2 + 3 = "5" and col_LEDdc gets 100 + 30 = "130". Only the grid changes,
		/// not m_CT7Params.
		/// </summary>
		private void m_DefektParamsBtn_Click(object sender, EventArgs e)
		{
			double tempdouble;
			int tempint;

			for (int index = 0; index < 7; index++)
			{
				tempdouble = -2.1 - 0.1 * index;
				ChannelParametersDGV.Rows[index].Cells[col_DTcoef].Value = tempdouble.ToString();

				tempdouble = -3.1 - 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[1].Value = tempdouble.ToString();
                
				tempdouble = -0.1 - 0.01 * index;
                ChannelParametersDGV.Rows[index].Cells[2].Value = tempdouble.ToString();
                
				tempdouble = 1.1 + 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[3].Value = tempdouble.ToString();
                
				tempdouble = 2.0 + index;
                ChannelParametersDGV.Rows[index].Cells[col_Dcal].Value = tempdouble.ToString();
                
				tempdouble = 0.9 - 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[4].Value = tempdouble.ToString();
                
				tempdouble = -0.1 - 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[col_Dmodul].Value = tempdouble.ToString();
                
				tempint = 100 + 10 * index;
                ChannelParametersDGV.Rows[index].Cells[col_LEDdc].Value = tempint.ToString();

				tempdouble = -4.1 - 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[col_DTcoef].Value = tempdouble.ToString();
                
				tempdouble = 10.1 - 0.1 * index;
                ChannelParametersDGV.Rows[index].Cells[col_DTcal].Value = tempdouble.ToString();
				
				tempdouble = 0.1 * (1 + index);
                ChannelParametersDGV.Rows[index].Cells[col_DNO].Value = tempdouble.ToString();

				tempint = 1 + index;
				ChannelParametersDGV.Rows[index].Cells[5].Value = tempint.ToString();
				tempint = 2 + index;
				ChannelParametersDGV.Rows[index].Cells[7].Value = tempint.ToString();
				tempint = 3 + index;
				ChannelParametersDGV.Rows[index].Cells[col_GDR].Value = tempint.ToString();
				tempint = 4 + index;
				ChannelParametersDGV.Rows[index].Cells[16].Value = tempint.ToString();

				tempint = 50 + index;
				ChannelParametersDGV.Rows[index].Cells[6].Value = tempint.ToString();
				tempint = 30 + index;
				ChannelParametersDGV.Rows[index].Cells[8].Value = tempint.ToString();
				tempint = 60 + index;
				ChannelParametersDGV.Rows[index].Cells[col_IDR].Value = tempint.ToString();
				tempint = 40 + index;
				ChannelParametersDGV.Rows[index].Cells[col_IDS].Value = tempint.ToString();

				tempint = 70 + index;
				ChannelParametersDGV.Rows[index].Cells[9].Value = tempint.ToString();

				tempint = 80 + index;
				ChannelParametersDGV.Rows[index].Cells[col_DMC].Value = tempint.ToString();
			}
			// An index of -1 clears the selection, so every filter and phase box is left empty.
			m_FilterSelectBox.SelectedIndex = -1;
			m_RefPhaseFinebox.SelectedIndex = -1;
			m_RefPhaseCoarseBox.SelectedIndex = -1;
			m_SigPhaseCoarseBox.SelectedIndex = -1;
			m_RefPhaseFinebox1.SelectedIndex = -1;
			m_RefPhaseCoarseBox1.SelectedIndex = -1;
			m_SigPhaseCoarseBox1.SelectedIndex = -1;
		}
		#endregion

		#region Auto Set Parameters Clicked
		/// <summary>
		/// Optimze parameter per channel
		/// </summary>
		void m_Optimize(string Channel, int Target, int RefTarget, int Limit)
		{
			// Channel "D" selects the detector-side columns and Sx flags. Any other string selects
			// the reflectance side, with column 4 and the Rx flags. The user must confirm a
			// warning before the search starts, and any answer other than OK returns at once.
			bool ReflectanceChannel;

			int channelActive = 0;

			double r0;
			double r1;
			double r2;
			double r3;
			double r4;

			// The second index holds the reference reading at ch and the signal reading at ch + 7,
			// so the size 15 must be at least 14. The first index is the gain run 0..3.
			double[,] DMTable = new double[4, 15];
			//			run    1:4

			int maxRun;
			double maxValue;
			int lowGain;
			int highGain;

			double[,] Table_Ref = new double[4, 15];
			double[,] Table_delta = new double[4, 15];

			bool[,] LoopMax = new bool[4, 15];
			bool[,] ChannelDone = new bool[4, 15];

			bool[] ActiveChannel = new bool[7];
			bool[] PassedChannel = new bool[7];

			double[] ch_LastSig = new double[7];
			double[] ch_Sig = new double[7];
			double[] ch_LastRef = new double[7];
			double[] ch_Ref = new double[7];

			int info;
			int Outerloop;
			const int GainLimit = 5000;
			const double deltaGain = 0.1;
			const double deltaGainInit = 0.05;
			const double deltaGainLimit = 0.98;

			if (Channel == "D")
				ReflectanceChannel = false;
			else
				ReflectanceChannel = true;

			if (ReflectanceChannel)
			{
				DialogResult dialogResult = MessageBox.Show(Console.ResMan().GetString("CalibWarning"),
					Console.ResMan().GetString("Warning"),
					MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

				if (dialogResult == DialogResult.Cancel)
					return;
				else if (dialogResult != DialogResult.OK)
					return;
			}
			else
			{
				DialogResult dialogResult = MessageBox.Show(Console.ResMan().GetString("CalibDWarning"),
					Console.ResMan().GetString("Warning"),
					MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if (dialogResult == DialogResult.Cancel)
					return;
				else if (dialogResult != DialogResult.OK)
					return;
			}



			// Init Plot
			m_AsisBoxSignal.SetItemChecked(0, true);
			m_AsisBoxSignal.SetItemChecked(1, true);


			m_AsisBoxData.SetItemChecked(0, true);
			m_AsisBoxType.SetItemChecked(0, true);
			m_AsisBoxType.SetItemChecked(1, false);
			m_AsisBoxType.SetItemChecked(2, false);
			m_AsisBoxType.SetItemChecked(3, false);
			m_AsisBoxValue.SetItemChecked(0, true);

			m_AnalysisLoopChk.Checked = false; // Analalsis loop checkbox
			m_AsisCombinedBox.Checked = false; // Analysis combined mode
			m_AxisDisplayResultsCheck.Checked = false; // Analysis Override to combined


			// disable Battery Check
			m_ASISBattCheckBox.Checked = false; // Analysis check battery voltage

			// MasterMeasureConfig supplies the active channels. MasterDataGridViewRow is the grid
			// row whose wavelength cells are rewritten during the search and restored at the end.
			int index = m_MeasureConfig.MeasureConfigIndex;
			MeasureConfiguration MasterMeasureConfig = (MeasureConfiguration)m_MeasureConfig.MeasureConfigList[index];
			DataGridViewRow MasterDataGridViewRow = m_MeasureConfig.m_MeasureCfgDGV.Rows[index];

			channelActive = 0;



			if (ReflectanceChannel)
			{
				for (int ch = 0; ch < 7; ch++)
				{
					ActiveChannel[ch] = MasterMeasureConfig.Rx[ch];
					PassedChannel[ch] = ActiveChannel[ch];
					if (ActiveChannel[ch])
						channelActive++;
				}
			}
			else
			{
				for (int ch = 0; ch < 7; ch++)
				{
					ActiveChannel[ch] = MasterMeasureConfig.Sx[ch];
					PassedChannel[ch] = ActiveChannel[ch];
					if (ActiveChannel[ch])
						channelActive++;
				}
			}

			// With no active channel, the method returns after changing only the analysis
			// checkboxes.
			if (channelActive == 0)
				return;

			// GetParams_Click is called before the search and again after the final values are
			// applied.
			GetParams_Click(null, null);


			// maxRun is the gain run from 0 to 3. Each run restarts every channel at a modulation
			// of 0.05 and keeps its own readings and deltas in row maxRun of the tables.
			for (maxRun = 0; maxRun < 4; maxRun++)
			{
				if (ReflectanceChannel)
				{
					// overwrite measureconfig
					MasterDataGridViewRow.Cells["WVL1T"].Value = ActiveChannel[0];
					MasterDataGridViewRow.Cells["WVL2T"].Value = ActiveChannel[1];
					MasterDataGridViewRow.Cells["WVL3T"].Value = ActiveChannel[2];
					MasterDataGridViewRow.Cells["WVL4T"].Value = ActiveChannel[3];
					MasterDataGridViewRow.Cells["WVL5T"].Value = ActiveChannel[4];
					MasterDataGridViewRow.Cells["WVL6T"].Value = ActiveChannel[5];
					MasterDataGridViewRow.Cells["WVL7T"].Value = ActiveChannel[6];
				}
				else
				{
					// overwrite measureconfig
					MasterDataGridViewRow.Cells["WVL1D"].Value = ActiveChannel[0];
					MasterDataGridViewRow.Cells["WVL2D"].Value = ActiveChannel[1];
					MasterDataGridViewRow.Cells["WVL3D"].Value = ActiveChannel[2];
					MasterDataGridViewRow.Cells["WVL4D"].Value = ActiveChannel[3];
					MasterDataGridViewRow.Cells["WVL5D"].Value = ActiveChannel[4];
					MasterDataGridViewRow.Cells["WVL6D"].Value = ActiveChannel[5];
					MasterDataGridViewRow.Cells["WVL7D"].Value = ActiveChannel[6];
				}


				m_MeasureConfig.m_MeasureCfgDGV.Refresh();

				// PassedChannel is reset to the active set at the start of each run, so channels
				// dropped in an earlier run are measured again.
				for (info = 0; info < 7; info++)
				{
					PassedChannel[info] = ActiveChannel[info];

					ch_LastSig[info] = 0.0;
					ch_Sig[info] = 0.0;
					ch_LastRef[info] = 0.0;
					ch_Ref[info] = 0.0;
				}
				m_GainToBits(maxRun, out lowGain, out highGain);

				for (int ch = 0; ch < 7; ch++)
				{
					Table_delta[maxRun, ch] = deltaGainInit;
					ChannelDone[maxRun, ch] = false;
					LoopMax[maxRun, ch] = false;
				}


				Outerloop = 0;
				bool TableChecker = false;

				// Each gain run takes at most 15 passes. It stops early once every channel
				// has its reference or its signal done.
				while ((Outerloop++ < 15) && (!TableChecker))
				{

					TableChecker = true;
					for (int ch1 = 0; ch1 < 7; ch1++)
					{
						if (ReflectanceChannel)
						{
							// The modulation is written as text with two decimals, so 0.1666
							// appears as "0.17".
							ChannelParametersDGV.Rows[ch1].Cells[4].Value = Table_delta[maxRun, ch1].ToString("0.00");
						}
						else
						{
							ChannelParametersDGV.Rows[ch1].Cells[col_Dmodul].Value = Table_delta[maxRun, ch1].ToString("0.00");
						}
					}

					// If SetModulParams fails, the whole method returns, and the configuration row
					// keeps the channel flags written last.
					if (!SetModulParams())
						return;

					// Start Measurement
					ChannelParametersDGV.Refresh();

					m_AnalysisBtn_Click(null, null);  // Start the measurement and collect the dataGrid information



					for (int ch = 0; ch < 7; ch++)
					{
						// The reference reading comes from the third-to-last row of MeasureDGV and
						// the signal from the second-to-last. The column is the offset plus the
						// channel, for example column 3 + 2 = 5 for reflectance channel 2.
						info = MeasureDGV.Rows.Count - 2;


						// Once either half of a channel is done, its readings are no longer
						// refreshed, and Table_Ref keeps the last values read.
						if (!(ChannelDone[maxRun, ch] | ChannelDone[maxRun, ch + 7]))
						{
							int offset;
							if (ReflectanceChannel)
								offset = 3;
							else
								offset = 10;

							Table_Ref[maxRun, ch] = System.Convert.ToDouble(MeasureDGV.Rows[info - 1].Cells[offset + ch].Value, CultureInfo.InvariantCulture);
							Table_Ref[maxRun, ch + 7] = System.Convert.ToDouble(MeasureDGV.Rows[info].Cells[offset + ch].Value, CultureInfo.InvariantCulture);

							// Pass 1 readings go into ch_LastRef and ch_LastSig. Readings from
							// later passes go into ch_Ref and ch_Sig, which drive the proportional
							// step below.
							if (Outerloop == 1)
							{
								ch_LastRef[ch] = Table_Ref[maxRun, ch];
								ch_LastSig[ch] = Table_Ref[maxRun, ch + 7];
							}
							if (Outerloop > 1)
							{
								ch_Ref[ch] = Table_Ref[maxRun, ch];
								ch_Sig[ch] = Table_Ref[maxRun, ch + 7];
							}
						}
						// When a reading passes its target, that half of the channel is marked
						// done. LoopMax is also set, so a later clamp to 1.0 marks the reference
						// half done too.
						if (Table_Ref[maxRun, ch] > RefTarget)
						{
							ChannelDone[maxRun, ch] = true;
							LoopMax[maxRun, ch] = true;
						}
						if (Table_Ref[maxRun, ch + 7] > Target)
						{
							ChannelDone[maxRun, ch + 7] = true;
							LoopMax[maxRun, ch + 7] = true;
						}

						// The pass loop stops after a pass in which every channel, active or not,
						// has at least one half done.
						TableChecker &= ChannelDone[maxRun, ch] || ChannelDone[maxRun, ch + 7];

					}
					for (int ch = 0; ch < 7; ch++)
					{
						if (!ChannelDone[maxRun, ch] && !ChannelDone[maxRun, ch + 7])
						{
							if (Outerloop > 1)
							{
								// The delta is scaled by target over reading, and the smaller of
								// the two results is kept. For example, with delta 0.15, a
								// reference of 2000 against 4000 gives 0.3, a signal of 3000
								// against 4000 gives 0.2, and 0.2 is chosen. If both readings are
								// 0, both ratios are infinite and the clamp below sets the delta
								// to 1.0.
								double deltaRef = RefTarget / ch_Ref[ch] * Table_delta[maxRun, ch];
								double deltaSig = Target / ch_Sig[ch] * Table_delta[maxRun, ch];
								
								double mydelta;
								if (deltaRef < deltaSig)
									mydelta = deltaRef;
								else
									mydelta = deltaSig;

								Table_delta[maxRun, ch] = mydelta;

								ch_LastRef[ch] = ch_Ref[ch];
								ch_LastSig[ch] = ch_Sig[ch];
							}
							else
							{
								// On the first pass the drive grows by a fixed step. When a
								// reading is already near its target the step is 0.025, or about
								// 0.017 when closer still, instead of 0.1.
								if ((Table_Ref[maxRun, ch] > 0.85 * RefTarget) || (Table_Ref[maxRun, ch + 7] > Target * 0.85))
								{
									Table_delta[maxRun, ch] += deltaGain / 6.0;
								}
								else if ((Table_Ref[maxRun, ch] > 0.7 * RefTarget) || (Table_Ref[maxRun, ch + 7] > Target * 0.75))
								{
									Table_delta[maxRun, ch] += deltaGain / 4.0;
								}
								else
								{
									Table_delta[maxRun, ch] += deltaGain;
								}
							}
						}
						// Any channel at 0.98 or above ends the pass loop after this pass, even if
						// other channels are still below their targets.
						if (Table_delta[maxRun, ch] >= deltaGainLimit)
							TableChecker = true;

						// The delta is clamped to 1.0. If LoopMax was already set, either by an
						// earlier clamp or by a reference above its target, the reference half is
						// marked done as well.
						if (Table_delta[maxRun, ch] > 1.0)
						{
							{
								Table_delta[maxRun, ch] = 1.0;
								if (LoopMax[maxRun, ch])
								{
									ChannelDone[maxRun, ch] = true;
								}
								LoopMax[maxRun, ch] = true;
							}
						}
					}
					for (int ch = 0; ch < 7; ch++)
					{
						// A channel drops out of PassedChannel for the rest of this run once
						// either half is done. The remaining set is written into the configuration
						// row's wavelength cells.
						PassedChannel[ch] = PassedChannel[ch] && (!ChannelDone[maxRun, ch] && !ChannelDone[maxRun, ch + 7]);
					}

					if (ReflectanceChannel)
					{
						// overwrite measureconfig
						MasterDataGridViewRow.Cells["WVL1T"].Value = PassedChannel[0];
						MasterDataGridViewRow.Cells["WVL2T"].Value = PassedChannel[1];
						MasterDataGridViewRow.Cells["WVL3T"].Value = PassedChannel[2];
						MasterDataGridViewRow.Cells["WVL4T"].Value = PassedChannel[3];
						MasterDataGridViewRow.Cells["WVL5T"].Value = PassedChannel[4];
						MasterDataGridViewRow.Cells["WVL6T"].Value = PassedChannel[5];
						MasterDataGridViewRow.Cells["WVL7T"].Value = PassedChannel[6];
					}
					else
					{
						// overwrite measureconfig
						MasterDataGridViewRow.Cells["WVL1D"].Value = PassedChannel[0];
						MasterDataGridViewRow.Cells["WVL2D"].Value = PassedChannel[1];
						MasterDataGridViewRow.Cells["WVL3D"].Value = PassedChannel[2];
						MasterDataGridViewRow.Cells["WVL4D"].Value = PassedChannel[3];
						MasterDataGridViewRow.Cells["WVL5D"].Value = PassedChannel[4];
						MasterDataGridViewRow.Cells["WVL6D"].Value = PassedChannel[5];
						MasterDataGridViewRow.Cells["WVL7D"].Value = PassedChannel[6];
					}

					m_MeasureConfig.m_MeasureCfgDGV.Refresh();
				}

			}


			// Each run and channel gets a score. Readings close to their targets add up to 0.4
			// each, with the closeness ratio always at most 1. The delta adds a small amount, and
			// there are bonuses and penalties as set out below.
			for (maxRun = 0; maxRun < 4; maxRun++)
			{
				m_GainToBits(maxRun, out lowGain, out highGain);
				for (int ch = 0; ch < 7; ch++)
				{
					DMTable[maxRun, ch] = 0.0;
					if (Table_Ref[maxRun, ch] > RefTarget)
					{
						// A reading above target is scored as target over reading, so a reference
						// of 5000 against 4000 gives 0.8, the same as 3200 against 4000.
						r0 = ((double)RefTarget) / Table_Ref[maxRun, ch];

					}
					else
						r0 = Table_Ref[maxRun, ch] / RefTarget;
					r1 = 0.4 * r0;
					//
					if (Table_Ref[maxRun, ch + 7] > Target)
						r0 = ((double)Target) / Table_Ref[maxRun, ch + 7];
					else
						r0 = Table_Ref[maxRun, ch + 7] / Target;
					r2 = 0.4 * r0;

					r3 = 0.1 * Table_delta[maxRun, ch];
					// r4 adds 0.07 when both gain bits are equal, which is true for runs 0 and 3
					// in m_GainToBits.
					r4 = 0.07 * ((lowGain == highGain) ? 1 : 0);
					int r4a = 0;
					// Each reading above GainLimit (5000) adds 0.1.
					double r5 = 0.1 * ((GainLimit < Table_Ref[maxRun, ch]) ? 1 : 0);
					double r6 = 0.1 * ((GainLimit < Table_Ref[maxRun, ch + 7]) ? 1 : 0);
					// r0 is the smaller reading divided by the larger. r6a adds that balance
					// ratio, plus another 0.1 when it is above 0.7.
					if (Table_Ref[maxRun, ch + 7] > Table_Ref[maxRun, ch])
						r0 = Table_Ref[maxRun, ch] / Table_Ref[maxRun, ch + 7];
					else
						r0 = Table_Ref[maxRun, ch + 7] / Table_Ref[maxRun, ch];

					double r6a = 1.0 * r0 + 0.1 * ((r0 > 0.7) ? 1.0 : 0.0);
					
					// A reading more than 20 percent over its target costs 3, which outweighs
					// every positive term.
					double r7 = -3 * ((RefTarget * 1.2 < Table_Ref[maxRun, ch]) ? 1 : 0);
					double r8 = -3 * ((Target * 1.2 < Table_Ref[maxRun, ch + 7]) ? 1 : 0);

					// For example, with both targets at 4000, a reference of 3000, a signal of
					// 3600, a delta of 0.5 and run 0, the score is 0.3 + 0.36 + 0.05 + 0.07 +
					// 0.9333 = 1.7133.
					DMTable[maxRun, ch] = r1 + r2 + r3 + r4 + r4a + r5 + r6 + r6a + r7 + r8;
				}
			}
			for (int ch = 0; ch < 7; ch++)
			{
				maxRun = 0;
				maxValue = 0.0;

				// Only a strictly higher score replaces the current best, so ties keep the earlier
				// run, and run 0 is used when no score is above 0.
				for (int channelDetectorIndex = 0; channelDetectorIndex < 4; channelDetectorIndex++)
				{
					if (DMTable[channelDetectorIndex, ch] > maxValue)
					{
						maxValue = DMTable[channelDetectorIndex, ch];
						maxRun = channelDetectorIndex;
					}
				}

				m_GainToBits(maxRun, out lowGain, out highGain);

				// The winning run's delta becomes this channel's modulation value in the grid.
				if (ReflectanceChannel)
				{ 
					ChannelParametersDGV.Rows[ch].Cells[4].Value = Table_delta[maxRun, ch].ToString("0.00");
				}
				else
				{
					ChannelParametersDGV.Rows[ch].Cells[col_Dmodul].Value = Table_delta[maxRun, ch].ToString("0.00");
				}
				

			}
			ChannelParametersDGV.Refresh();


			// overwrite measureconfig
			if (ReflectanceChannel)
			{ 
				// The original active channel flags are put back into the configuration row,
				// undoing the narrowing done during the passes.
				MasterDataGridViewRow.Cells["WVL1T"].Value = ActiveChannel[0];
				MasterDataGridViewRow.Cells["WVL2T"].Value = ActiveChannel[1];
				MasterDataGridViewRow.Cells["WVL3T"].Value = ActiveChannel[2];
				MasterDataGridViewRow.Cells["WVL4T"].Value = ActiveChannel[3];
				MasterDataGridViewRow.Cells["WVL5T"].Value = ActiveChannel[4];
				MasterDataGridViewRow.Cells["WVL6T"].Value = ActiveChannel[5];
				MasterDataGridViewRow.Cells["WVL7T"].Value = ActiveChannel[6];
			}
			else
			{ 
				MasterDataGridViewRow.Cells["WVL1D"].Value = ActiveChannel[0];
				MasterDataGridViewRow.Cells["WVL2D"].Value = ActiveChannel[1];
				MasterDataGridViewRow.Cells["WVL3D"].Value = ActiveChannel[2];
				MasterDataGridViewRow.Cells["WVL4D"].Value = ActiveChannel[3];
				MasterDataGridViewRow.Cells["WVL5D"].Value = ActiveChannel[4];
				MasterDataGridViewRow.Cells["WVL6D"].Value = ActiveChannel[5];
				MasterDataGridViewRow.Cells["WVL7D"].Value = ActiveChannel[6];
			}
			m_MeasureConfig.m_MeasureCfgDGV.Refresh();

			// The chosen values are applied, and one last measurement runs. A failed
			// SetModulParams skips both GetParams_Click and that measurement.
			if (!SetModulParams())
				return;

			ChannelParametersDGV.Refresh();

			GetParams_Click(null, null);

			// start the test

			m_AnalysisBtn_Click(null, null);
		}

		/// <summary>
		/// Maps a gain run to two bits, with run = 2 * GR + GS. Runs 0 through 3 give (0,0), (0,1),
		/// (1,0) and (1,1), and any other value gives (0,0).
		/// </summary>
		private void m_GainToBits(int gain, out int GR, out int GS)
		{
			switch (gain)
			{
				case 0:
					{
						GR = 0;
						GS = 0;
						break;
					}
				case 1:
					{
						GR = 0;
						GS = 1;
						break;
					}
				case 2:
					{
						GR = 1;
						GS = 0;
						break;
					}
				case 3:
					{
						GR = 1;
						GS = 1;
						break;
					}
				default:
					{
						GR = 0;
						GS = 0;
						break;
					}

			}
		}

		#endregion
		#region Get Detector Temperature Button
		private void m_GetDetTempBtn_Click(object sender, EventArgs e)
		{
			double Dtemp;

			// On success, GetDetTemp has already updated the label. Only a failed exchange or an
			// unexpected reply shows the timeout error.
			if (!GetDetTemp(out Dtemp))
			{
				MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"),
					Console.ResMan().GetString("Error"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Get Detector Temperature
		/// <summary>
		/// Sends "TDET" and expects a reply whose first token echoes the command name. For
		/// "TDET;23.5\n", the value 23.5 is parsed with InvariantCulture, shown in the label, and
		/// stored in m_CT7Params.TDet. On failure it returns false, Dtemp stays 99.9, and nothing
		/// is changed.
		/// </summary>
		private bool GetDetTemp(out double Dtemp)
		{
			char[] delimiterChars = {';', '\n'};

			Dtemp = 99.9;

			string response;
			string sendCmd = "TDET\n";
			if (!Console.CT7SendReceive(false, sendCmd, out response))
			{
				return false;
			}
			string[] tokens = response.Split(delimiterChars);
			if (tokens[0] != "TDET")
			{
				return false;
			}
			Dtemp = Convert.ToDouble(tokens[1], CultureInfo.InvariantCulture);
			m_CT7TempNum.Text = Dtemp.ToString() + "°C";

			m_CT7Params.TDet = Dtemp;
			return true;
		}
		#endregion
		#region Get LED Temperature
		/// <summary>
		/// Works the same as GetDetTemp but uses the "TLED" command, m_LEDTempLbl, and
		/// m_CT7Params.TLED.
		/// </summary>
		private bool GetLEDTemp(out double Btemp)
		{
			char[] delimiterChars = {';', '\n'};

			Btemp = 99.9;

			string response;
			string sendCmd = "TLED\n";
			if (!Console.CT7SendReceive(false, sendCmd, out response))
			{
				return false;
			}
			string[] tokens = response.Split(delimiterChars);
			if (tokens[0] != "TLED")
			{
				return false;
			}
			Btemp = Convert.ToDouble(tokens[1], CultureInfo.InvariantCulture);
			m_LEDTempLbl.Text = Btemp.ToString() + "°C";

			m_CT7Params.TLED = Btemp;
			return true;
		}
		#endregion
		#region Get LED Temperature[2]
		/// <summary>
		/// Works the same as GetDetTemp but uses the "TLE2" command, m_LEDTemp2Lbl, and
		/// m_CT7Params.TLED2.
		/// </summary>
		private bool GetLEDTemp2(out double Btemp)
		{
			char[] delimiterChars = {';', '\n'};

			Btemp = 99.9;

			string response;
			string sendCmd = "TLE2\n";
			if (!Console.CT7SendReceive(false, sendCmd, out response))
			{
				return false;
			}
			string[] tokens = response.Split(delimiterChars);
			if (tokens[0] != "TLE2")
			{
				return false;
			}
			Btemp = Convert.ToDouble(tokens[1], CultureInfo.InvariantCulture);
			m_LEDTemp2Lbl.Text = Btemp.ToString() + "°C";

			m_CT7Params.TLED2 = Btemp;
			return true;
		}
		#endregion
		#region Get Source Temperature
		/// <summary>
		/// Works the same as GetDetTemp but uses the "TSRC" command, m_SrcTempLbl, and
		/// m_CT7Params.TSRC.
		/// </summary>
		private bool GetSrcTemp(out double Btemp)
		{
			char[] delimiterChars = {';', '\n'};

			Btemp = 99.9;

			string response;
			string sendCmd = "TSRC\n";
			if (!Console.CT7SendReceive(false, sendCmd, out response))
			{
				return false;
			}
			string[] tokens = response.Split(delimiterChars);
			if (tokens[0] != "TSRC")
			{
				return false;
			}
			Btemp = Convert.ToDouble(tokens[1], CultureInfo.InvariantCulture);
			m_SrcTempLbl.Text = Btemp.ToString() + "°C";

			m_CT7Params.TSRC = Btemp;
			return true;
		}
		#endregion

		#region Get Battery Temperature Button
		private void m_GetBattTempBtn_Click(object sender, EventArgs e)
		{
		}
		#endregion
	}
}
