using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CT7
{
    public partial class DeviceManagement : UserControl
    {

        /// <summary>
        /// Builds the grids and tabs; InitializeComponentPart2 through Part5 then finish the setup
        /// in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceManagement));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle55 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle56 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle57 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle58 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle59 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle60 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle61 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle62 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle66 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle67 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle68 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MeasureDGV = new System.Windows.Forms.DataGridView();
            this.DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MeasureName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led0R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led1R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led2R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led3R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led4R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led5R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led6R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led0D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led2D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led3D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led4D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led5D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Led6D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnX3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.X4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_importDirectToCT7_chkBx = new System.Windows.Forms.CheckBox();
            this.ChannelParametersDGV = new System.Windows.Forms.DataGridView();
            this.ChannelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Calib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCalCoeff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mirror = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModulReflection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IRR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DustCoeff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TcoefD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DustTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModulDust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_DNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_DeleteChartBtn = new System.Windows.Forms.Button();
            this.m_OLEDtoSDkBtn = new System.Windows.Forms.Button();
            this.m_MgntPanelChartBtn = new System.Windows.Forms.Button();
            this.m_PrecisionMidBtn = new System.Windows.Forms.Button();
            this.m_WaitPeriodLbl = new System.Windows.Forms.Label();
            this.m_PrecisionHighBtn = new System.Windows.Forms.Button();
            this.SaveDataGridBtn = new System.Windows.Forms.Button();
            this.m_PrecisionLowBtn = new System.Windows.Forms.Button();
            this.m_TimePCBtn = new System.Windows.Forms.Button();
            this.m_ReloadMultiChartBtn1 = new System.Windows.Forms.Button();
            this.m_UpdateParamBtn = new System.Windows.Forms.Button();
            this.m_PrecisionBtnLbl = new System.Windows.Forms.Label();
            this.m_MultiChartBtn = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.m_TestPowerBtn = new System.Windows.Forms.Button();
            this.m_ReflVisibleChbox = new System.Windows.Forms.CheckBox();
            this.m_DIFFVisibleChbox = new System.Windows.Forms.CheckBox();
            this.m_LastCalibrBtn = new System.Windows.Forms.Button();
            this.m_AdjustTimeBtn = new System.Windows.Forms.Button();
            this.m_DTValBtn2 = new System.Windows.Forms.Button();
            this.m_RTValBtn2 = new System.Windows.Forms.Button();
            this.m_TestSetUpForm = new System.Windows.Forms.TabControl();
            this.m_AnalysisTab = new System.Windows.Forms.TabPage();
            this.m_LEDoffestTestBtn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_ShowSpherePanelBtn = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.m_SetSphereBtn = new System.Windows.Forms.Button();
            this.m_SphereDetBox = new System.Windows.Forms.CheckedListBox();
            this.m_SphereLoopChBox = new System.Windows.Forms.CheckBox();
            this.m_AxisDisplayResultsCheck = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.m_ILEDChBox2 = new System.Windows.Forms.CheckBox();
            this.m_SphereSigBox = new System.Windows.Forms.CheckedListBox();
            this.m_SphereRefBox = new System.Windows.Forms.CheckedListBox();
            this.label37 = new System.Windows.Forms.Label();
            this.m_ASISBattCheckBox = new System.Windows.Forms.CheckBox();
            this.m_AnalysisLoopChk = new System.Windows.Forms.CheckBox();
            this.m_AsisBoxValue = new System.Windows.Forms.CheckedListBox();
            this.m_AsisBoxSignal = new System.Windows.Forms.CheckedListBox();
            this.m_AsisBoxData = new System.Windows.Forms.CheckedListBox();
            this.m_AsisBoxType = new System.Windows.Forms.CheckedListBox();
            this.m_AnalysisBtn = new System.Windows.Forms.Button();
            this.m_AsisCombinedBox = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.m_LinTestBtn = new System.Windows.Forms.Button();
            this.testprogressbarlbl = new System.Windows.Forms.Label();
            this.m_testProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.m_C_namesTab = new System.Windows.Forms.TabPage();
            this.m_ChannelsBox = new System.Windows.Forms.GroupBox();
            this.mWriteSRCEEPROM_btn = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.mPreset_LbL = new System.Windows.Forms.Label();
            this.m_readCT7src_Btn = new System.Windows.Forms.Button();
            this.m_LEDpreset_cBox = new System.Windows.Forms.ComboBox();
            this.mLEDChannel_btn = new System.Windows.Forms.Button();
            this.mWriteLEDToCT7_btn = new System.Windows.Forms.Button();
            this.m_ResetDataGridsBtn = new System.Windows.Forms.Button();
            this.m_ApplyLEDlistBtn = new System.Windows.Forms.Button();
            this.m_GetLEDlistBtn = new System.Windows.Forms.Button();
            this.m_ChannelNameDGV = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_Control = new System.Windows.Forms.TabPage();
            this.m_SpecialFunctionsCheckBox = new System.Windows.Forms.CheckBox();
            this.m_GetSrcTempBtn = new System.Windows.Forms.Button();
            this.m_SrcTempLbl = new System.Windows.Forms.Label();
            this.m_BeepToggleBtn = new System.Windows.Forms.Button();
            this.m_BattChemLbl = new System.Windows.Forms.Label();
            this.m_GetCT7typeBtn = new System.Windows.Forms.Button();
            this.m_GetLEDTempBtn = new System.Windows.Forms.Button();
            this.m_LEDTempLbl = new System.Windows.Forms.Label();
            this.m_BattStateLbl = new System.Windows.Forms.Label();
            this.m_CalibDatesLbl = new System.Windows.Forms.Label();
            this.m_getCalibdates = new System.Windows.Forms.Button();
            this.m_CT7SystemVersions = new System.Windows.Forms.Label();
            this.m_CT7VerBtn = new System.Windows.Forms.Button();
            this.m_VLED_Lbl = new System.Windows.Forms.Label();
            this.m_testVAUX_Btn = new System.Windows.Forms.Button();
            this.m_BattVoltLbl = new System.Windows.Forms.Label();
            this.m_BattVoltBtn = new System.Windows.Forms.Button();
            this.m_LEDTemp2Lbl = new System.Windows.Forms.Label();
            this.m_GetLEDTemp2Btn = new System.Windows.Forms.Button();
            this.m_BeepBtn = new System.Windows.Forms.Button();
            this.mTimeBox = new System.Windows.Forms.GroupBox();
            this.mGetDS1307timeBtn = new System.Windows.Forms.Button();
            this.mTestBugTimeBtn = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mGetCT7TimeBtn = new System.Windows.Forms.Button();
            this.m_TimeSecNum = new System.Windows.Forms.NumericUpDown();
            this.m_TimeMinNum = new System.Windows.Forms.NumericUpDown();
            this.m_TimeHourNum = new System.Windows.Forms.NumericUpDown();
            this.m_TimeDayNum = new System.Windows.Forms.NumericUpDown();
            this.m_TimeMonthNum = new System.Windows.Forms.NumericUpDown();
            this.m_TimeYearNum = new System.Windows.Forms.NumericUpDown();
            this.m_SetTime = new System.Windows.Forms.Button();
            this.m_DSPVersionLbl2 = new System.Windows.Forms.Label();
            this.m_DSPVersionLbl1 = new System.Windows.Forms.Label();
            this.m_CT7TempNum = new System.Windows.Forms.Label();
            this.m_SleepBtn = new System.Windows.Forms.Button();
            this.m_GetCT7TempBtn = new System.Windows.Forms.Button();
            this.m_SN = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.m_SN0_4_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN0_3_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN0_2_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN0_1_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN1_4_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN1_3_num = new System.Windows.Forms.NumericUpDown();
            this.m_NewSN_lbl = new System.Windows.Forms.Label();
            this.m_CurrentSN_lbl = new System.Windows.Forms.Label();
            this.m_ComposeSN_Btn = new System.Windows.Forms.Button();
            this.m_SN1_2_num = new System.Windows.Forms.NumericUpDown();
            this.m_SN1_1_num = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.m_WriteSN_Btn = new System.Windows.Forms.Button();
            this.m_ReadSN_btn = new System.Windows.Forms.Button();
            this.m_FiltersTab = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.m_STS_CBox = new System.Windows.Forms.ComboBox();
            this.m_SamplinglistBox = new System.Windows.Forms.ComboBox();
            this.m_PLL_writeBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.m_PLL_readBtm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_FilterSelectBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.m_DiffPhaseGroupBox = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.m_SigPhaseCoarseBox1 = new System.Windows.Forms.ComboBox();
            this.m_RefPhaseCoarseBox1 = new System.Windows.Forms.ComboBox();
            this.m_RefPhaseFinebox1 = new System.Windows.Forms.ComboBox();
            this.m_SigPhaseCoarseBox = new System.Windows.Forms.ComboBox();
            this.m_RefPhaseCoarseBox = new System.Windows.Forms.ComboBox();
            this.m_RefPhaseFinebox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_RawDataTab = new System.Windows.Forms.TabPage();
            this.m_RawDataBox = new System.Windows.Forms.GroupBox();
            this.m_RAWDataGBox = new System.Windows.Forms.GroupBox();
            this.m_RAWallLEDcharts = new System.Windows.Forms.Button();
            this.m_phase_i_deg_LBL = new System.Windows.Forms.Label();
            this.m_CHselect_List = new System.Windows.Forms.ComboBox();
            this.m_NFFT_List = new System.Windows.Forms.ComboBox();
            this.m_ShowSinFit_Box = new System.Windows.Forms.CheckBox();
            this.m_SinQ_ChBox = new System.Windows.Forms.CheckBox();
            this.m_sin_Phase = new System.Windows.Forms.Label();
            this.m_sin_Bias = new System.Windows.Forms.Label();
            this.m_sin_Ampl = new System.Windows.Forms.Label();
            this.m_sin_RMS = new System.Windows.Forms.Label();
            this.labelSinError = new System.Windows.Forms.Label();
            this.labelPhase = new System.Windows.Forms.Label();
            this.labelBias = new System.Windows.Forms.Label();
            this.label_Amplitude = new System.Windows.Forms.Label();
            this.mtestSinusBtn = new System.Windows.Forms.Button();
            this.m_ILEDbox = new System.Windows.Forms.CheckBox();
            this.m_ForceMeasChBx = new System.Windows.Forms.CheckBox();
            this.m_TypeCmbX = new System.Windows.Forms.ComboBox();
            this.m_RawToGraphChBx = new System.Windows.Forms.CheckBox();
            this.m_RawToFileChBx = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.m_StopNumbX = new System.Windows.Forms.NumericUpDown();
            this.m_StartNumbX = new System.Windows.Forms.NumericUpDown();
            this.m_LEDCmbX = new System.Windows.Forms.ComboBox();
            this.m_ReadRAW_Btn = new System.Windows.Forms.Button();
            this.m_Params = new System.Windows.Forms.TabPage();
            this.m_ParamsBox = new System.Windows.Forms.GroupBox();
            this.m_SetDTCoefTo0Btn = new System.Windows.Forms.Button();
            this.m_Set_RD_repeat_btn = new System.Windows.Forms.Button();
            this.m_GuessDNOBtn = new System.Windows.Forms.Button();
            this.m_SetDNOTo0Btn = new System.Windows.Forms.Button();
            this.m_Set_D_PGA_Rin_btn = new System.Windows.Forms.Button();
            this.m_Set_R_PGA_Rin_btn = new System.Windows.Forms.Button();
            this.m_Set_D_PGA_btn = new System.Windows.Forms.Button();
            this.m_Set_R_PGA_btn = new System.Windows.Forms.Button();
            this.m_DefektParamsBtn = new System.Windows.Forms.Button();
            this.m_ZeroFilterBtn = new System.Windows.Forms.Button();
            this.m_defaultFilterBtn = new System.Windows.Forms.Button();
            this.m_CopyDModulationBtn = new System.Windows.Forms.Button();
            this.m_DefaulLED = new System.Windows.Forms.Button();
            this.m_CopyModulationBtn = new System.Windows.Forms.Button();
            this.m_SetLED128Btn = new System.Windows.Forms.Button();
            this.m_CopyPGA_RToD_Btn = new System.Windows.Forms.Button();
            this.m_SetDCalTo1Btn = new System.Windows.Forms.Button();
            this.m_SetTCalTo0Btn = new System.Windows.Forms.Button();
            this.m_SetCalTo1Btn = new System.Windows.Forms.Button();
            this.m_SetMirror100Btn = new System.Windows.Forms.Button();
            this.m_SetMirrorBtn = new System.Windows.Forms.Button();
            this.m_SetDafaultsBtn = new System.Windows.Forms.Button();
            this.m_SetDust100Btn = new System.Windows.Forms.Button();
            this.m_SetScatterongBtn = new System.Windows.Forms.Button();
            this.m_OptimizeTab = new System.Windows.Forms.TabPage();
            this.m_OptomizationGrpBox = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.m_OptiRestoreDefaultsBtn = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.m_D_LEDLimitNumeric = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.m_R_LEDLimitNumeric = new System.Windows.Forms.NumericUpDown();
            this.labelTargetDRef = new System.Windows.Forms.Label();
            this.LabelTargetRRef = new System.Windows.Forms.Label();
            this.m_R_ref_TargetNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_D_ref_TargetNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_OptimizeDustBtn = new System.Windows.Forms.Button();
            this.m_OptimizeMirrorBtn = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.labelTarget = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelLimit = new System.Windows.Forms.Label();
            this.m_D_PGALimitNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_R_PGALimitNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_D_TargetNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_R_TargetNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_Optimize_D_PGA_gainBtn = new System.Windows.Forms.Button();
            this.m_Optimize_R_PGA_gainBtn = new System.Windows.Forms.Button();
            this.m_HWTab = new System.Windows.Forms.TabPage();
            this.m_HWTabBox = new System.Windows.Forms.GroupBox();
            this.m_IO16ReadBtn = new System.Windows.Forms.Button();
            this.m_APowerONBtn = new System.Windows.Forms.Button();
            this.m_APowerOFFBtn = new System.Windows.Forms.Button();
            this.mTestVsupplyBtn = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.m_LEDoffBtn = new System.Windows.Forms.Button();
            this.m_LEDonCBox = new System.Windows.Forms.CheckBox();
            this.m_LEDonSelectBox = new System.Windows.Forms.ComboBox();
            this.m_ChargerStateCBox = new System.Windows.Forms.CheckBox();
            this.m_VauxAutoCBx = new System.Windows.Forms.CheckBox();
            this.m_VAuxBtn = new System.Windows.Forms.Button();
            this.m_VAuxDisplayLbl = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.m_IO16LiveChBox = new System.Windows.Forms.CheckBox();
            this.m_IO16SendBtn = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.m_IO16ListBox = new System.Windows.Forms.CheckedListBox();
            this.m_External = new System.Windows.Forms.TabPage();
            this.m_CT7_AUX_V_Chbox = new System.Windows.Forms.CheckBox();
            this.m_ExternalDataGrp = new System.Windows.Forms.GroupBox();
            this.m_External_T_B_Chbox = new System.Windows.Forms.CheckBox();
            this.m_ExternalDataChkBox = new System.Windows.Forms.CheckBox();
            this.m_External_T_A_Chbox = new System.Windows.Forms.CheckBox();
            this.m_External_RH_Chbox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.m_External_Battery_Chbox = new System.Windows.Forms.CheckBox();
            this.m_External_LED_T_Chbox = new System.Windows.Forms.CheckBox();
            this.m_GPIO = new System.Windows.Forms.TabPage();
            this.m_GPIOBox = new System.Windows.Forms.GroupBox();
            this.m_GPIOREADBtn = new System.Windows.Forms.Button();
            this.m_GPIOSendBtn = new System.Windows.Forms.Button();
            this.m_GPIO_17_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_17_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_16_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_16_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_15_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_15_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_14_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_14_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_13_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_13_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_12_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_12_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_11_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_11_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_10_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_10_S = new System.Windows.Forms.CheckBox();
            this.m_GPIO_05_R = new System.Windows.Forms.CheckBox();
            this.m_GPIO_05_S = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.I2C = new System.Windows.Forms.TabPage();
            this.I2CgroupBox = new System.Windows.Forms.GroupBox();
            this.m_I2CRead_N_box = new System.Windows.Forms.NumericUpDown();
            this.m_RI2C_W2_Lbl = new System.Windows.Forms.Label();
            this.m_RI2C_W1_Lbl = new System.Windows.Forms.Label();
            this.m_RhLabel = new System.Windows.Forms.Label();
            this.m_ReadRhBtn = new System.Windows.Forms.Button();
            this.m_I2CReadAddressBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.m_i2cManualAddr = new System.Windows.Forms.TextBox();
            this.m_useI2CpreBtn = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.m_knownI2C_CBox = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.m_I2Cword2Box = new System.Windows.Forms.TextBox();
            this.m_I2Cword1Box = new System.Windows.Forms.TextBox();
            this.m_I2CAddressBox = new System.Windows.Forms.TextBox();
            this.m_readI2CBtn = new System.Windows.Forms.Button();
            this.m_writeI2CBtn = new System.Windows.Forms.Button();
            this.m_ColumnWrite_Box = new System.Windows.Forms.GroupBox();
            this.m_FactInit_Btn = new System.Windows.Forms.Button();
            this.m_W_EEPROM_Btn = new System.Windows.Forms.Button();
            this.m_R_EEPROM_Btn = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.m_WDNO = new System.Windows.Forms.Button();
            this.m_IDS_btn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.m_GDS_btn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.m_IDR_btn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.m_GDR_btn = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.m_IRS_btn = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.m_GRS_btn = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.m_IRR_btn = new System.Windows.Forms.Button();
            this.m_GRR_btn = new System.Windows.Forms.Button();
            this.m_StatusBtn = new System.Windows.Forms.Button();
            this.m_LoadParamsBtn = new System.Windows.Forms.Button();
            this.m_ModeUpdateOLED = new System.Windows.Forms.Button();
            this.m_SaveConfigBtn = new System.Windows.Forms.Button();
            this.m_OLEDUpdateBtn = new System.Windows.Forms.Button();
            this.m_DSPVerBtn = new System.Windows.Forms.Button();
            this.m_CalibrationBtn = new System.Windows.Forms.Button();
            this.m_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.m_ContinousGB = new System.Windows.Forms.GroupBox();
            this.CalOnFly2 = new System.Windows.Forms.CheckBox();
            this.m_LogToFileChkBox = new System.Windows.Forms.CheckBox();
            this.CalOnFlyLabel = new System.Windows.Forms.Label();
            this.m_ContinousMeasureStopBtn = new System.Windows.Forms.Button();
            this.CalOnFly1 = new System.Windows.Forms.CheckBox();
            this.ExportFile = new System.Windows.Forms.TextBox();
            this.m_PeriodSelect = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_ContinousMeasureBtn = new System.Windows.Forms.Button();
            this.m_UpdateCT7SoftBtn = new System.Windows.Forms.Button();
            this.m_SetParamsBtn = new System.Windows.Forms.Button();
            this.m_MeasureBtn = new System.Windows.Forms.Button();
            this.m_GetParamsBtn = new System.Windows.Forms.Button();
            this.m_FunctionsOnlyWhenConnected_Lbl = new System.Windows.Forms.Label();
            this.m_SpherePanel = new System.Windows.Forms.Panel();
            this.m_ReloadChartsBtn = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.ApplySphereChartsParams_Btn = new System.Windows.Forms.Button();
            this.Ymin_numUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ymax_numUpDown = new System.Windows.Forms.NumericUpDown();
            this.b_numUpDown = new System.Windows.Forms.NumericUpDown();
            this.a_numUpDown = new System.Windows.Forms.NumericUpDown();
            this.Title_label = new System.Windows.Forms.Label();
            this.m_SphereHelp = new System.Windows.Forms.Button();
            this.m_SphereHideChartsBtn = new System.Windows.Forms.Button();
            this.m_SphereDeleteChartsBtn = new System.Windows.Forms.Button();
            this.m_SphereCreateChartsBtn = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.m_GraphListChkdBox = new System.Windows.Forms.CheckedListBox();
            this.m_SphereUpdateListBtn = new System.Windows.Forms.Button();
            this.m_SphereShowChartsBtn = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.m_ChartListChkdBox = new System.Windows.Forms.CheckedListBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox0 = new System.Windows.Forms.TextBox();
            this.m_SphereDetNamesLbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.m_CalibrateSphereResetBtn = new System.Windows.Forms.Button();
            this.m_CalibrationStyleCBX = new System.Windows.Forms.ComboBox();
            this.label_sphere02 = new System.Windows.Forms.Label();
            this.m_loopActionCBX = new System.Windows.Forms.ComboBox();
            this.label_sphere01 = new System.Windows.Forms.Label();
            this.m_SpherePanelHideBtn = new System.Windows.Forms.Button();
            this.m_CalibrateSphereBtn = new System.Windows.Forms.Button();
            this.m_ProgressBarLabel = new System.Windows.Forms.Label();
            this.m_MeasureTimer = new System.Windows.Forms.Timer(this.components);
            this.m_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.m_openFileDialogParams = new System.Windows.Forms.OpenFileDialog();
            this.m_saveFileDialogParams = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogSphere1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeasureDGV)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelParametersDGV)).BeginInit();
            this.m_TestSetUpForm.SuspendLayout();
            this.m_AnalysisTab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.m_C_namesTab.SuspendLayout();
            this.m_ChannelsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChannelNameDGV)).BeginInit();
            this.m_Control.SuspendLayout();
            this.mTimeBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeSecNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeMinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeHourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeDayNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeMonthNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimeYearNum)).BeginInit();
            this.m_SN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN0_4_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN0_3_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN0_2_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN0_1_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN1_4_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN1_3_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN1_2_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SN1_1_num)).BeginInit();
            this.m_FiltersTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.m_DiffPhaseGroupBox.SuspendLayout();
            this.m_RawDataTab.SuspendLayout();
            this.m_RawDataBox.SuspendLayout();
            this.m_RAWDataGBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_StopNumbX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StartNumbX)).BeginInit();
            this.m_Params.SuspendLayout();
            this.m_ParamsBox.SuspendLayout();
            this.m_OptimizeTab.SuspendLayout();
            this.m_OptomizationGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_D_LEDLimitNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_R_LEDLimitNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_R_ref_TargetNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_D_ref_TargetNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_D_PGALimitNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_R_PGALimitNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_D_TargetNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_R_TargetNumeric)).BeginInit();
            this.m_HWTab.SuspendLayout();
            this.m_HWTabBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.m_External.SuspendLayout();
            this.m_ExternalDataGrp.SuspendLayout();
            this.m_GPIO.SuspendLayout();
            this.m_GPIOBox.SuspendLayout();
            this.I2C.SuspendLayout();
            this.I2CgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_I2CRead_N_box)).BeginInit();
            this.m_ColumnWrite_Box.SuspendLayout();
            this.m_ContinousGB.SuspendLayout();
            this.m_SpherePanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ymin_numUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ymax_numUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_numUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_numUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.MeasureDGV);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            // 
            // MeasureDGV
            // 
            this.MeasureDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MeasureDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MeasureDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MeasureDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MeasureDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateTime,
            this.MeasureName,
            this.Temperature,
            this.Led0R,
            this.Led1R,
            this.Led2R,
            this.Led3R,
            this.Led4R,
            this.Led5R,
            this.Led6R,
            this.Led0D,
            this.Led1D,
            this.Led2D,
            this.Led3D,
            this.Led4D,
            this.Led5D,
            this.Led6D,
            this.ColumnX1,
            this.ColumnX2,
            this.ColumnX3,
            this.X4,
            this.Y0,
            this.Y1,
            this.Y2,
            this.Y3,
            this.Y4,
            this.Y5,
            this.Y6,
            this.Y7,
            this.Z0,
            this.Z1,
            this.Z2,
            this.Z3,
            this.Z4,
            this.Z5,
            this.Z6,
            this.Z7});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MeasureDGV.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.MeasureDGV, "MeasureDGV");
            this.MeasureDGV.Name = "MeasureDGV";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MeasureDGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MeasureDGV.RowTemplate.Height = 24;
            this.MeasureDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MeasureDGV_CellContentClick);
            // 
            // DateTime
            // 
            this.DateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            resources.ApplyResources(this.DateTime, "DateTime");
            this.DateTime.Name = "DateTime";
            // 
            // MeasureName
            // 
            this.MeasureName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.MeasureName, "MeasureName");
            this.MeasureName.Name = "MeasureName";
            // 
            // Temperature
            // 
            resources.ApplyResources(this.Temperature, "Temperature");
            this.Temperature.Name = "Temperature";
            // 
            // Led0R
            // 
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led0R.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.Led0R, "Led0R");
            this.Led0R.Name = "Led0R";
            // 
            // Led1R
            // 
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led1R.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.Led1R, "Led1R");
            this.Led1R.Name = "Led1R";
            // 
            // Led2R
            // 
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led2R.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.Led2R, "Led2R");
            this.Led2R.Name = "Led2R";
            // 
            // Led3R
            // 
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led3R.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.Led3R, "Led3R");
            this.Led3R.Name = "Led3R";
            // 
            // Led4R
            // 
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led4R.DefaultCellStyle = dataGridViewCellStyle36;
            resources.ApplyResources(this.Led4R, "Led4R");
            this.Led4R.Name = "Led4R";
            // 
            // Led5R
            // 
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led5R.DefaultCellStyle = dataGridViewCellStyle37;
            resources.ApplyResources(this.Led5R, "Led5R");
            this.Led5R.Name = "Led5R";
            // 
            // Led6R
            // 
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led6R.DefaultCellStyle = dataGridViewCellStyle38;
            resources.ApplyResources(this.Led6R, "Led6R");
            this.Led6R.Name = "Led6R";
            // 
            // Led0D
            // 
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led0D.DefaultCellStyle = dataGridViewCellStyle41;
            resources.ApplyResources(this.Led0D, "Led0D");
            this.Led0D.Name = "Led0D";
            // 
            // Led1D
            // 
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led1D.DefaultCellStyle = dataGridViewCellStyle42;
            resources.ApplyResources(this.Led1D, "Led1D");
            this.Led1D.Name = "Led1D";
            // 
            // Led2D
            // 
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led2D.DefaultCellStyle = dataGridViewCellStyle43;
            resources.ApplyResources(this.Led2D, "Led2D");
            this.Led2D.Name = "Led2D";
            // 
            // Led3D
            // 
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led3D.DefaultCellStyle = dataGridViewCellStyle44;
            resources.ApplyResources(this.Led3D, "Led3D");
            this.Led3D.Name = "Led3D";
            // 
            // Led4D
            // 
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led4D.DefaultCellStyle = dataGridViewCellStyle45;
            resources.ApplyResources(this.Led4D, "Led4D");
            this.Led4D.Name = "Led4D";
            // 
            // Led5D
            // 
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led5D.DefaultCellStyle = dataGridViewCellStyle46;
            resources.ApplyResources(this.Led5D, "Led5D");
            this.Led5D.Name = "Led5D";
            // 
            // Led6D
            // 
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Led6D.DefaultCellStyle = dataGridViewCellStyle47;
            resources.ApplyResources(this.Led6D, "Led6D");
            this.Led6D.Name = "Led6D";
            // 
            // ColumnX1
            // 
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(220)))), ((int)(((byte)(180)))));
            this.ColumnX1.DefaultCellStyle = dataGridViewCellStyle48;
            resources.ApplyResources(this.ColumnX1, "ColumnX1");
            this.ColumnX1.Name = "ColumnX1";
            this.ColumnX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnX2
            // 
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColumnX2.DefaultCellStyle = dataGridViewCellStyle49;
            resources.ApplyResources(this.ColumnX2, "ColumnX2");
            this.ColumnX2.Name = "ColumnX2";
            this.ColumnX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnX3
            // 
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColumnX3.DefaultCellStyle = dataGridViewCellStyle50;
            resources.ApplyResources(this.ColumnX3, "ColumnX3");
            this.ColumnX3.Name = "ColumnX3";
            // 
            // X4
            // 
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.X4.DefaultCellStyle = dataGridViewCellStyle51;
            resources.ApplyResources(this.X4, "X4");
            this.X4.Name = "X4";
            // 
            // Y0
            // 
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Y0.DefaultCellStyle = dataGridViewCellStyle52;
            resources.ApplyResources(this.Y0, "Y0");
            this.Y0.Name = "Y0";
            // 
            // Y1
            // 
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Y1.DefaultCellStyle = dataGridViewCellStyle53;
            resources.ApplyResources(this.Y1, "Y1");
            this.Y1.Name = "Y1";
            // 
            // Y2
            // 
            dataGridViewCellStyle54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Y2.DefaultCellStyle = dataGridViewCellStyle54;
            resources.ApplyResources(this.Y2, "Y2");
            this.Y2.Name = "Y2";
            // 
            // Y3
            // 
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Y3.DefaultCellStyle = dataGridViewCellStyle55;
            resources.ApplyResources(this.Y3, "Y3");
            this.Y3.Name = "Y3";
            // 
            // Y4
            // 
            dataGridViewCellStyle56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Y4.DefaultCellStyle = dataGridViewCellStyle56;
            resources.ApplyResources(this.Y4, "Y4");
            this.Y4.Name = "Y4";
            // 
            // Y5
            // 
            resources.ApplyResources(this.Y5, "Y5");
            this.Y5.Name = "Y5";
            // 
            // Y6
            // 
            resources.ApplyResources(this.Y6, "Y6");
            this.Y6.Name = "Y6";
            // 
            // Y7
            // 
            resources.ApplyResources(this.Y7, "Y7");
            this.Y7.Name = "Y7";
            // 
            // Z0
            // 
            dataGridViewCellStyle57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z0.DefaultCellStyle = dataGridViewCellStyle57;
            resources.ApplyResources(this.Z0, "Z0");
            this.Z0.Name = "Z0";
            // 
            // Z1
            // 
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z1.DefaultCellStyle = dataGridViewCellStyle58;
            resources.ApplyResources(this.Z1, "Z1");
            this.Z1.Name = "Z1";
            // 
            // Z2
            // 
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z2.DefaultCellStyle = dataGridViewCellStyle59;
            resources.ApplyResources(this.Z2, "Z2");
            this.Z2.Name = "Z2";
            // 
            // Z3
            // 
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z3.DefaultCellStyle = dataGridViewCellStyle60;
            resources.ApplyResources(this.Z3, "Z3");
            this.Z3.Name = "Z3";
            // 
            // Z4
            // 
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z4.DefaultCellStyle = dataGridViewCellStyle61;
            resources.ApplyResources(this.Z4, "Z4");
            this.Z4.Name = "Z4";
            // 
            // Z5
            // 
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z5.DefaultCellStyle = dataGridViewCellStyle62;
            resources.ApplyResources(this.Z5, "Z5");
            this.Z5.Name = "Z5";
            // 
            // Z6
            // 
            dataGridViewCellStyle63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z6.DefaultCellStyle = dataGridViewCellStyle63;
            resources.ApplyResources(this.Z6, "Z6");
            this.Z6.Name = "Z6";
            // 
            // Z7
            // 
            dataGridViewCellStyle64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Z7.DefaultCellStyle = dataGridViewCellStyle64;
            resources.ApplyResources(this.Z7, "Z7");
            this.Z7.Name = "Z7";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.m_importDirectToCT7_chkBx);
            this.groupBox3.Controls.Add(this.ChannelParametersDGV);
            this.groupBox3.Controls.Add(this.m_DeleteChartBtn);
            this.groupBox3.Controls.Add(this.m_OLEDtoSDkBtn);
            this.groupBox3.Controls.Add(this.m_MgntPanelChartBtn);
            this.groupBox3.Controls.Add(this.m_PrecisionMidBtn);
            this.groupBox3.Controls.Add(this.m_WaitPeriodLbl);
            this.groupBox3.Controls.Add(this.m_PrecisionHighBtn);
            this.groupBox3.Controls.Add(this.SaveDataGridBtn);
            this.groupBox3.Controls.Add(this.m_PrecisionLowBtn);
            this.groupBox3.Controls.Add(this.m_TimePCBtn);
            this.groupBox3.Controls.Add(this.m_ReloadMultiChartBtn1);
            this.groupBox3.Controls.Add(this.m_UpdateParamBtn);
            this.groupBox3.Controls.Add(this.m_PrecisionBtnLbl);
            this.groupBox3.Controls.Add(this.m_MultiChartBtn);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.m_TestPowerBtn);
            this.groupBox3.Controls.Add(this.m_ReflVisibleChbox);
            this.groupBox3.Controls.Add(this.m_DIFFVisibleChbox);
            this.groupBox3.Controls.Add(this.m_LastCalibrBtn);
            this.groupBox3.Controls.Add(this.m_AdjustTimeBtn);
            this.groupBox3.Controls.Add(this.m_DTValBtn2);
            this.groupBox3.Controls.Add(this.m_RTValBtn2);
            this.groupBox3.Controls.Add(this.m_TestSetUpForm);
            this.groupBox3.Controls.Add(this.m_ColumnWrite_Box);
            this.groupBox3.Controls.Add(this.m_StatusBtn);
            this.groupBox3.Controls.Add(this.m_LoadParamsBtn);
            this.groupBox3.Controls.Add(this.m_ModeUpdateOLED);
            this.groupBox3.Controls.Add(this.m_SaveConfigBtn);
            this.groupBox3.Controls.Add(this.m_OLEDUpdateBtn);
            this.groupBox3.Controls.Add(this.m_DSPVerBtn);
            this.groupBox3.Controls.Add(this.m_CalibrationBtn);
            this.groupBox3.Controls.Add(this.m_ProgressBar);
            this.groupBox3.Controls.Add(this.m_ContinousGB);
            this.groupBox3.Controls.Add(this.m_UpdateCT7SoftBtn);
            this.groupBox3.Controls.Add(this.m_SetParamsBtn);
            this.groupBox3.Controls.Add(this.m_MeasureBtn);
            this.groupBox3.Controls.Add(this.m_GetParamsBtn);
            this.groupBox3.Controls.Add(this.m_FunctionsOnlyWhenConnected_Lbl);
            this.groupBox3.Controls.Add(this.m_SpherePanel);
            this.groupBox3.Controls.Add(this.m_ProgressBarLabel);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.VisibleChanged += new System.EventHandler(this.m_CT7Management_VisibleChanged);
            // 
            // m_importDirectToCT7_chkBx
            // 
            resources.ApplyResources(this.m_importDirectToCT7_chkBx, "m_importDirectToCT7_chkBx");
            this.m_importDirectToCT7_chkBx.Name = "m_importDirectToCT7_chkBx";
            this.toolTip1.SetToolTip(this.m_importDirectToCT7_chkBx, resources.GetString("m_importDirectToCT7_chkBx.ToolTip"));
            this.m_importDirectToCT7_chkBx.UseVisualStyleBackColor = true;
            // 
            // ChannelParametersDGV
            // 
            this.ChannelParametersDGV.AllowDrop = true;
            this.ChannelParametersDGV.AllowUserToAddRows = false;
            this.ChannelParametersDGV.AllowUserToDeleteRows = false;
            this.ChannelParametersDGV.AllowUserToResizeColumns = false;
            this.ChannelParametersDGV.AllowUserToResizeRows = false;
            resources.ApplyResources(this.ChannelParametersDGV, "ChannelParametersDGV");
            this.ChannelParametersDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ChannelParametersDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.ChannelParametersDGV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelParametersDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle65;
            this.ChannelParametersDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ChannelParametersDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelID,
            this.Calib,
            this.TCalCoeff,
            this.Mirror,
            this.ModulReflection,
            this.GRR,
            this.IRR,
            this.GRS,
            this.IRS,
            this.RMC,
            this.DustCoeff,
            this.TcoefD,
            this.DustTarget,
            this.ModulDust,
            this.GDR,
            this.IDR,
            this.GDS,
            this.IDS,
            this.m_DNO,
            this.DMC,
            this.LedDC});
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ChannelParametersDGV.DefaultCellStyle = dataGridViewCellStyle66;
            this.ChannelParametersDGV.Name = "ChannelParametersDGV";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelParametersDGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle67;
            this.ChannelParametersDGV.RowTemplate.Height = 24;
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ChannelID.DefaultCellStyle = dataGridViewCellStyle68;
            resources.ApplyResources(this.ChannelID, "ChannelID");
            this.ChannelID.Name = "ChannelID";
            this.ChannelID.ReadOnly = true;
            this.ChannelID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
