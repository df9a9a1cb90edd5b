/*
 * Main window of an image measurement tool, with trim, measure, batch and settings tabs. All image
 * state lives in the single TaltaNexProcess instance held in processing, which every method reads
 * and updates: the original image, the cropped image, the zoom rectangle and ratio, and the
 * contrast chart series. The constructor sets the UI language from the current culture and binds
 * 23 setting text boxes to calcParam by index. It then loads the parameters either from settings
 * or from defaults. ReadPicture loads an image, fits and centres it, and bounds the trim inputs to
 * its size. ReadCroppedPicture shows a cropped image and empties both contrast series, and
 * Contract asks once for a licence confirmation and records the answer in a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TaltaNex
{
	public partial class Form1 : Form
	{
		private const int C_TAB_INDEX_MAIN = 0;

		private const int C_TAB_INDEX_TRIM = 1;

		private const int C_TAB_INDEX_MEASURE = 2;

		private const int C_TAB_INDEX_BATCH = 3;

		private const int C_TAB_INDEX_SETTING = 4;

		public const string TYPE_JP = "JP";

		/// <summary>
		/// Length of both paramText and calcParam; the constructor fills indices 0 to 22, so adding
		/// a setting means raising this count and adding its slot.
		/// </summary>
		private const int PARAM_COUNTS = 23;

		private const int C_SCROLL_DELTA = 20;

		/// <summary>
		/// Begins with a backslash, so it can be appended directly to a directory path that has no
		/// trailing separator.
		/// </summary>
		public const string SETTING_FNAME = "\\Setting.csv";

		/// <summary>
		/// These three constants sum to exactly 1.0 (0.2988 + 0.5868 + 0.1144), and by name they
		/// pair with txtRrate, txtGrate and txtBrate at paramText 0 to 2.
		/// </summary>
		private const double _cRrate = 0.2988;

		private const double _cGrate = 0.5868;

		private const double _cBrate = 0.1144;

		/// <summary>
		/// Each A to D group below pairs by name with one text box group, in paramText order:
		/// 31_5_0 at 3 to 6, 31_5_45 at 7 to 10, 31_9_0 at 11 to 14, 31_9_45 at 15 to 18 and Ace at
		/// 19 to 22.
		/// </summary>
		private const double _c31_5_0_A = 100.0;

		private const double _c31_5_0_B = 500.0;

		private const double _c31_5_0_C = 10.0;

		private const double _c31_5_0_D = 3.0;

		private const double _c31_5_45_A = 100.0;

		private const double _c31_5_45_B = 500.0;

		private const double _c31_5_45_C = 20.0;

		private const double _c31_5_45_D = 3.0;

		private const double _c31_9_0_A = 500.0;

		private const double _c31_9_0_B = 1500.0;

		private const double _c31_9_0_C = 10.0;

		private const double _c31_9_0_D = 3.0;

		private const double _c31_9_45_A = 500.0;

		private const double _c31_9_45_B = 500.0;

		private const double _c31_9_45_C = 20.0;

		private const double _c31_9_45_D = 3.0;

		private const double _cACE_A = 200.0;

		private const double _cACE_B = 2300.0;

		private const double _cACE_C = 200.0;

		private const double _cACE_D = 96.6;

		private const int PIX_X_NORMAL = 50;

		private const int PIX_X_SHIFT = 1;

		private const int PIX_Y_NORMAL = 50;

		private const int PIX_Y_SHIFT = 1;

		private bool _IsDrawingRect;

		private bool _IsUpdatingStatusLabel;

		private bool IsDrag;

		private Graphics _Graphics;

		private PointF _MovingPoint;

		private Point _MouseDownPointOnDisplay;

		private bool _IsMovingView;

		private bool _IsMovingRect;

		private Rectangle _CroppedRectOnImage_bk = default(Rectangle);

		private TaltaNexProcess processing;

		/// <summary>
		/// Fourteen ratios in ascending order from 0.1 to 10.0, with 1.0 at index 4.
		/// </summary>
		private double[] _RatioArray = new double[14]
		{
			0.1, 0.25, 0.5, 0.75, 1.0, 1.25, 1.5, 1.75, 2.0, 3.0,
			4.0, 6.0, 8.0, 10.0
		};

		private ViewSize _CroppedPictureViewSize;

		private bool IsJp;

		private bool IsSetting;

		private bool IsBatch;

		private bool IsVisibleChartContrast;

		private bool IsInitializingTrimRect;

		private TabPageManager _tabPageManager;

		private bool _IsControlKeyPushed;

		/// <summary>
		/// Setting text boxes indexed in the same order as calcParam, so entry i of one always
		/// belongs to entry i of the other.
		/// </summary>
		private TextBox[] paramText;

		/// <summary>
		/// Numeric values of the 23 settings; public, so code outside this form can read or replace
		/// them.
		/// </summary>
		public double[] calcParam;

		private ChartType _ChartType;

		private IContainer components = null;

		private TabControl tabSelect;

		private TabPage tabTrim;

		private Button buttonTrimExecute;

		private TabPage tabMeasure;

		private ComboBox cmbAnalyzeDirection;

		private Label labelTrimWedgeType;

		private Label labelTrimDirection;

		private TextBox txtFilename;

		private Label labelTrimFileName;

		private ComboBox cmbArrowType;

		private GroupBox groupBoxTrimSetting;

		private Label labelTrimArea;

		private TextBox txtPictureHeight;

		private Label labelTrimPictHeight;

		private PictureBox pctTargetPicture;

		private MenuStrip mnuStrip;

		private ToolStripMenuItem toolStripMenuItemFileTitle;

		private ToolStripMenuItem toolStripMenuItemLoadImage;

		private ToolStripMenuItem toolStripMenuItemInformationTitle;

		private Label labelMeasureResult;

		private Label labelMeasurePictHeight;

		private Label labelMeasureDirection;

		private Label labelMeasureWeadgeType;

		private Label labelMeasureFilename;

		private TextBox textboxMeasureResult;

		private CheckBox checkBoxVrtInvrt;

		private Label labelMeasureMonitoring;

		private Button buttonRegenerate;

		private Button buttonDetRcrd;

		private Button buttonMeasureExecute;

		private ComboBox cmbMeasureArrowType;

		private TextBox textBoxMeasureMonitoring;

		private ComboBox cmbMeasureAnalyzeDirection;

		private ComboBox cmbMeasurePictHeight;

		private TextBox txtMeasureFileName;

		private PictureBox pctCroppedPicture;

		private GroupBox groupBox3;

		private ToolStripMenuItem toolStripMenuItemApplication;

		private ToolStripMenuItem toolStripMenuItemOriginator;

		private ToolStripMenuItem toolStripMenuItemHelp;

		private Label labelTrimWedgeTypeRemarks;

		private Label labelMeasureWedgeTypeRemarks;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabelImageInfo;

		private ToolStripStatusLabel toolStripStatusLabelZoom;

		private Panel panelCroppedImage;

		private Panel panelTargetPicture;

		private ToolStripMenuItem toolStripMenuItemViewTitle;

		private ToolStripMenuItem toolStripMenuItemActualSize;

		private ToolStripMenuItem toolStripMenuItemZoomToWindow;

		private TabPage tabSetting;

		private GroupBox groupBox1;

		private Label label3;

		private Label label1;

		private Label label2;

		private TextBox txtBrate;

		private TextBox txtGrate;

		private TextBox txtRrate;

		private GroupBox groupBox7;

		private TextBox txtAce_D;

		private Label label22;

		private TextBox txtAce_C;

		private TextBox txtAce_B;

		private TextBox txtAce_A;

		private Label label23;

		private Label label24;

		private Label label25;

		private GroupBox groupBox6;

		private TextBox txt31_5_45_D;

		private Label label18;

		private TextBox txt31_5_45_C;

		private TextBox txt31_5_45_B;

		private TextBox txt31_5_45_A;

		private Label label19;

		private Label label20;

		private Label label21;

		private GroupBox groupBox5;

		private TextBox txt31_9_45_D;

		private Label label14;

		private TextBox txt31_9_45_C;

		private TextBox txt31_9_45_B;

		private TextBox txt31_9_45_A;

		private Label label15;

		private Label label16;

		private Label label17;

		private GroupBox groupBox4;

		private TextBox txt31_9_0_D;

		private Label label10;

		private TextBox txt31_9_0_C;

		private TextBox txt31_9_0_B;

		private TextBox txt31_9_0_A;

		private Label label11;

		private Label label12;

		private Label label13;

		private GroupBox groupBox2;

		private TextBox txt31_5_0_D;

		private Label label9;

		private TextBox txt31_5_0_C;

		private TextBox txt31_5_0_B;

		private TextBox txt31_5_0_A;

		private Label label4;

		private Label label5;

		private Label label8;

		private Button btnApply;

		private Button btnRead;

		private Button btnSave;

		private Button btnDefault;

		private Label label26;

		private Button buttonMeasureResultCopy;

		private Label labelTrimHeight;

		private Label labelTrimWidth;

		private Label labelTrimPointY;

		private Label labelTrimPointX;

		private SplitContainer splitContainer;

		private NumericUpDown txtTrimPointX;

		private NumericUpDown txtTrimPointY;

		private NumericUpDown txtTrimWidth;

		private NumericUpDown txtTrimHeight;

		private TabPage tabBatch;

		private ListView listViewBatchFileList;

		private GroupBox grpBatchOutput;

		private Button btnBatchExec;

		private Label lblBatchRange;

		private NumericUpDown numUDBatchHeight;

		private Label lblBatchRangeX;

		private NumericUpDown numUDBatchWidth;

		private Label lblBatchRangeY;

		private NumericUpDown numUDBatchY;

		private Label lblBatchRangeWidth;

		private NumericUpDown numUDBatchX;

		private Label lblBatchRangeHeight;

		private GroupBox grpBatchInput;

		private Label lblBatchWeadgeTypeRemarks;

		private Label lblBatchWeadgeType;

		private Label lblBatchDirection;

		private ComboBox cmbBatchDirection;

		private ComboBox cmbBatchWeadgeType;

		private Button btnBatchInputFilename;

		private Button btnBatchInput;

		private TextBox txtBatchInputFolder;

		private Label lblBatchInputFolder;

		private Button btnBatchCopyFromTrim;

		private Label lblBatchOutputFilename;

		private TextBox txtBatchOutputFilename;

		private ColumnHeader columnHeader1;

		private Button btnBatchSelectAll;

		private Button btnBatchSelectNothing;

		private TabPage tabMain;

		private Panel panelApplicationTitle;

		private LinkLabel linkLabelMinozaURL;

		private Label labelApplicationDescription;

		private Label labelDevelopedby;

		private PictureBox pictureBox2;

		private Label labelApplicationTitle;

		private ToolStripMenuItem toolStripMenuItemImageToCenter;

		private VScrollBar vScrollBar1;

		private HScrollBar hScrollBar1;

		private GroupBox groupBoxTrimMode;

		private RadioButton radioButtonModeAceTrim;

		private RadioButton radioButtonMode31Trim;

		private GroupBox groupBoxMeasureMode;

		private RadioButton radioButtonModeAceMeasure;

		private RadioButton radioButtonMode31Measure;

		private ToolStripMenuItem toolStripMenuItemChart;

		private GroupBox grpChart;

		private RadioButton rdoChartAll;

		private RadioButton rdoChartRel;

		private RadioButton rdoChartAbs;

		private Button btnMeasureContrastCopy;

		private GraphControl graphControl;

		private CheckBox chkGraphDirection;

		public Form1(bool setting, bool batch, bool chartContrast)
		{
			// The shared processing instance is fetched before InitializeComponent so it is ready
			// for any handler the designer code wires up.
			processing = TaltaNexProcess.Instance();
			InitializeComponent();
			MouseWheel += Form1_MouseWheel;
			// Only the exact name ja-JP selects Japanese and sets IsJp; any other culture,
			// including other Japanese locales, falls back to en-US. Resources.Culture has to be
			// set here, before the resource strings below are read.
			if (CultureInfo.CurrentCulture.Name == "ja-JP")
			{
				TaltaNex.Properties.Resources.Culture = new CultureInfo("ja-JP");
				IsJp = true;
			}
			else
			{
				TaltaNex.Properties.Resources.Culture = new CultureInfo("en-US");
			}
			toolStripMenuItemFileTitle.Text = TaltaNex.Properties.Resources.FileMenuTitle;
			toolStripMenuItemLoadImage.Text = TaltaNex.Properties.Resources.FileMenuOpen;
			toolStripMenuItemInformationTitle.Text = TaltaNex.Properties.Resources.InformationMenuTitle;
			toolStripMenuItemOriginator.Text = TaltaNex.Properties.Resources.InformationMenuOriginator;
			toolStripMenuItemHelp.Text = TaltaNex.Properties.Resources.InformationMenuHelp;
			toolStripMenuItemViewTitle.Text = TaltaNex.Properties.Resources.ViewMenuTitle;
			toolStripMenuItemActualSize.Text = TaltaNex.Properties.Resources.ViewMenuActualSize;
			toolStripMenuItemZoomToWindow.Text = TaltaNex.Properties.Resources.ViewMenuZoomToWindow;
			toolStripMenuItemImageToCenter.Text = TaltaNex.Properties.Resources.ViewMenuCentering;
			toolStripMenuItemChart.Text = TaltaNex.Properties.Resources.ChartMenuTitle;
			labelTrimFileName.Text = TaltaNex.Properties.Resources.FileNameTitle;
			labelTrimDirection.Text = TaltaNex.Properties.Resources.DirectionTitle;
			labelTrimWedgeType.Text = TaltaNex.Properties.Resources.WedgeTypeTitle;
			labelTrimWedgeTypeRemarks.Text = TaltaNex.Properties.Resources.WedgeTypeRemarks;
			labelTrimPictHeight.Text = TaltaNex.Properties.Resources.PictHeightTitle;
			labelTrimArea.Text = TaltaNex.Properties.Resources.TrimAreaTitle;
			buttonTrimExecute.Text = TaltaNex.Properties.Resources.TrimExecuteTitle;
			labelMeasureFilename.Text = TaltaNex.Properties.Resources.FileNameTitle;
			labelMeasureWeadgeType.Text = TaltaNex.Properties.Resources.WedgeTypeTitle;
			labelMeasureWedgeTypeRemarks.Text = TaltaNex.Properties.Resources.WedgeTypeRemarks;
			labelMeasureDirection.Text = TaltaNex.Properties.Resources.DirectionTitle;
			labelMeasurePictHeight.Text = TaltaNex.Properties.Resources.PictHeightTitle;
			labelMeasureResult.Text = TaltaNex.Properties.Resources.MeasureResultTitle;
			buttonMeasureExecute.Text = TaltaNex.Properties.Resources.MeasureExecuteTitle;
			buttonDetRcrd.Text = TaltaNex.Properties.Resources.DetRcrdTitle;
			buttonRegenerate.Text = TaltaNex.Properties.Resources.RegenerateTitle;
			checkBoxVrtInvrt.Text = TaltaNex.Properties.Resources.VrtInvrtTitle;
			labelMeasureMonitoring.Text = TaltaNex.Properties.Resources.MonitoringTitle;
			buttonMeasureResultCopy.Text = TaltaNex.Properties.Resources.MeasureResultCopy;
			btnMeasureContrastCopy.Text = TaltaNex.Properties.Resources.MeasureResultCopy;
			rdoChartAll.Text = TaltaNex.Properties.Resources.ContrastGraphAll;
			rdoChartAbs.Text = TaltaNex.Properties.Resources.ContrastGraphAbsolute;
			rdoChartRel.Text = TaltaNex.Properties.Resources.ContrastGraphRelative;
			chkGraphDirection.Text = TaltaNex.Properties.Resources.ContrastGraphVerticalStyle;
			lblBatchInputFolder.Text = TaltaNex.Properties.Resources.BatchInputFolderTitle;
			btnBatchInputFilename.Text = TaltaNex.Properties.Resources.BatchGetFilenameListTitle;
			btnBatchSelectAll.Text = TaltaNex.Properties.Resources.BatchSelectAllTitle;
			btnBatchSelectNothing.Text = TaltaNex.Properties.Resources.BatchSelectNothingTitle;
			btnBatchCopyFromTrim.Text = TaltaNex.Properties.Resources.BatchCopyParamsTitle;
			lblBatchRange.Text = TaltaNex.Properties.Resources.TrimAreaTitle;
			lblBatchWeadgeType.Text = TaltaNex.Properties.Resources.WedgeTypeTitle;
			lblBatchWeadgeTypeRemarks.Text = TaltaNex.Properties.Resources.WedgeTypeRemarks;
			lblBatchDirection.Text = TaltaNex.Properties.Resources.DirectionTitle;
			lblBatchOutputFilename.Text = TaltaNex.Properties.Resources.BatchOutputFilenameTitle;
			btnBatchExec.Text = TaltaNex.Properties.Resources.BatchExecuteTitle;
			// Starts in 31 mode; the two radio pairs and processing.MeasureMode are set together
			// so the trim tab, the measure tab and the processing agree.
			radioButtonMode31Trim.Checked = true;
			radioButtonMode31Measure.Checked = true;
			radioButtonModeAceTrim.Checked = false;
			radioButtonModeAceMeasure.Checked = false;
			labelTrimWedgeTypeRemarks.Visible = false;
			labelMeasureWedgeTypeRemarks.Visible = false;
			processing.MeasureMode = AppMode.APP_31_MODE;
			// Hands processing the current picture box rectangle before any image is loaded, so
			// later layout code has a valid rectangle to work from.
			processing.UpdateImageRectangle(GetImageRectangle());
			textboxMeasureResult.TextAlign = HorizontalAlignment.Center;
			_CroppedPictureViewSize = ViewSize.VIEW_SIZE_ACTUAL;
			IsSetting = setting;
			IsBatch = batch;
			IsVisibleChartContrast = chartContrast;
			grpChart.Visible = chartContrast;
			// Both arrays are allocated here, before either branch below reads or writes them.
			paramText = new TextBox[PARAM_COUNTS];
			calcParam = new double[PARAM_COUNTS];
			paramText[0] = txtRrate;
			paramText[1] = txtGrate;
			paramText[2] = txtBrate;
			paramText[3] = txt31_5_0_A;
			paramText[4] = txt31_5_0_B;
			paramText[5] = txt31_5_0_C;
			paramText[6] = txt31_5_0_D;
			paramText[7] = txt31_5_45_A;
			paramText[8] = txt31_5_45_B;
			paramText[9] = txt31_5_45_C;
			paramText[10] = txt31_5_45_D;
			paramText[11] = txt31_9_0_A;
			paramText[12] = txt31_9_0_B;
			paramText[13] = txt31_9_0_C;
			paramText[14] = txt31_9_0_D;
			paramText[15] = txt31_9_45_A;
			paramText[16] = txt31_9_45_B;
			paramText[17] = txt31_9_45_C;
			paramText[18] = txt31_9_45_D;
			paramText[19] = txtAce_A;
			paramText[20] = txtAce_B;
			paramText[21] = txtAce_C;
			paramText[22] = txtAce_D;
			// With settings enabled the values come from SettingLoad(true); otherwise
			// SetDafaultParam supplies them. Either way SettingApplyDisp runs last and sees filled
			// arrays.
			if (IsSetting)
			{
				SettingLoad(true);
			}
			else
			{
				SetDafaultParam();
			}
			graphControl.Visible = false;
			// Without the contrast chart, pctCroppedPicture is moved into panelCroppedImage and
			// the split container is disabled and hidden. Adding a control to another Controls
			// collection removes it from its previous parent.
			if (!IsVisibleChartContrast)
			{
				graphControl.Enabled = false;
				panelCroppedImage.Controls.Add(pctCroppedPicture);
				splitContainer.Enabled = false;
				splitContainer.Visible = false;
			}
			SettingApplyDisp();
		}

		/// <summary>
		/// Returns true when the use is confirmed, either by an earlier record or by a new one, and
		/// false when the user declines at either prompt.
		/// </summary>
		private bool Contract()
		{
			// The record file lives in the parent of the per-user application data folder.
			string text = Application.LocalUserAppDataPath + "\\..";
			string text2 = "";
			bool flag = false;
			// flag remembers whether the file existed, because the attributes of an existing
			// record must be reset before it is rewritten.
			if (File.Exists(text + "\\Record.txt"))
			{
				StreamReader streamReader = new StreamReader(text + "\\Record.txt", Encoding.GetEncoding("Shift_JIS"));
				text2 = streamReader.ReadLine();
				streamReader.Close();
				flag = true;
			}
			// ReadLine returns null on an empty file, so an empty or different first line counts
			// as unconfirmed and the prompts are shown again.
			if (text2 == "Used")
			{
				return true;
			}
			string text3;
			string text4;
			string text5;
			if (IsJp)
			{
				text3 = "本ソフト初回の使用に先立ち、使用を許諾する条件として、\r\n誓約の確認をして頂きます。";
				text4 = "誓約のご確認有難うございました。\r\n次回からはこの手続きはありません。";
				text5 = "誓約の確認をして頂けなかったため、\r\nプログラムを終了します。";
			}
			else
			{
				text3 = "You need to confirm the licence agreement\r\nbefore the first use of the softwear";
				text4 = "Thank you for your confirmation\r\nYou do not need this operation next time";
				text5 = "Program ends, because\r\nthere is no confirmation";
			}
			// Step one is a plain Yes/No prompt; any answer except Yes ends the method with false
			// and writes nothing.
			DialogResult dialogResult = MessageBox.Show(text3, "", MessageBoxButtons.YesNo);
			if (dialogResult != DialogResult.Yes)
			{
				return false;
			}
			// Form2 receives the language flag as "JP" or an empty string, followed by the text to
			// show.
			string[] param = new string[2]
			{
				IsJp ? "JP" : "",
				TaltaNex.Properties.Resources.ContractMsg
			};
			Form2 form = new Form2(param);
			dialogResult = form.ShowDialog();
			form.Dispose();
			if (dialogResult == DialogResult.Yes)
			{
				// The record was previously saved as Hidden and ReadOnly, and StreamWriter cannot
				// overwrite a read-only file, so the attributes are set back to Normal first.
				if (flag)
				{
					File.SetAttributes(text + "\\Record.txt", FileAttributes.Normal);
				}
				StreamWriter streamWriter = new StreamWriter(text + "\\Record.txt", false, Encoding.GetEncoding("Shift_JIS"));
				streamWriter.WriteLine("Used");
				streamWriter.Close();
				// The record is marked hidden and read-only again after writing, which is why the
				// reset above is needed on the next write.
				File.SetAttributes(text + "\\Record.txt", FileAttributes.Hidden | FileAttributes.ReadOnly);
				MessageBox.Show(text4);
				return true;
			}
			MessageBox.Show(text5);
			return false;
		}

		private void SetupTrimControl()
		{
			txtFilename.Text = string.Empty;
			cmbAnalyzeDirection.Items.Clear();
			cmbAnalyzeDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueHorzVert);
			cmbAnalyzeDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueSlant45d);
			cmbAnalyzeDirection.SelectedIndex = 0;
			cmbArrowType.Items.Clear();
			cmbArrowType.Items.Add("5");
			cmbArrowType.Items.Add("9");
			// Only the items "5" and "9" exist, so the cast value must be 0 or 1; any other value
			// makes SelectedIndex throw ArgumentOutOfRangeException.
			cmbArrowType.SelectedIndex = (int)processing.TargetLineCount;
			// The batch combos and file list are reset only when batch mode was enabled in the
			// constructor.
			if (IsBatch)
			{
				cmbBatchDirection.Items.Clear();
				cmbBatchDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueHorzVert);
				cmbBatchDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueSlant45d);
				cmbBatchDirection.SelectedIndex = 0;
				cmbBatchWeadgeType.Items.Clear();
				cmbBatchWeadgeType.Items.Add("5");
				cmbBatchWeadgeType.Items.Add("9");
				cmbBatchWeadgeType.SelectedIndex = 0;
				listViewBatchFileList.Items.Clear();
			}
		}

		private void SetupMeasureControl()
		{
			txtMeasureFileName.Text = string.Empty;
			textboxMeasureResult.Text = string.Empty;
			cmbMeasureArrowType.Items.Clear();
			cmbMeasureArrowType.Items.Add("5");
			cmbMeasureArrowType.Items.Add("9");
			cmbMeasureArrowType.SelectedIndex = 0;
			cmbMeasureAnalyzeDirection.Items.Clear();
			cmbMeasureAnalyzeDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueHorzVert);
			cmbMeasureAnalyzeDirection.Items.Add(TaltaNex.Properties.Resources.DirectionValueSlant45d);
			cmbMeasureAnalyzeDirection.SelectedIndex = 0;
			// Height choices are listed in descending order; index 1 preselects "1680".
			cmbMeasurePictHeight.Items.Clear();
			cmbMeasurePictHeight.Items.Add("1820");
			cmbMeasurePictHeight.Items.Add("1680");
			cmbMeasurePictHeight.Items.Add("1536");
			cmbMeasurePictHeight.Items.Add("1440");
			cmbMeasurePictHeight.Items.Add("1368");
			cmbMeasurePictHeight.Items.Add("1312");
			cmbMeasurePictHeight.Items.Add("1200");
			cmbMeasurePictHeight.Items.Add("1024");
			cmbMeasurePictHeight.Items.Add("960");
			cmbMeasurePictHeight.Items.Add("864");
			cmbMeasurePictHeight.Items.Add("800");
			cmbMeasurePictHeight.Items.Add("768");
			cmbMeasurePictHeight.Items.Add("600");
			cmbMeasurePictHeight.Items.Add("480");
			cmbMeasurePictHeight.SelectedIndex = 1;
		}

		private void AdjustOpningPict()
		{
			// Layout runs only while the title panel is visible. The panel fills tabMain, and each
			// text control is centred as (panel width - control width) / 2; an 800-wide panel and
			// a 300-wide label give Left = 250.
			if (panelApplicationTitle.Visible)
			{
				panelApplicationTitle.Top = 0;
				panelApplicationTitle.Left = 0;
				panelApplicationTitle.Width = tabMain.Width;
				panelApplicationTitle.Height = tabMain.Height;
				// The title label is made as wide as the panel, so its centring formula gives Left
				// = 0.
				labelApplicationTitle.Width = panelApplicationTitle.Width;
				labelApplicationTitle.Top = 0;
				labelApplicationTitle.Left = (panelApplicationTitle.Width - labelApplicationTitle.Width) / 2;
				// The vertical gap below each label is its font size truncated to an int, so a
				// 9-point font leaves 9 pixels.
				labelApplicationDescription.Top = labelApplicationTitle.Bottom + (int)(labelApplicationDescription.Font.Size * 1.0);
				labelApplicationDescription.Left = (panelApplicationTitle.Width - labelApplicationDescription.Width) / 2;
				labelDevelopedby.Width = panelApplicationTitle.Width;
				labelDevelopedby.Top = labelApplicationDescription.Bottom + (int)(labelDevelopedby.Font.Size * 1.0);
				labelDevelopedby.Left = (panelApplicationTitle.Width - labelDevelopedby.Width) / 2;
				linkLabelMinozaURL.Top = labelDevelopedby.Bottom + (int)(linkLabelMinozaURL.Font.Size * 1.0);
				linkLabelMinozaURL.Left = (panelApplicationTitle.Width - linkLabelMinozaURL.Width) / 2;
				// The picture sits at the bottom edge of the panel, centred horizontally.
				pictureBox2.Top = panelApplicationTitle.Height - pictureBox2.Height;
				pictureBox2.Left = (panelApplicationTitle.Width - pictureBox2.Width) / 2;
			}
		}

		private void ReadPicture(string fname)
		{
			// processing loads the file first, because every following step reads OriginalImage.
			processing.UpdateImage(fname);
			// The picture box fills the panel minus the scroll bars, so its size excludes the
			// space they take.
			pctTargetPicture.Width = panelTargetPicture.Width - vScrollBar1.Width;
			pctTargetPicture.Height = panelTargetPicture.Height - hScrollBar1.Height;
			pctTargetPicture.BackColor = Color.Black;
			pctTargetPicture.SizeMode = PictureBoxSizeMode.Zoom;
			txtPictureHeight.Text = processing.OriginalImage.Height.ToString();
			pctTargetPicture.Refresh();
			processing.UpdateImageRectangle(GetImageRectangle());
			// The zoom rectangle is first set to the full image, then replaced below by a centred
			// rectangle at ratio 1.0.
			processing.ZoomRectangle = new Rectangle(0, 0, processing.OriginalImage.Width, processing.OriginalImage.Height);
			processing.ZoomRatio = 1.0;
			int imageWidth = (int)Math.Round(processing.OriginalImage.Width * processing.ZoomRatio);
			int imageHeight = (int)Math.Round(processing.OriginalImage.Height * processing.ZoomRatio);
			int offsetX = 0;
			int offsetY = 0;
			// Subtraction binds tighter than >>, so this is (box - image) / 2. A box 800 wide and
			// an image 600 wide give offsetX = 100; an image larger than the box keeps offset 0
			// and starts at the edge.
			if (pctTargetPicture.Width - imageWidth > 0)
			{
				offsetX = pctTargetPicture.Width - imageWidth >> 1;
			}
			if (pctTargetPicture.Height - imageHeight > 0)
			{
				offsetY = pctTargetPicture.Height - imageHeight >> 1;
			}
			processing.ZoomRectangle = new Rectangle(offsetX, offsetY, imageWidth, imageHeight);
			pctTargetPicture.Invalidate();
			ResetTrimRect();
			// The maxima bound the trim inputs to the image size, so X and width cannot exceed the
			// image width, nor Y and height its height.
			txtTrimPointX.Maximum = processing.OriginalImage.Width;
			txtTrimPointY.Maximum = processing.OriginalImage.Height;
			txtTrimWidth.Maximum = processing.OriginalImage.Width;
			txtTrimHeight.Maximum = processing.OriginalImage.Height;
			// Centring and the scroll bar update follow the zoom and trim changes, and the status
			// label is refreshed last.
			ViewCentering();
			AdjustTrimScrollBar();
			UpdateToolStripStatusLabelImageInfo();
		}

		/// <summary>
		/// Returns the smaller of the width and height ratios, so the whole image fits the box. A
		/// box of 800x600 and an image of 1600x1000 give 0.5 and 0.6, so the result is 0.5.
		/// </summary>
		private double GetAffineRateZoom()
		{
			double widthRate = (double)pctTargetPicture.Width / processing.OriginalImage.Width;
			double heightRate = (double)pctTargetPicture.Height / processing.OriginalImage.Height;
			return (widthRate < heightRate) ? widthRate : heightRate;
		}

		private void ReadCroppedPicture(string fname)
		{
			// processing loads the file, and the picture box then displays its CroppedImage.
			processing.UpdateCroppedImage(fname);
			pctCroppedPicture.Image = processing.CroppedImage;
			pctCroppedPicture.Refresh();
			// Each series that exists is emptied one point at a time from index 0, so the chart
			// holds no points from the previous crop until new results are added.
			if (processing.AbsoluteContrastSeries != null)
			{
				while (processing.AbsoluteContrastSeries.Points.Count > 0) processing.AbsoluteContrastSeries.Points.RemoveAt(0);
			}
			if (processing.RelativeContrastSeries != null)
			{
				while (processing.RelativeContrastSeries.Points.Count > 0) processing.RelativeContrastSeries.Points.RemoveAt(0);
			}
		}
	}
}
