using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaltaNex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("SmpImgA1.jpg");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("SmpImgA2.jpg");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("SmpImgA3.jpg");
            GraphControl.GridArea gridArea1 = new GraphControl.GridArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabSelect = new System.Windows.Forms.TabControl();
            this.tabTrim = new System.Windows.Forms.TabPage();
            this.groupBoxTrimMode = new System.Windows.Forms.GroupBox();
            this.radioButtonModeAceTrim = new System.Windows.Forms.RadioButton();
            this.radioButtonMode31Trim = new System.Windows.Forms.RadioButton();
            this.panelTargetPicture = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.pctTargetPicture = new System.Windows.Forms.PictureBox();
            this.groupBoxTrimSetting = new System.Windows.Forms.GroupBox();
            this.txtTrimHeight = new System.Windows.Forms.NumericUpDown();
            this.txtTrimWidth = new System.Windows.Forms.NumericUpDown();
            this.txtTrimPointY = new System.Windows.Forms.NumericUpDown();
            this.txtTrimPointX = new System.Windows.Forms.NumericUpDown();
            this.labelTrimHeight = new System.Windows.Forms.Label();
            this.labelTrimWidth = new System.Windows.Forms.Label();
            this.cmbArrowType = new System.Windows.Forms.ComboBox();
            this.buttonTrimExecute = new System.Windows.Forms.Button();
            this.labelTrimPointY = new System.Windows.Forms.Label();
            this.labelTrimFileName = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.labelTrimDirection = new System.Windows.Forms.Label();
            this.labelTrimPointX = new System.Windows.Forms.Label();
            this.labelTrimWedgeTypeRemarks = new System.Windows.Forms.Label();
            this.labelTrimWedgeType = new System.Windows.Forms.Label();
            this.labelTrimArea = new System.Windows.Forms.Label();
            this.cmbAnalyzeDirection = new System.Windows.Forms.ComboBox();
            this.txtPictureHeight = new System.Windows.Forms.TextBox();
            this.labelTrimPictHeight = new System.Windows.Forms.Label();
            this.tabMeasure = new System.Windows.Forms.TabPage();
            this.grpChart = new System.Windows.Forms.GroupBox();
            this.chkGraphDirection = new System.Windows.Forms.CheckBox();
            this.btnMeasureContrastCopy = new System.Windows.Forms.Button();
            this.rdoChartAll = new System.Windows.Forms.RadioButton();
            this.rdoChartRel = new System.Windows.Forms.RadioButton();
            this.rdoChartAbs = new System.Windows.Forms.RadioButton();
            this.groupBoxMeasureMode = new System.Windows.Forms.GroupBox();
            this.radioButtonModeAceMeasure = new System.Windows.Forms.RadioButton();
            this.radioButtonMode31Measure = new System.Windows.Forms.RadioButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pctCroppedPicture = new System.Windows.Forms.PictureBox();
            this.panelCroppedImage = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonMeasureResultCopy = new System.Windows.Forms.Button();
            this.labelMeasureFilename = new System.Windows.Forms.Label();
            this.labelMeasureWedgeTypeRemarks = new System.Windows.Forms.Label();
            this.labelMeasureWeadgeType = new System.Windows.Forms.Label();
            this.cmbMeasurePictHeight = new System.Windows.Forms.ComboBox();
            this.labelMeasureDirection = new System.Windows.Forms.Label();
            this.txtMeasureFileName = new System.Windows.Forms.TextBox();
            this.labelMeasurePictHeight = new System.Windows.Forms.Label();
            this.cmbMeasureAnalyzeDirection = new System.Windows.Forms.ComboBox();
            this.labelMeasureResult = new System.Windows.Forms.Label();
            this.cmbMeasureArrowType = new System.Windows.Forms.ComboBox();
            this.buttonMeasureExecute = new System.Windows.Forms.Button();
            this.textBoxMeasureMonitoring = new System.Windows.Forms.TextBox();
            this.buttonDetRcrd = new System.Windows.Forms.Button();
            this.textboxMeasureResult = new System.Windows.Forms.TextBox();
            this.buttonRegenerate = new System.Windows.Forms.Button();
            this.checkBoxVrtInvrt = new System.Windows.Forms.CheckBox();
            this.labelMeasureMonitoring = new System.Windows.Forms.Label();
            this.tabBatch = new System.Windows.Forms.TabPage();
            this.grpBatchInput = new System.Windows.Forms.GroupBox();
            this.btnBatchSelectNothing = new System.Windows.Forms.Button();
            this.btnBatchSelectAll = new System.Windows.Forms.Button();
            this.lblBatchInputFolder = new System.Windows.Forms.Label();
            this.btnBatchInput = new System.Windows.Forms.Button();
            this.txtBatchInputFolder = new System.Windows.Forms.TextBox();
            this.btnBatchInputFilename = new System.Windows.Forms.Button();
            this.listViewBatchFileList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.grpBatchOutput = new System.Windows.Forms.GroupBox();
            this.lblBatchOutputFilename = new System.Windows.Forms.Label();
            this.txtBatchOutputFilename = new System.Windows.Forms.TextBox();
            this.btnBatchCopyFromTrim = new System.Windows.Forms.Button();
            this.lblBatchWeadgeTypeRemarks = new System.Windows.Forms.Label();
            this.lblBatchWeadgeType = new System.Windows.Forms.Label();
            this.lblBatchDirection = new System.Windows.Forms.Label();
            this.cmbBatchDirection = new System.Windows.Forms.ComboBox();
            this.cmbBatchWeadgeType = new System.Windows.Forms.ComboBox();
            this.btnBatchExec = new System.Windows.Forms.Button();
            this.lblBatchRange = new System.Windows.Forms.Label();
            this.numUDBatchHeight = new System.Windows.Forms.NumericUpDown();
            this.lblBatchRangeX = new System.Windows.Forms.Label();
            this.numUDBatchWidth = new System.Windows.Forms.NumericUpDown();
            this.lblBatchRangeY = new System.Windows.Forms.Label();
            this.numUDBatchY = new System.Windows.Forms.NumericUpDown();
            this.lblBatchRangeWidth = new System.Windows.Forms.Label();
            this.numUDBatchX = new System.Windows.Forms.NumericUpDown();
            this.lblBatchRangeHeight = new System.Windows.Forms.Label();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtAce_D = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAce_C = new System.Windows.Forms.TextBox();
            this.txtAce_B = new System.Windows.Forms.TextBox();
            this.txtAce_A = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txt31_5_45_D = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt31_5_45_C = new System.Windows.Forms.TextBox();
            this.txt31_5_45_B = new System.Windows.Forms.TextBox();
            this.txt31_5_45_A = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt31_9_45_D = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt31_9_45_C = new System.Windows.Forms.TextBox();
            this.txt31_9_45_B = new System.Windows.Forms.TextBox();
            this.txt31_9_45_A = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt31_9_0_D = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt31_9_0_C = new System.Windows.Forms.TextBox();
            this.txt31_9_0_B = new System.Windows.Forms.TextBox();
            this.txt31_9_0_A = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt31_5_0_D = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt31_5_0_C = new System.Windows.Forms.TextBox();
            this.txt31_5_0_B = new System.Windows.Forms.TextBox();
            this.txt31_5_0_A = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelApplicationTitle = new System.Windows.Forms.Panel();
            this.linkLabelMinozaURL = new System.Windows.Forms.LinkLabel();
            this.labelApplicationDescription = new System.Windows.Forms.Label();
            this.labelDevelopedby = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelApplicationTitle = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBrate = new System.Windows.Forms.TextBox();
            this.txtGrate = new System.Windows.Forms.TextBox();
            this.txtRrate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelImageInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelZoom = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFileTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLoadImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoomToWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemActualSize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImageToCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInformationTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOriginator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemChart = new System.Windows.Forms.ToolStripMenuItem();
            this.graphControl = new GraphControl();
            this.tabSelect.SuspendLayout();
            this.tabTrim.SuspendLayout();
            this.groupBoxTrimMode.SuspendLayout();
            this.panelTargetPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctTargetPicture)).BeginInit();
            this.groupBoxTrimSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimPointY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimPointX)).BeginInit();
            this.tabMeasure.SuspendLayout();
            this.grpChart.SuspendLayout();
            this.groupBoxMeasureMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCroppedPicture)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabBatch.SuspendLayout();
            this.grpBatchInput.SuspendLayout();
            this.grpBatchOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchX)).BeginInit();
            this.tabSetting.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelApplicationTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mnuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSelect
            // 
            this.tabSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSelect.Controls.Add(this.tabMain);
            this.tabSelect.Controls.Add(this.tabTrim);
            this.tabSelect.Controls.Add(this.tabMeasure);
            this.tabSelect.Controls.Add(this.tabBatch);
            this.tabSelect.Controls.Add(this.tabSetting);
            this.tabSelect.Location = new System.Drawing.Point(0, 24);
            this.tabSelect.Name = "tabSelect";
            this.tabSelect.SelectedIndex = 0;
            this.tabSelect.Size = new System.Drawing.Size(730, 531);
            this.tabSelect.TabIndex = 0;
            this.tabSelect.SelectedIndexChanged += new System.EventHandler(this.tabSelect_SelectedIndexChanged);
            // 
            // tabTrim
            // 
            this.tabTrim.Controls.Add(this.groupBoxTrimMode);
            this.tabTrim.Controls.Add(this.panelTargetPicture);
            this.tabTrim.Controls.Add(this.groupBoxTrimSetting);
            this.tabTrim.Location = new System.Drawing.Point(4, 22);
            this.tabTrim.Name = "tabTrim";
            this.tabTrim.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrim.Size = new System.Drawing.Size(722, 505);
            this.tabTrim.TabIndex = 0;
            this.tabTrim.Text = "Trim";
            this.tabTrim.UseVisualStyleBackColor = true;
            // 
            // groupBoxTrimMode
            // 
            this.groupBoxTrimMode.Controls.Add(this.radioButtonModeAceTrim);
            this.groupBoxTrimMode.Controls.Add(this.radioButtonMode31Trim);
            this.groupBoxTrimMode.Location = new System.Drawing.Point(8, 6);
            this.groupBoxTrimMode.Name = "groupBoxTrimMode";
            this.groupBoxTrimMode.Size = new System.Drawing.Size(173, 39);
            this.groupBoxTrimMode.TabIndex = 18;
            this.groupBoxTrimMode.TabStop = false;
            this.groupBoxTrimMode.Text = "Mode";
            // 
            // radioButtonModeAceTrim
            // 
            this.radioButtonModeAceTrim.AutoSize = true;
            this.radioButtonModeAceTrim.Location = new System.Drawing.Point(85, 14);
            this.radioButtonModeAceTrim.Name = "radioButtonModeAceTrim";
            this.radioButtonModeAceTrim.Size = new System.Drawing.Size(82, 16);
            this.radioButtonModeAceTrim.TabIndex = 1;
            this.radioButtonModeAceTrim.Text = "TaltaNex Ace";
            this.radioButtonModeAceTrim.UseVisualStyleBackColor = true;
            this.radioButtonModeAceTrim.CheckedChanged += new System.EventHandler(this.radioButtonModeAceTrim_CheckedChanged);
            // 
            // radioButtonMode31Trim
            // 
            this.radioButtonMode31Trim.AutoSize = true;
            this.radioButtonMode31Trim.Checked = true;
            this.radioButtonMode31Trim.Location = new System.Drawing.Point(6, 14);
            this.radioButtonMode31Trim.Name = "radioButtonMode31Trim";
            this.radioButtonMode31Trim.Size = new System.Drawing.Size(76, 16);
            this.radioButtonMode31Trim.TabIndex = 0;
            this.radioButtonMode31Trim.TabStop = true;
            this.radioButtonMode31Trim.Text = "TaltaNex 3.1";
            this.radioButtonMode31Trim.UseVisualStyleBackColor = true;
            this.radioButtonMode31Trim.CheckedChanged += new System.EventHandler(this.radioButtonMode31Trim_CheckedChanged);
            // 
            // panelTargetPicture
            // 
            this.panelTargetPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.panelTargetPicture.Controls.Add(this.vScrollBar1);
            this.panelTargetPicture.Controls.Add(this.hScrollBar1);
            this.panelTargetPicture.Controls.Add(this.pctTargetPicture);
            this.panelTargetPicture.Location = new System.Drawing.Point(8, 145);
            this.panelTargetPicture.Name = "panelTargetPicture";
            this.panelTargetPicture.Size = new System.Drawing.Size(704, 354);
            this.panelTargetPicture.TabIndex = 16;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBar1.Location = new System.Drawing.Point(684, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(20, 330);
            this.vScrollBar1.TabIndex = 16;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollBar1.Location = new System.Drawing.Point(0, 334);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(684, 20);
            this.hScrollBar1.TabIndex = 15;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            // 
            // pctTargetPicture
            // 
            this.pctTargetPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.pctTargetPicture.Location = new System.Drawing.Point(0, 0);
            this.pctTargetPicture.Margin = new System.Windows.Forms.Padding(0);
            this.pctTargetPicture.Name = "pctTargetPicture";
            this.pctTargetPicture.Size = new System.Drawing.Size(684, 334);
            this.pctTargetPicture.TabIndex = 14;
            this.pctTargetPicture.TabStop = false;
            this.pctTargetPicture.Paint += new System.Windows.Forms.PaintEventHandler(this.pctTargetPicture_Paint);
            this.pctTargetPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pctTargetPicture_MouseDown);
            this.pctTargetPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pctTargetPicture_MouseMove);
            this.pctTargetPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctTargetPicture_MouseUp);
            this.pctTargetPicture.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pctTargetPicture_PreviewKeyDown);
            // 
            // groupBoxTrimSetting
            // 
            this.groupBoxTrimSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTrimSetting.Controls.Add(this.txtTrimHeight);
            this.groupBoxTrimSetting.Controls.Add(this.txtTrimWidth);
            this.groupBoxTrimSetting.Controls.Add(this.txtTrimPointY);
            this.groupBoxTrimSetting.Controls.Add(this.txtTrimPointX);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimHeight);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimWidth);
            this.groupBoxTrimSetting.Controls.Add(this.cmbArrowType);
            this.groupBoxTrimSetting.Controls.Add(this.buttonTrimExecute);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimPointY);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimFileName);
            this.groupBoxTrimSetting.Controls.Add(this.txtFilename);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimDirection);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimPointX);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimWedgeTypeRemarks);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimWedgeType);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimArea);
            this.groupBoxTrimSetting.Controls.Add(this.cmbAnalyzeDirection);
            this.groupBoxTrimSetting.Controls.Add(this.txtPictureHeight);
            this.groupBoxTrimSetting.Controls.Add(this.labelTrimPictHeight);
            this.groupBoxTrimSetting.Location = new System.Drawing.Point(8, 46);
            this.groupBoxTrimSetting.Name = "groupBoxTrimSetting";
            this.groupBoxTrimSetting.Size = new System.Drawing.Size(704, 92);
            this.groupBoxTrimSetting.TabIndex = 15;
            this.groupBoxTrimSetting.TabStop = false;
            // 
            // txtTrimHeight
            // 
            this.txtTrimHeight.Location = new System.Drawing.Point(635, 68);
            this.txtTrimHeight.Name = "txtTrimHeight";
            this.txtTrimHeight.Size = new System.Drawing.Size(53, 19);
            this.txtTrimHeight.TabIndex = 18;
            this.txtTrimHeight.ValueChanged += new System.EventHandler(this.TrimArea_ValueChanged);
            this.txtTrimHeight.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // txtTrimWidth
            // 
            this.txtTrimWidth.Location = new System.Drawing.Point(553, 67);
            this.txtTrimWidth.Name = "txtTrimWidth";
            this.txtTrimWidth.Size = new System.Drawing.Size(53, 19);
            this.txtTrimWidth.TabIndex = 16;
            this.txtTrimWidth.ValueChanged += new System.EventHandler(this.TrimArea_ValueChanged);
            this.txtTrimWidth.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // txtTrimPointY
            // 
            this.txtTrimPointY.Location = new System.Drawing.Point(635, 47);
            this.txtTrimPointY.Name = "txtTrimPointY";
            this.txtTrimPointY.Size = new System.Drawing.Size(53, 19);
            this.txtTrimPointY.TabIndex = 14;
            this.txtTrimPointY.ValueChanged += new System.EventHandler(this.TrimArea_ValueChanged);
            this.txtTrimPointY.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // txtTrimPointX
            // 
            this.txtTrimPointX.Location = new System.Drawing.Point(553, 47);
            this.txtTrimPointX.Name = "txtTrimPointX";
            this.txtTrimPointX.Size = new System.Drawing.Size(53, 19);
            this.txtTrimPointX.TabIndex = 12;
            this.txtTrimPointX.ValueChanged += new System.EventHandler(this.TrimArea_ValueChanged);
            this.txtTrimPointX.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // labelTrimHeight
            // 
            this.labelTrimHeight.AutoSize = true;
            this.labelTrimHeight.Location = new System.Drawing.Point(617, 70);
            this.labelTrimHeight.Name = "labelTrimHeight";
            this.labelTrimHeight.Size = new System.Drawing.Size(13, 12);
            this.labelTrimHeight.TabIndex = 17;
            this.labelTrimHeight.Text = "H";
            // 
            // labelTrimWidth
            // 
            this.labelTrimWidth.AutoSize = true;
            this.labelTrimWidth.Location = new System.Drawing.Point(535, 71);
            this.labelTrimWidth.Name = "labelTrimWidth";
            this.labelTrimWidth.Size = new System.Drawing.Size(14, 12);
            this.labelTrimWidth.TabIndex = 15;
            this.labelTrimWidth.Text = "W";
            // 
            // cmbArrowType
            // 
            this.cmbArrowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArrowType.FormattingEnabled = true;
            this.cmbArrowType.Location = new System.Drawing.Point(360, 46);
            this.cmbArrowType.Name = "cmbArrowType";
            this.cmbArrowType.Size = new System.Drawing.Size(67, 20);
            this.cmbArrowType.TabIndex = 7;
            this.cmbArrowType.SelectedIndexChanged += new System.EventHandler(this.cmbArrowType_SelectedIndexChanged);
            // 
            // buttonTrimExecute
            // 
            this.buttonTrimExecute.Location = new System.Drawing.Point(11, 43);
            this.buttonTrimExecute.Name = "buttonTrimExecute";
            this.buttonTrimExecute.Size = new System.Drawing.Size(128, 34);
            this.buttonTrimExecute.TabIndex = 0;
            this.buttonTrimExecute.Text = "処理実行";
            this.buttonTrimExecute.UseVisualStyleBackColor = true;
            this.buttonTrimExecute.Click += new System.EventHandler(this.btnProcTrim_Click);
            // 
            // labelTrimPointY
            // 
            this.labelTrimPointY.AutoSize = true;
            this.labelTrimPointY.Location = new System.Drawing.Point(617, 50);
            this.labelTrimPointY.Name = "labelTrimPointY";
            this.labelTrimPointY.Size = new System.Drawing.Size(12, 12);
            this.labelTrimPointY.TabIndex = 13;
            this.labelTrimPointY.Text = "Y";
            // 
            // labelTrimFileName
            // 
            this.labelTrimFileName.AutoSize = true;
            this.labelTrimFileName.Location = new System.Drawing.Point(9, 21);
            this.labelTrimFileName.Name = "labelTrimFileName";
            this.labelTrimFileName.Size = new System.Drawing.Size(75, 12);
            this.labelTrimFileName.TabIndex = 1;
            this.labelTrimFileName.Text = "画像ファイル名";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(90, 18);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.ReadOnly = true;
            this.txtFilename.Size = new System.Drawing.Size(135, 19);
            this.txtFilename.TabIndex = 2;
            this.txtFilename.Text = "未入力";
            // 
            // labelTrimDirection
            // 
            this.labelTrimDirection.AutoSize = true;
            this.labelTrimDirection.Location = new System.Drawing.Point(255, 22);
            this.labelTrimDirection.Name = "labelTrimDirection";
            this.labelTrimDirection.Size = new System.Drawing.Size(53, 12);
            this.labelTrimDirection.TabIndex = 3;
            this.labelTrimDirection.Text = "測定方向";
            // 
            // labelTrimPointX
            // 
            this.labelTrimPointX.AutoSize = true;
            this.labelTrimPointX.Location = new System.Drawing.Point(535, 50);
            this.labelTrimPointX.Name = "labelTrimPointX";
            this.labelTrimPointX.Size = new System.Drawing.Size(12, 12);
            this.labelTrimPointX.TabIndex = 11;
            this.labelTrimPointX.Text = "X";
            // 
            // labelTrimWedgeTypeRemarks
            // 
            this.labelTrimWedgeTypeRemarks.AutoSize = true;
            this.labelTrimWedgeTypeRemarks.Location = new System.Drawing.Point(255, 71);
            this.labelTrimWedgeTypeRemarks.Name = "labelTrimWedgeTypeRemarks";
            this.labelTrimWedgeTypeRemarks.Size = new System.Drawing.Size(94, 12);
            this.labelTrimWedgeTypeRemarks.TabIndex = 6;
            this.labelTrimWedgeTypeRemarks.Text = "* ACEでは固定値";
            this.labelTrimWedgeTypeRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTrimWedgeType
            // 
            this.labelTrimWedgeType.AutoSize = true;
            this.labelTrimWedgeType.Location = new System.Drawing.Point(255, 50);
            this.labelTrimWedgeType.Name = "labelTrimWedgeType";
            this.labelTrimWedgeType.Size = new System.Drawing.Size(99, 12);
            this.labelTrimWedgeType.TabIndex = 5;
            this.labelTrimWedgeType.Text = "くさびタイプ(黒線数)";
            this.labelTrimWedgeType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTrimArea
            // 
            this.labelTrimArea.AutoSize = true;
            this.labelTrimArea.Location = new System.Drawing.Point(469, 50);
            this.labelTrimArea.Name = "labelTrimArea";
            this.labelTrimArea.Size = new System.Drawing.Size(53, 12);
            this.labelTrimArea.TabIndex = 10;
            this.labelTrimArea.Text = "切出範囲";
            // 
            // cmbAnalyzeDirection
            // 
            this.cmbAnalyzeDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalyzeDirection.FormattingEnabled = true;
            this.cmbAnalyzeDirection.Location = new System.Drawing.Point(314, 18);
            this.cmbAnalyzeDirection.Name = "cmbAnalyzeDirection";
            this.cmbAnalyzeDirection.Size = new System.Drawing.Size(113, 20);
            this.cmbAnalyzeDirection.TabIndex = 4;
            this.cmbAnalyzeDirection.SelectedIndexChanged += new System.EventHandler(this.cmbAnalyzeDirection_SelectedIndexChanged);
            // 
            // txtPictureHeight
            // 
            this.txtPictureHeight.Location = new System.Drawing.Point(553, 19);
            this.txtPictureHeight.Name = "txtPictureHeight";
            this.txtPictureHeight.ReadOnly = true;
            this.txtPictureHeight.Size = new System.Drawing.Size(135, 19);
            this.txtPictureHeight.TabIndex = 9;
            this.txtPictureHeight.TextChanged += new System.EventHandler(this.txtPictureHeight_TextChanged);
            // 
            // labelTrimPictHeight
            // 
            this.labelTrimPictHeight.AutoSize = true;
            this.labelTrimPictHeight.Location = new System.Drawing.Point(464, 16);
            this.labelTrimPictHeight.Name = "labelTrimPictHeight";
            this.labelTrimPictHeight.Size = new System.Drawing.Size(83, 24);
            this.labelTrimPictHeight.TabIndex = 8;
            this.labelTrimPictHeight.Text = "入力画像の高さ\r\n(垂直画素数)";
            this.labelTrimPictHeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMeasure
            // 
            this.tabMeasure.Controls.Add(this.grpChart);
            this.tabMeasure.Controls.Add(this.groupBoxMeasureMode);
            this.tabMeasure.Controls.Add(this.splitContainer);
            this.tabMeasure.Controls.Add(this.panelCroppedImage);
            this.tabMeasure.Controls.Add(this.groupBox3);
            this.tabMeasure.Location = new System.Drawing.Point(4, 22);
            this.tabMeasure.Name = "tabMeasure";
            this.tabMeasure.Padding = new System.Windows.Forms.Padding(3);
            this.tabMeasure.Size = new System.Drawing.Size(722, 505);
            this.tabMeasure.TabIndex = 1;
            this.tabMeasure.Text = "Measure";
            this.tabMeasure.UseVisualStyleBackColor = true;
            // 
            // grpChart
            // 
            this.grpChart.Controls.Add(this.chkGraphDirection);
            this.grpChart.Controls.Add(this.btnMeasureContrastCopy);
            this.grpChart.Controls.Add(this.rdoChartAll);
            this.grpChart.Controls.Add(this.rdoChartRel);
            this.grpChart.Controls.Add(this.rdoChartAbs);
            this.grpChart.Location = new System.Drawing.Point(8, 437);
            this.grpChart.Name = "grpChart";
            this.grpChart.Size = new System.Drawing.Size(300, 60);
            this.grpChart.TabIndex = 23;
            this.grpChart.TabStop = false;
            this.grpChart.Text = "Contrast";
            // 
            // chkGraphDirection
            // 
            this.chkGraphDirection.AutoSize = true;
            this.chkGraphDirection.Location = new System.Drawing.Point(137, 14);
            this.chkGraphDirection.Name = "chkGraphDirection";
            this.chkGraphDirection.Size = new System.Drawing.Size(64, 16);
            this.chkGraphDirection.TabIndex = 19;
            this.chkGraphDirection.Text = "Vertical";
            this.chkGraphDirection.UseVisualStyleBackColor = true;
            this.chkGraphDirection.CheckedChanged += new System.EventHandler(this.chkGraphDirection_CheckedChanged);
            // 
            // btnMeasureContrastCopy
            // 
            this.btnMeasureContrastCopy.Location = new System.Drawing.Point(213, 12);
            this.btnMeasureContrastCopy.Name = "btnMeasureContrastCopy";
            this.btnMeasureContrastCopy.Size = new System.Drawing.Size(80, 40);
            this.btnMeasureContrastCopy.TabIndex = 18;
            this.btnMeasureContrastCopy.Text = "クリップボードへコピー";
            this.btnMeasureContrastCopy.UseVisualStyleBackColor = true;
            this.btnMeasureContrastCopy.Click += new System.EventHandler(this.btnMeasureContrastCopy_Click);
            // 
            // rdoChartAll
            // 
            this.rdoChartAll.AutoSize = true;
            this.rdoChartAll.Checked = true;
            this.rdoChartAll.Location = new System.Drawing.Point(8, 37);
            this.rdoChartAll.Name = "rdoChartAll";
            this.rdoChartAll.Size = new System.Drawing.Size(37, 16);
            this.rdoChartAll.TabIndex = 2;
            this.rdoChartAll.TabStop = true;
            this.rdoChartAll.Text = "All";
            this.rdoChartAll.UseVisualStyleBackColor = true;
            this.rdoChartAll.CheckedChanged += new System.EventHandler(this.rdoChart_CheckedChanged);
            // 
            // rdoChartRel
            // 
            this.rdoChartRel.AutoSize = true;
            this.rdoChartRel.Location = new System.Drawing.Point(137, 37);
            this.rdoChartRel.Name = "rdoChartRel";
            this.rdoChartRel.Size = new System.Drawing.Size(65, 16);
            this.rdoChartRel.TabIndex = 1;
            this.rdoChartRel.Text = "Relative";
            this.rdoChartRel.UseVisualStyleBackColor = true;
            this.rdoChartRel.CheckedChanged += new System.EventHandler(this.rdoChart_CheckedChanged);
            // 
            // rdoChartAbs
            // 
            this.rdoChartAbs.AutoSize = true;
            this.rdoChartAbs.Location = new System.Drawing.Point(57, 37);
            this.rdoChartAbs.Name = "rdoChartAbs";
            this.rdoChartAbs.Size = new System.Drawing.Size(68, 16);
            this.rdoChartAbs.TabIndex = 0;
            this.rdoChartAbs.Text = "Absolute";
            this.rdoChartAbs.UseVisualStyleBackColor = true;
            this.rdoChartAbs.CheckedChanged += new System.EventHandler(this.rdoChart_CheckedChanged);
            // 
            // groupBoxMeasureMode
            // 
            this.groupBoxMeasureMode.Controls.Add(this.radioButtonModeAceMeasure);
            this.groupBoxMeasureMode.Controls.Add(this.radioButtonMode31Measure);
            this.groupBoxMeasureMode.Location = new System.Drawing.Point(8, 6);
            this.groupBoxMeasureMode.Name = "groupBoxMeasureMode";
            this.groupBoxMeasureMode.Size = new System.Drawing.Size(173, 39);
            this.groupBoxMeasureMode.TabIndex = 22;
            this.groupBoxMeasureMode.TabStop = false;
            this.groupBoxMeasureMode.Text = "Mode";
            // 
            // radioButtonModeAceMeasure
            // 
            this.radioButtonModeAceMeasure.AutoSize = true;
            this.radioButtonModeAceMeasure.Location = new System.Drawing.Point(85, 14);
            this.radioButtonModeAceMeasure.Name = "radioButtonModeAceMeasure";
            this.radioButtonModeAceMeasure.Size = new System.Drawing.Size(82, 16);
            this.radioButtonModeAceMeasure.TabIndex = 1;
            this.radioButtonModeAceMeasure.Text = "TaltaNex Ace";
            this.radioButtonModeAceMeasure.UseVisualStyleBackColor = true;
            this.radioButtonModeAceMeasure.CheckedChanged += new System.EventHandler(this.radioButtonModeAceMeasure_CheckedChanged);
            // 
            // radioButtonMode31Measure
            // 
            this.radioButtonMode31Measure.AutoSize = true;
            this.radioButtonMode31Measure.Checked = true;
            this.radioButtonMode31Measure.Location = new System.Drawing.Point(6, 14);
            this.radioButtonMode31Measure.Name = "radioButtonMode31Measure";
            this.radioButtonMode31Measure.Size = new System.Drawing.Size(76, 16);
            this.radioButtonMode31Measure.TabIndex = 0;
            this.radioButtonMode31Measure.TabStop = true;
            this.radioButtonMode31Measure.Text = "TaltaNex 3.1";
            this.radioButtonMode31Measure.UseVisualStyleBackColor = true;
            this.radioButtonMode31Measure.CheckedChanged += new System.EventHandler(this.radioButtonMode31Measure_CheckedChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(315, 4);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.Controls.Add(this.pctCroppedPicture);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Panel2.Controls.Add(this.graphControl);
            this.splitContainer.Size = new System.Drawing.Size(403, 495);
            this.splitContainer.SplitterDistance = 170;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 20;
            // 
            // pctCroppedPicture
            // 
            this.pctCroppedPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctCroppedPicture.Location = new System.Drawing.Point(0, 0);
            this.pctCroppedPicture.Margin = new System.Windows.Forms.Padding(0);
            this.pctCroppedPicture.Name = "pctCroppedPicture";
            this.pctCroppedPicture.Size = new System.Drawing.Size(170, 374);
            this.pctCroppedPicture.TabIndex = 19;
            this.pctCroppedPicture.TabStop = false;
            // 
            // panelCroppedImage
            // 
            this.panelCroppedImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.panelCroppedImage.AutoScroll = true;
            this.panelCroppedImage.Location = new System.Drawing.Point(315, 4);
            this.panelCroppedImage.Name = "panelCroppedImage";
            this.panelCroppedImage.Size = new System.Drawing.Size(399, 495);
            this.panelCroppedImage.TabIndex = 21;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonMeasureResultCopy);
            this.groupBox3.Controls.Add(this.labelMeasureFilename);
            this.groupBox3.Controls.Add(this.labelMeasureWedgeTypeRemarks);
            this.groupBox3.Controls.Add(this.labelMeasureWeadgeType);
            this.groupBox3.Controls.Add(this.cmbMeasurePictHeight);
            this.groupBox3.Controls.Add(this.labelMeasureDirection);
            this.groupBox3.Controls.Add(this.txtMeasureFileName);
            this.groupBox3.Controls.Add(this.labelMeasurePictHeight);
            this.groupBox3.Controls.Add(this.cmbMeasureAnalyzeDirection);
            this.groupBox3.Controls.Add(this.labelMeasureResult);
            this.groupBox3.Controls.Add(this.cmbMeasureArrowType);
            this.groupBox3.Controls.Add(this.buttonMeasureExecute);
            this.groupBox3.Controls.Add(this.textBoxMeasureMonitoring);
            this.groupBox3.Controls.Add(this.buttonDetRcrd);
            this.groupBox3.Controls.Add(this.textboxMeasureResult);
            this.groupBox3.Controls.Add(this.buttonRegenerate);
            this.groupBox3.Controls.Add(this.checkBoxVrtInvrt);
            this.groupBox3.Controls.Add(this.labelMeasureMonitoring);
            this.groupBox3.Location = new System.Drawing.Point(8, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 390);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            // 
            // buttonMeasureResultCopy
            // 
            this.buttonMeasureResultCopy.Location = new System.Drawing.Point(152, 165);
            this.buttonMeasureResultCopy.Name = "buttonMeasureResultCopy";
            this.buttonMeasureResultCopy.Size = new System.Drawing.Size(120, 22);
            this.buttonMeasureResultCopy.TabIndex = 12;
            this.buttonMeasureResultCopy.Text = "クリップボードへコピー";
            this.buttonMeasureResultCopy.UseVisualStyleBackColor = true;
            this.buttonMeasureResultCopy.Click += new System.EventHandler(this.buttonMeasureResultCopy_Click);
            // 
            // labelMeasureFilename
            // 
            this.labelMeasureFilename.AutoSize = true;
            this.labelMeasureFilename.Location = new System.Drawing.Point(6, 15);
            this.labelMeasureFilename.Name = "labelMeasureFilename";
            this.labelMeasureFilename.Size = new System.Drawing.Size(75, 12);
            this.labelMeasureFilename.TabIndex = 0;
            this.labelMeasureFilename.Text = "画像ファイル名";
            // 
            // labelMeasureWedgeTypeRemarks
            // 
            this.labelMeasureWedgeTypeRemarks.AutoSize = true;
            this.labelMeasureWedgeTypeRemarks.Location = new System.Drawing.Point(11, 77);
            this.labelMeasureWedgeTypeRemarks.Name = "labelMeasureWedgeTypeRemarks";
            this.labelMeasureWedgeTypeRemarks.Size = new System.Drawing.Size(94, 12);
            this.labelMeasureWedgeTypeRemarks.TabIndex = 3;
            this.labelMeasureWedgeTypeRemarks.Text = "* ACEでは固定値";
            this.labelMeasureWedgeTypeRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMeasureWeadgeType
            // 
            this.labelMeasureWeadgeType.AutoSize = true;
            this.labelMeasureWeadgeType.Location = new System.Drawing.Point(6, 56);
            this.labelMeasureWeadgeType.Name = "labelMeasureWeadgeType";
            this.labelMeasureWeadgeType.Size = new System.Drawing.Size(99, 12);
            this.labelMeasureWeadgeType.TabIndex = 2;
            this.labelMeasureWeadgeType.Text = "くさびタイプ(黒線数)";
            this.labelMeasureWeadgeType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbMeasurePictHeight
            // 
            this.cmbMeasurePictHeight.FormattingEnabled = true;
            this.cmbMeasurePictHeight.Location = new System.Drawing.Point(118, 131);
            this.cmbMeasurePictHeight.Name = "cmbMeasurePictHeight";
            this.cmbMeasurePictHeight.Size = new System.Drawing.Size(113, 20);
            this.cmbMeasurePictHeight.TabIndex = 8;
            this.cmbMeasurePictHeight.TextChanged += new System.EventHandler(this.cmbMeasurePictHeight_TextChanged);
            // 
            // labelMeasureDirection
            // 
            this.labelMeasureDirection.AutoSize = true;
            this.labelMeasureDirection.Location = new System.Drawing.Point(6, 98);
            this.labelMeasureDirection.Name = "labelMeasureDirection";
            this.labelMeasureDirection.Size = new System.Drawing.Size(53, 12);
            this.labelMeasureDirection.TabIndex = 5;
            this.labelMeasureDirection.Text = "測定方向";
            // 
            // txtMeasureFileName
            // 
            this.txtMeasureFileName.Location = new System.Drawing.Point(118, 12);
            this.txtMeasureFileName.Name = "txtMeasureFileName";
            this.txtMeasureFileName.ReadOnly = true;
            this.txtMeasureFileName.Size = new System.Drawing.Size(176, 19);
            this.txtMeasureFileName.TabIndex = 1;
            this.txtMeasureFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMeasurePictHeight
            // 
            this.labelMeasurePictHeight.AutoSize = true;
            this.labelMeasurePictHeight.Location = new System.Drawing.Point(6, 129);
            this.labelMeasurePictHeight.Name = "labelMeasurePictHeight";
            this.labelMeasurePictHeight.Size = new System.Drawing.Size(71, 24);
            this.labelMeasurePictHeight.TabIndex = 7;
            this.labelMeasurePictHeight.Text = "元画像の高さ\r\n(画素数)";
            this.labelMeasurePictHeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbMeasureAnalyzeDirection
            // 
            this.cmbMeasureAnalyzeDirection.FormattingEnabled = true;
            this.cmbMeasureAnalyzeDirection.Location = new System.Drawing.Point(118, 94);
            this.cmbMeasureAnalyzeDirection.Name = "cmbMeasureAnalyzeDirection";
            this.cmbMeasureAnalyzeDirection.Size = new System.Drawing.Size(113, 20);
            this.cmbMeasureAnalyzeDirection.TabIndex = 6;
            this.cmbMeasureAnalyzeDirection.SelectedIndexChanged += new System.EventHandler(this.cmbMeasureAnalyzeDirection_SelectedIndexChanged);
            // 
            // labelMeasureResult
            // 
            this.labelMeasureResult.AutoSize = true;
            this.labelMeasureResult.Location = new System.Drawing.Point(6, 175);
            this.labelMeasureResult.Name = "labelMeasureResult";
            this.labelMeasureResult.Size = new System.Drawing.Size(121, 12);
            this.labelMeasureResult.TabIndex = 9;
            this.labelMeasureResult.Text = "測定結果(限界解像度)";
            // 
            // cmbMeasureArrowType
            // 
            this.cmbMeasureArrowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasureArrowType.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbMeasureArrowType.FormattingEnabled = true;
            this.cmbMeasureArrowType.Location = new System.Drawing.Point(118, 48);
            this.cmbMeasureArrowType.Name = "cmbMeasureArrowType";
            this.cmbMeasureArrowType.Size = new System.Drawing.Size(50, 29);
            this.cmbMeasureArrowType.TabIndex = 4;
            this.cmbMeasureArrowType.SelectedIndexChanged += new System.EventHandler(this.cmbMeasureArrowType_SelectedIndexChanged);
            // 
            // buttonMeasureExecute
            // 
            this.buttonMeasureExecute.Location = new System.Drawing.Point(8, 271);
            this.buttonMeasureExecute.Name = "buttonMeasureExecute";
            this.buttonMeasureExecute.Size = new System.Drawing.Size(128, 50);
            this.buttonMeasureExecute.TabIndex = 11;
            this.buttonMeasureExecute.Text = "処理実行";
            this.buttonMeasureExecute.UseVisualStyleBackColor = true;
            this.buttonMeasureExecute.Click += new System.EventHandler(this.buttonProcStart_Click);
            // 
            // textBoxMeasureMonitoring
            // 
            this.textBoxMeasureMonitoring.Location = new System.Drawing.Point(8, 363);
            this.textBoxMeasureMonitoring.Name = "textBoxMeasureMonitoring";
            this.textBoxMeasureMonitoring.ReadOnly = true;
            this.textBoxMeasureMonitoring.Size = new System.Drawing.Size(128, 19);
            this.textBoxMeasureMonitoring.TabIndex = 17;
            this.textBoxMeasureMonitoring.Text = "待機中";
            this.textBoxMeasureMonitoring.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonDetRcrd
            // 
            this.buttonDetRcrd.Location = new System.Drawing.Point(152, 271);
            this.buttonDetRcrd.Name = "buttonDetRcrd";
            this.buttonDetRcrd.Size = new System.Drawing.Size(70, 22);
            this.buttonDetRcrd.TabIndex = 13;
            this.buttonDetRcrd.Text = "検出履歴";
            this.buttonDetRcrd.UseVisualStyleBackColor = true;
            this.buttonDetRcrd.Click += new System.EventHandler(this.buttonDetRcrd_Click);
            // 
            // textboxMeasureResult
            // 
            this.textboxMeasureResult.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this.textboxMeasureResult.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textboxMeasureResult.Location = new System.Drawing.Point(8, 190);
            this.textboxMeasureResult.Multiline = true;
            this.textboxMeasureResult.Name = "textboxMeasureResult";
            this.textboxMeasureResult.ReadOnly = true;
            this.textboxMeasureResult.Size = new System.Drawing.Size(286, 75);
            this.textboxMeasureResult.TabIndex = 10;
            this.textboxMeasureResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonRegenerate
            // 
            this.buttonRegenerate.Location = new System.Drawing.Point(152, 299);
            this.buttonRegenerate.Name = "buttonRegenerate";
            this.buttonRegenerate.Size = new System.Drawing.Size(70, 22);
            this.buttonRegenerate.TabIndex = 14;
            this.buttonRegenerate.Text = "再表示";
            this.buttonRegenerate.UseVisualStyleBackColor = true;
            this.buttonRegenerate.Click += new System.EventHandler(this.buttonRegenerate_Click);
            // 
            // checkBoxVrtInvrt
            // 
            this.checkBoxVrtInvrt.AutoSize = true;
            this.checkBoxVrtInvrt.Location = new System.Drawing.Point(150, 327);
            this.checkBoxVrtInvrt.Name = "checkBoxVrtInvrt";
            this.checkBoxVrtInvrt.Size = new System.Drawing.Size(72, 16);
            this.checkBoxVrtInvrt.TabIndex = 15;
            this.checkBoxVrtInvrt.Text = "上下反転";
            this.checkBoxVrtInvrt.UseVisualStyleBackColor = true;
            // 
            // labelMeasureMonitoring
            // 
            this.labelMeasureMonitoring.AutoSize = true;
            this.labelMeasureMonitoring.Location = new System.Drawing.Point(6, 348);
            this.labelMeasureMonitoring.Name = "labelMeasureMonitoring";
            this.labelMeasureMonitoring.Size = new System.Drawing.Size(65, 12);
            this.labelMeasureMonitoring.TabIndex = 16;
            this.labelMeasureMonitoring.Text = "動作モニター";
            // 
            // tabBatch
            // 
            this.tabBatch.Controls.Add(this.grpBatchInput);
            this.tabBatch.Controls.Add(this.grpBatchOutput);
            this.tabBatch.Location = new System.Drawing.Point(4, 22);
            this.tabBatch.Name = "tabBatch";
            this.tabBatch.Padding = new System.Windows.Forms.Padding(3);
            this.tabBatch.Size = new System.Drawing.Size(722, 505);
            this.tabBatch.TabIndex = 4;
            this.tabBatch.Text = "Batch";
            this.tabBatch.UseVisualStyleBackColor = true;
            // 
            // grpBatchInput
            // 
            this.grpBatchInput.Controls.Add(this.btnBatchSelectNothing);
            this.grpBatchInput.Controls.Add(this.btnBatchSelectAll);
            this.grpBatchInput.Controls.Add(this.lblBatchInputFolder);
            this.grpBatchInput.Controls.Add(this.btnBatchInput);
            this.grpBatchInput.Controls.Add(this.txtBatchInputFolder);
            this.grpBatchInput.Controls.Add(this.btnBatchInputFilename);
            this.grpBatchInput.Controls.Add(this.listViewBatchFileList);
            this.grpBatchInput.Location = new System.Drawing.Point(22, 15);
            this.grpBatchInput.Name = "grpBatchInput";
            this.grpBatchInput.Size = new System.Drawing.Size(320, 463);
            this.grpBatchInput.TabIndex = 30;
            this.grpBatchInput.TabStop = false;
            // 
            // btnBatchSelectNothing
            // 
            this.btnBatchSelectNothing.Location = new System.Drawing.Point(204, 434);
            this.btnBatchSelectNothing.Name = "btnBatchSelectNothing";
            this.btnBatchSelectNothing.Size = new System.Drawing.Size(90, 23);
            this.btnBatchSelectNothing.TabIndex = 36;
            this.btnBatchSelectNothing.Text = "すべて非選択";
            this.btnBatchSelectNothing.UseVisualStyleBackColor = true;
            this.btnBatchSelectNothing.Click += new System.EventHandler(this.btnBatchSelectNothing_Click);
            // 
            // btnBatchSelectAll
            // 
            this.btnBatchSelectAll.Location = new System.Drawing.Point(98, 434);
            this.btnBatchSelectAll.Name = "btnBatchSelectAll";
            this.btnBatchSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnBatchSelectAll.TabIndex = 35;
            this.btnBatchSelectAll.Text = "すべて選択";
            this.btnBatchSelectAll.UseVisualStyleBackColor = true;
            this.btnBatchSelectAll.Click += new System.EventHandler(this.btnBatchSelectAll_Click);
            // 
            // lblBatchInputFolder
            // 
            this.lblBatchInputFolder.AutoSize = true;
            this.lblBatchInputFolder.Location = new System.Drawing.Point(15, 24);
            this.lblBatchInputFolder.Name = "lblBatchInputFolder";
            this.lblBatchInputFolder.Size = new System.Drawing.Size(64, 12);
            this.lblBatchInputFolder.TabIndex = 34;
            this.lblBatchInputFolder.Text = "入力フォルダ";
            // 
            // btnBatchInput
            // 
            this.btnBatchInput.Location = new System.Drawing.Point(275, 37);
            this.btnBatchInput.Name = "btnBatchInput";
            this.btnBatchInput.Size = new System.Drawing.Size(25, 23);
            this.btnBatchInput.TabIndex = 33;
            this.btnBatchInput.Text = "…";
            this.btnBatchInput.UseVisualStyleBackColor = true;
            this.btnBatchInput.Click += new System.EventHandler(this.btnBatchInput_Click);
            // 
            // txtBatchInputFolder
            // 
            this.txtBatchInputFolder.Location = new System.Drawing.Point(17, 39);
            this.txtBatchInputFolder.Name = "txtBatchInputFolder";
            this.txtBatchInputFolder.Size = new System.Drawing.Size(240, 19);
            this.txtBatchInputFolder.TabIndex = 32;
            this.txtBatchInputFolder.Text = "Input";
            // 
            // btnBatchInputFilename
            // 
            this.btnBatchInputFilename.Location = new System.Drawing.Point(200, 79);
            this.btnBatchInputFilename.Name = "btnBatchInputFilename";
            this.btnBatchInputFilename.Size = new System.Drawing.Size(100, 30);
            this.btnBatchInputFilename.TabIndex = 30;
            this.btnBatchInputFilename.Text = "ファイル一覧取得";
            this.btnBatchInputFilename.UseVisualStyleBackColor = true;
            this.btnBatchInputFilename.Click += new System.EventHandler(this.btnBatchInputFilename_Click);
            // 
            // listViewBatchFileList
            // 
            this.listViewBatchFileList.CheckBoxes = true;
            this.listViewBatchFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.listViewBatchFileList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listViewBatchFileList.Location = new System.Drawing.Point(18, 139);
            this.listViewBatchFileList.Name = "listViewBatchFileList";
            this.listViewBatchFileList.Size = new System.Drawing.Size(280, 290);
            this.listViewBatchFileList.TabIndex = 29;
            this.listViewBatchFileList.UseCompatibleStateImageBehavior = false;
            this.listViewBatchFileList.View = System.Windows.Forms.View.Details;
            this.listViewBatchFileList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewBatchFileList_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 276;
            // 
            // grpBatchOutput
            // 
            this.grpBatchOutput.Controls.Add(this.lblBatchOutputFilename);
            this.grpBatchOutput.Controls.Add(this.txtBatchOutputFilename);
            this.grpBatchOutput.Controls.Add(this.btnBatchCopyFromTrim);
            this.grpBatchOutput.Controls.Add(this.lblBatchWeadgeTypeRemarks);
            this.grpBatchOutput.Controls.Add(this.lblBatchWeadgeType);
            this.grpBatchOutput.Controls.Add(this.lblBatchDirection);
            this.grpBatchOutput.Controls.Add(this.cmbBatchDirection);
            this.grpBatchOutput.Controls.Add(this.cmbBatchWeadgeType);
            this.grpBatchOutput.Controls.Add(this.btnBatchExec);
            this.grpBatchOutput.Controls.Add(this.lblBatchRange);
            this.grpBatchOutput.Controls.Add(this.numUDBatchHeight);
            this.grpBatchOutput.Controls.Add(this.lblBatchRangeX);
            this.grpBatchOutput.Controls.Add(this.numUDBatchWidth);
            this.grpBatchOutput.Controls.Add(this.lblBatchRangeY);
            this.grpBatchOutput.Controls.Add(this.numUDBatchY);
            this.grpBatchOutput.Controls.Add(this.lblBatchRangeWidth);
            this.grpBatchOutput.Controls.Add(this.numUDBatchX);
            this.grpBatchOutput.Controls.Add(this.lblBatchRangeHeight);
            this.grpBatchOutput.Location = new System.Drawing.Point(348, 15);
            this.grpBatchOutput.Name = "grpBatchOutput";
            this.grpBatchOutput.Size = new System.Drawing.Size(350, 463);
            this.grpBatchOutput.TabIndex = 28;
            this.grpBatchOutput.TabStop = false;
            // 
            // lblBatchOutputFilename
            // 
            this.lblBatchOutputFilename.AutoSize = true;
            this.lblBatchOutputFilename.Location = new System.Drawing.Point(25, 249);
            this.lblBatchOutputFilename.Name = "lblBatchOutputFilename";
            this.lblBatchOutputFilename.Size = new System.Drawing.Size(75, 12);
            this.lblBatchOutputFilename.TabIndex = 39;
            this.lblBatchOutputFilename.Text = "出力ファイル名";
            // 
            // txtBatchOutputFilename
            // 
            this.txtBatchOutputFilename.Location = new System.Drawing.Point(132, 246);
            this.txtBatchOutputFilename.Name = "txtBatchOutputFilename";
            this.txtBatchOutputFilename.Size = new System.Drawing.Size(150, 19);
            this.txtBatchOutputFilename.TabIndex = 38;
            this.txtBatchOutputFilename.Text = "batch_result";
            // 
            // btnBatchCopyFromTrim
            // 
            this.btnBatchCopyFromTrim.Location = new System.Drawing.Point(140, 39);
            this.btnBatchCopyFromTrim.Name = "btnBatchCopyFromTrim";
            this.btnBatchCopyFromTrim.Size = new System.Drawing.Size(144, 23);
            this.btnBatchCopyFromTrim.TabIndex = 37;
            this.btnBatchCopyFromTrim.Text = "Trimから設定値を取得";
            this.btnBatchCopyFromTrim.UseVisualStyleBackColor = true;
            this.btnBatchCopyFromTrim.Click += new System.EventHandler(this.btnBatchCopyFromTrim_Click);
            // 
            // lblBatchWeadgeTypeRemarks
            // 
            this.lblBatchWeadgeTypeRemarks.AutoSize = true;
            this.lblBatchWeadgeTypeRemarks.Location = new System.Drawing.Point(25, 175);
            this.lblBatchWeadgeTypeRemarks.Name = "lblBatchWeadgeTypeRemarks";
            this.lblBatchWeadgeTypeRemarks.Size = new System.Drawing.Size(94, 12);
            this.lblBatchWeadgeTypeRemarks.TabIndex = 31;
            this.lblBatchWeadgeTypeRemarks.Text = "* ACEでは固定値";
            this.lblBatchWeadgeTypeRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBatchWeadgeType
            // 
            this.lblBatchWeadgeType.AutoSize = true;
            this.lblBatchWeadgeType.Location = new System.Drawing.Point(20, 154);
            this.lblBatchWeadgeType.Name = "lblBatchWeadgeType";
            this.lblBatchWeadgeType.Size = new System.Drawing.Size(99, 12);
            this.lblBatchWeadgeType.TabIndex = 30;
            this.lblBatchWeadgeType.Text = "くさびタイプ(黒線数)";
            this.lblBatchWeadgeType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBatchDirection
            // 
            this.lblBatchDirection.AutoSize = true;
            this.lblBatchDirection.Location = new System.Drawing.Point(25, 212);
            this.lblBatchDirection.Name = "lblBatchDirection";
            this.lblBatchDirection.Size = new System.Drawing.Size(53, 12);
            this.lblBatchDirection.TabIndex = 33;
            this.lblBatchDirection.Text = "測定方向";
            // 
            // cmbBatchDirection
            // 
            this.cmbBatchDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchDirection.FormattingEnabled = true;
            this.cmbBatchDirection.Location = new System.Drawing.Point(132, 209);
            this.cmbBatchDirection.Name = "cmbBatchDirection";
            this.cmbBatchDirection.Size = new System.Drawing.Size(113, 20);
            this.cmbBatchDirection.TabIndex = 34;
            // 
            // cmbBatchWeadgeType
            // 
            this.cmbBatchWeadgeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchWeadgeType.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbBatchWeadgeType.FormattingEnabled = true;
            this.cmbBatchWeadgeType.Items.AddRange(new object[] {
            "5"});
            this.cmbBatchWeadgeType.Location = new System.Drawing.Point(132, 146);
            this.cmbBatchWeadgeType.Name = "cmbBatchWeadgeType";
            this.cmbBatchWeadgeType.Size = new System.Drawing.Size(50, 29);
            this.cmbBatchWeadgeType.TabIndex = 32;
            // 
            // btnBatchExec
            // 
            this.btnBatchExec.Location = new System.Drawing.Point(19, 320);
            this.btnBatchExec.Name = "btnBatchExec";
            this.btnBatchExec.Size = new System.Drawing.Size(100, 30);
            this.btnBatchExec.TabIndex = 29;
            this.btnBatchExec.Text = "一括処理実行";
            this.btnBatchExec.UseVisualStyleBackColor = true;
            this.btnBatchExec.Click += new System.EventHandler(this.btnBatchExec_Click);
            // 
            // lblBatchRange
            // 
            this.lblBatchRange.AutoSize = true;
            this.lblBatchRange.Location = new System.Drawing.Point(22, 86);
            this.lblBatchRange.Name = "lblBatchRange";
            this.lblBatchRange.Size = new System.Drawing.Size(53, 12);
            this.lblBatchRange.TabIndex = 19;
            this.lblBatchRange.Text = "切出範囲";
            // 
            // numUDBatchHeight
            // 
            this.numUDBatchHeight.Location = new System.Drawing.Point(231, 106);
            this.numUDBatchHeight.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numUDBatchHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBatchHeight.Name = "numUDBatchHeight";
            this.numUDBatchHeight.Size = new System.Drawing.Size(53, 19);
            this.numUDBatchHeight.TabIndex = 27;
            this.numUDBatchHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBatchHeight.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // lblBatchRangeX
            // 
            this.lblBatchRangeX.AutoSize = true;
            this.lblBatchRangeX.Location = new System.Drawing.Point(131, 88);
            this.lblBatchRangeX.Name = "lblBatchRangeX";
            this.lblBatchRangeX.Size = new System.Drawing.Size(12, 12);
            this.lblBatchRangeX.TabIndex = 20;
            this.lblBatchRangeX.Text = "X";
            // 
            // numUDBatchWidth
            // 
            this.numUDBatchWidth.Location = new System.Drawing.Point(149, 105);
            this.numUDBatchWidth.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numUDBatchWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBatchWidth.Name = "numUDBatchWidth";
            this.numUDBatchWidth.Size = new System.Drawing.Size(53, 19);
            this.numUDBatchWidth.TabIndex = 25;
            this.numUDBatchWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBatchWidth.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // lblBatchRangeY
            // 
            this.lblBatchRangeY.AutoSize = true;
            this.lblBatchRangeY.Location = new System.Drawing.Point(213, 88);
            this.lblBatchRangeY.Name = "lblBatchRangeY";
            this.lblBatchRangeY.Size = new System.Drawing.Size(12, 12);
            this.lblBatchRangeY.TabIndex = 22;
            this.lblBatchRangeY.Text = "Y";
            // 
            // numUDBatchY
            // 
            this.numUDBatchY.Location = new System.Drawing.Point(231, 85);
            this.numUDBatchY.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numUDBatchY.Name = "numUDBatchY";
            this.numUDBatchY.Size = new System.Drawing.Size(53, 19);
            this.numUDBatchY.TabIndex = 23;
            this.numUDBatchY.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // lblBatchRangeWidth
            // 
            this.lblBatchRangeWidth.AutoSize = true;
            this.lblBatchRangeWidth.Location = new System.Drawing.Point(131, 109);
            this.lblBatchRangeWidth.Name = "lblBatchRangeWidth";
            this.lblBatchRangeWidth.Size = new System.Drawing.Size(14, 12);
            this.lblBatchRangeWidth.TabIndex = 24;
            this.lblBatchRangeWidth.Text = "W";
            // 
            // numUDBatchX
            // 
            this.numUDBatchX.Location = new System.Drawing.Point(149, 85);
            this.numUDBatchX.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numUDBatchX.Name = "numUDBatchX";
            this.numUDBatchX.Size = new System.Drawing.Size(53, 19);
            this.numUDBatchX.TabIndex = 21;
            this.numUDBatchX.Enter += new System.EventHandler(this.numericUpdown_Enter);
            // 
            // lblBatchRangeHeight
            // 
            this.lblBatchRangeHeight.AutoSize = true;
            this.lblBatchRangeHeight.Location = new System.Drawing.Point(213, 108);
            this.lblBatchRangeHeight.Name = "lblBatchRangeHeight";
            this.lblBatchRangeHeight.Size = new System.Drawing.Size(13, 12);
            this.lblBatchRangeHeight.TabIndex = 26;
            this.lblBatchRangeHeight.Text = "H";
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.btnApply);
            this.tabSetting.Controls.Add(this.btnRead);
            this.tabSetting.Controls.Add(this.btnSave);
            this.tabSetting.Controls.Add(this.btnDefault);
            this.tabSetting.Controls.Add(this.label26);
            this.tabSetting.Controls.Add(this.groupBox7);
            this.tabSetting.Controls.Add(this.groupBox6);
            this.tabSetting.Controls.Add(this.groupBox5);
            this.tabSetting.Controls.Add(this.groupBox4);
            this.tabSetting.Controls.Add(this.groupBox2);
            this.tabSetting.Controls.Add(this.groupBox1);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(722, 505);
            this.tabSetting.TabIndex = 3;
            this.tabSetting.Text = "Setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(447, 437);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "適用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(366, 437);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 9;
            this.btnRead.Text = "読込";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(285, 437);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(447, 376);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 7;
            this.btnDefault.Text = "初期値設定";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 381);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(233, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "※ Aceモードでは垂直と45度のパラメータは共通";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtAce_D);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.txtAce_C);
            this.groupBox7.Controls.Add(this.txtAce_B);
            this.groupBox7.Controls.Add(this.txtAce_A);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Location = new System.Drawing.Point(8, 300);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(254, 78);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "解像度本数計算（Ace モード 5本）";
            // 
            // txtAce_D
            // 
            this.txtAce_D.Location = new System.Drawing.Point(177, 46);
            this.txtAce_D.Name = "txtAce_D";
            this.txtAce_D.Size = new System.Drawing.Size(61, 19);
            this.txtAce_D.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(130, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "係数 D";
            // 
            // txtAce_C
            // 
            this.txtAce_C.Location = new System.Drawing.Point(53, 46);
            this.txtAce_C.Name = "txtAce_C";
            this.txtAce_C.Size = new System.Drawing.Size(61, 19);
            this.txtAce_C.TabIndex = 5;
            // 
            // txtAce_B
            // 
            this.txtAce_B.Location = new System.Drawing.Point(177, 21);
            this.txtAce_B.Name = "txtAce_B";
            this.txtAce_B.Size = new System.Drawing.Size(61, 19);
            this.txtAce_B.TabIndex = 3;
            // 
            // txtAce_A
            // 
            this.txtAce_A.Location = new System.Drawing.Point(53, 21);
            this.txtAce_A.Name = "txtAce_A";
            this.txtAce_A.Size = new System.Drawing.Size(61, 19);
            this.txtAce_A.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 4;
            this.label23.Text = "係数 C";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(130, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "係数 B";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "係数 A";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txt31_5_45_D);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.txt31_5_45_C);
            this.groupBox6.Controls.Add(this.txt31_5_45_B);
            this.groupBox6.Controls.Add(this.txt31_5_45_A);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Location = new System.Drawing.Point(268, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(254, 78);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "解像度本数計算（3.1 モード 5本くさび 45度）";
            // 
            // txt31_5_45_D
            // 
            this.txt31_5_45_D.Location = new System.Drawing.Point(177, 46);
            this.txt31_5_45_D.Name = "txt31_5_45_D";
            this.txt31_5_45_D.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_45_D.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(130, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "係数 D";
            // 
            // txt31_5_45_C
            // 
            this.txt31_5_45_C.Location = new System.Drawing.Point(53, 46);
            this.txt31_5_45_C.Name = "txt31_5_45_C";
            this.txt31_5_45_C.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_45_C.TabIndex = 5;
            // 
            // txt31_5_45_B
            // 
            this.txt31_5_45_B.Location = new System.Drawing.Point(177, 21);
            this.txt31_5_45_B.Name = "txt31_5_45_B";
            this.txt31_5_45_B.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_45_B.TabIndex = 3;
            // 
            // txt31_5_45_A
            // 
            this.txt31_5_45_A.Location = new System.Drawing.Point(53, 21);
            this.txt31_5_45_A.Name = "txt31_5_45_A";
            this.txt31_5_45_A.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_45_A.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 4;
            this.label19.Text = "係数 C";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(130, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "係数 B";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "係数 A";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt31_9_45_D);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txt31_9_45_C);
            this.groupBox5.Controls.Add(this.txt31_9_45_B);
            this.groupBox5.Controls.Add(this.txt31_9_45_A);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(268, 206);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 78);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "解像度本数計算（3.1 モード 9本くさび 45度）";
            // 
            // txt31_9_45_D
            // 
            this.txt31_9_45_D.Location = new System.Drawing.Point(177, 46);
            this.txt31_9_45_D.Name = "txt31_9_45_D";
            this.txt31_9_45_D.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_45_D.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(130, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "係数 D";
            // 
            // txt31_9_45_C
            // 
            this.txt31_9_45_C.Location = new System.Drawing.Point(53, 46);
            this.txt31_9_45_C.Name = "txt31_9_45_C";
            this.txt31_9_45_C.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_45_C.TabIndex = 5;
            // 
            // txt31_9_45_B
            // 
            this.txt31_9_45_B.Location = new System.Drawing.Point(177, 21);
            this.txt31_9_45_B.Name = "txt31_9_45_B";
            this.txt31_9_45_B.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_45_B.TabIndex = 3;
            // 
            // txt31_9_45_A
            // 
            this.txt31_9_45_A.Location = new System.Drawing.Point(53, 21);
            this.txt31_9_45_A.Name = "txt31_9_45_A";
            this.txt31_9_45_A.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_45_A.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "係数 C";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(130, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "係数 B";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "係数 A";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt31_9_0_D);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txt31_9_0_C);
            this.groupBox4.Controls.Add(this.txt31_9_0_B);
            this.groupBox4.Controls.Add(this.txt31_9_0_A);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(8, 206);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 78);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "解像度本数計算（3.1 モード 9本くさび 垂直）";
            // 
            // txt31_9_0_D
            // 
            this.txt31_9_0_D.Location = new System.Drawing.Point(177, 46);
            this.txt31_9_0_D.Name = "txt31_9_0_D";
            this.txt31_9_0_D.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_0_D.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(130, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "係数 D";
            // 
            // txt31_9_0_C
            // 
            this.txt31_9_0_C.Location = new System.Drawing.Point(53, 46);
            this.txt31_9_0_C.Name = "txt31_9_0_C";
            this.txt31_9_0_C.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_0_C.TabIndex = 5;
            // 
            // txt31_9_0_B
            // 
            this.txt31_9_0_B.Location = new System.Drawing.Point(177, 21);
            this.txt31_9_0_B.Name = "txt31_9_0_B";
            this.txt31_9_0_B.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_0_B.TabIndex = 3;
            // 
            // txt31_9_0_A
            // 
            this.txt31_9_0_A.Location = new System.Drawing.Point(53, 21);
            this.txt31_9_0_A.Name = "txt31_9_0_A";
            this.txt31_9_0_A.Size = new System.Drawing.Size(61, 19);
            this.txt31_9_0_A.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "係数 C";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(130, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "係数 B";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "係数 A";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt31_5_0_D);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txt31_5_0_C);
            this.groupBox2.Controls.Add(this.txt31_5_0_B);
            this.groupBox2.Controls.Add(this.txt31_5_0_A);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(8, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 78);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "解像度本数計算（3.1 モード 5本くさび 垂直）";
            // 
            // txt31_5_0_D
            // 
            this.txt31_5_0_D.Location = new System.Drawing.Point(177, 46);
            this.txt31_5_0_D.Name = "txt31_5_0_D";
            this.txt31_5_0_D.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_0_D.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(130, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "係数 D";
            // 
            // txt31_5_0_C
            // 
            this.txt31_5_0_C.Location = new System.Drawing.Point(53, 46);
            this.txt31_5_0_C.Name = "txt31_5_0_C";
            this.txt31_5_0_C.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_0_C.TabIndex = 5;
            // 
            // txt31_5_0_B
            // 
            this.txt31_5_0_B.Location = new System.Drawing.Point(177, 21);
            this.txt31_5_0_B.Name = "txt31_5_0_B";
            this.txt31_5_0_B.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_0_B.TabIndex = 3;
            // 
            // txt31_5_0_A
            // 
            this.txt31_5_0_A.Location = new System.Drawing.Point(53, 21);
            this.txt31_5_0_A.Name = "txt31_5_0_A";
            this.txt31_5_0_A.Size = new System.Drawing.Size(61, 19);
            this.txt31_5_0_A.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "係数 C";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(130, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "係数 B";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "係数 A";
            // 
            // panelApplicationTitle
            // 
            this.panelApplicationTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(16)))), ((int)(((byte)(123)))));
            this.panelApplicationTitle.Controls.Add(this.linkLabelMinozaURL);
            this.panelApplicationTitle.Controls.Add(this.labelApplicationDescription);
            this.panelApplicationTitle.Controls.Add(this.labelDevelopedby);
            this.panelApplicationTitle.Controls.Add(this.pictureBox2);
            this.panelApplicationTitle.Controls.Add(this.labelApplicationTitle);
            this.panelApplicationTitle.Location = new System.Drawing.Point(211, 112);
            this.panelApplicationTitle.Name = "panelApplicationTitle";
            this.panelApplicationTitle.Size = new System.Drawing.Size(300, 280);
            this.panelApplicationTitle.TabIndex = 22;
            // 
            // linkLabelMinozaURL
            // 
            this.linkLabelMinozaURL.AutoSize = true;
            this.linkLabelMinozaURL.Font = new System.Drawing.Font("Arial", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.linkLabelMinozaURL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelMinozaURL.LinkColor = System.Drawing.Color.White;
            this.linkLabelMinozaURL.Location = new System.Drawing.Point(20, 166);
            this.linkLabelMinozaURL.Name = "linkLabelMinozaURL";
            this.linkLabelMinozaURL.Size = new System.Drawing.Size(105, 25);
            this.linkLabelMinozaURL.TabIndex = 22;
            this.linkLabelMinozaURL.TabStop = true;
            this.linkLabelMinozaURL.Text = "linkLabel";
            this.linkLabelMinozaURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMinozaURL_LinkClicked);
            // 
            // labelApplicationDescription
            // 
            this.labelApplicationDescription.AutoSize = true;
            this.labelApplicationDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelApplicationDescription.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelApplicationDescription.ForeColor = System.Drawing.Color.White;
            this.labelApplicationDescription.Location = new System.Drawing.Point(39, 65);
            this.labelApplicationDescription.Name = "labelApplicationDescription";
            this.labelApplicationDescription.Size = new System.Drawing.Size(98, 33);
            this.labelApplicationDescription.TabIndex = 21;
            this.labelApplicationDescription.Text = "label8";
            this.labelApplicationDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDevelopedby
            // 
            this.labelDevelopedby.AutoSize = true;
            this.labelDevelopedby.BackColor = System.Drawing.Color.Transparent;
            this.labelDevelopedby.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDevelopedby.ForeColor = System.Drawing.Color.Gray;
            this.labelDevelopedby.Location = new System.Drawing.Point(39, 116);
            this.labelDevelopedby.Name = "labelDevelopedby";
            this.labelDevelopedby.Size = new System.Drawing.Size(73, 24);
            this.labelDevelopedby.TabIndex = 21;
            this.labelDevelopedby.Text = "label8";
            this.labelDevelopedby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(16)))), ((int)(((byte)(123)))));
            this.pictureBox2.Image = global::TaltaNex.Properties.Resources.logo;
            this.pictureBox2.Location = new System.Drawing.Point(20, 206);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(145, 44);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // labelApplicationTitle
            // 
            this.labelApplicationTitle.AutoSize = true;
            this.labelApplicationTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelApplicationTitle.Font = new System.Drawing.Font("Arial", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelApplicationTitle.ForeColor = System.Drawing.Color.Lime;
            this.labelApplicationTitle.Location = new System.Drawing.Point(24, 17);
            this.labelApplicationTitle.Name = "labelApplicationTitle";
            this.labelApplicationTitle.Size = new System.Drawing.Size(128, 43);
            this.labelApplicationTitle.TabIndex = 19;
            this.labelApplicationTitle.Text = "label9";
            this.labelApplicationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panelApplicationTitle);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(722, 505);
            this.tabMain.TabIndex = 5;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBrate);
            this.groupBox1.Controls.Add(this.txtGrate);
            this.groupBox1.Controls.Add(this.txtRrate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 103);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RGB → Y 計算パラメータ";
            // 
            // txtBrate
            // 
            this.txtBrate.Location = new System.Drawing.Point(68, 71);
            this.txtBrate.Name = "txtBrate";
            this.txtBrate.Size = new System.Drawing.Size(127, 19);
            this.txtBrate.TabIndex = 5;
            // 
            // txtGrate
            // 
            this.txtGrate.Location = new System.Drawing.Point(68, 46);
            this.txtGrate.Name = "txtGrate";
            this.txtGrate.Size = new System.Drawing.Size(127, 19);
            this.txtGrate.TabIndex = 3;
            // 
            // txtRrate
            // 
            this.txtRrate.Location = new System.Drawing.Point(68, 21);
            this.txtRrate.Name = "txtRrate";
            this.txtRrate.Size = new System.Drawing.Size(127, 19);
            this.txtRrate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "B用係数";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "G用係数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "R用係数";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelImageInfo,
            this.toolStripStatusLabelZoom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 558);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(730, 22);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelImageInfo
            // 
            this.toolStripStatusLabelImageInfo.Name = "toolStripStatusLabelImageInfo";
            this.toolStripStatusLabelImageInfo.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelZoom
            // 
            this.toolStripStatusLabelZoom.Name = "toolStripStatusLabelZoom";
            this.toolStripStatusLabelZoom.Size = new System.Drawing.Size(0, 17);
            // 
            // mnuStrip
            // 
            this.mnuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileTitle,
            this.toolStripMenuItemViewTitle,
            this.toolStripMenuItemInformationTitle});
            this.mnuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuStrip.Name = "mnuStrip";
            this.mnuStrip.Size = new System.Drawing.Size(730, 26);
            this.mnuStrip.TabIndex = 1;
            this.mnuStrip.Text = "menuStrip1";
            this.mnuStrip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mnuStrip_MouseClick);
            // 
            // toolStripMenuItemFileTitle
            // 
            this.toolStripMenuItemFileTitle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLoadImage});
            this.toolStripMenuItemFileTitle.Name = "toolStripMenuItemFileTitle";
            this.toolStripMenuItemFileTitle.Size = new System.Drawing.Size(40, 22);
            this.toolStripMenuItemFileTitle.Text = "File";
            // 
            // toolStripMenuItemLoadImage
            // 
            this.toolStripMenuItemLoadImage.Name = "toolStripMenuItemLoadImage";
            this.toolStripMenuItemLoadImage.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemLoadImage.Text = "画像の読込";
            this.toolStripMenuItemLoadImage.Click += new System.EventHandler(this.ToolStripMenuItemLoadImage_Click);
            // 
            // toolStripMenuItemViewTitle
            // 
            this.toolStripMenuItemViewTitle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemZoomToWindow,
            this.toolStripMenuItemActualSize,
            this.toolStripMenuItemImageToCenter});
            this.toolStripMenuItemViewTitle.Name = "toolStripMenuItemViewTitle";
            this.toolStripMenuItemViewTitle.Size = new System.Drawing.Size(54, 22);
            this.toolStripMenuItemViewTitle.Text = "Zoom";
            // 
            // toolStripMenuItemZoomToWindow
            // 
            this.toolStripMenuItemZoomToWindow.Name = "toolStripMenuItemZoomToWindow";
            this.toolStripMenuItemZoomToWindow.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemZoomToWindow.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItemZoomToWindow.Text = "Fit to Window";
            this.toolStripMenuItemZoomToWindow.Click += new System.EventHandler(this.toolStripMenuItemZoomToWindow_Click);
            // 
            // toolStripMenuItemActualSize
            // 
            this.toolStripMenuItemActualSize.Name = "toolStripMenuItemActualSize";
            this.toolStripMenuItemActualSize.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control))));
            this.toolStripMenuItemActualSize.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItemActualSize.Text = "Actual Size";
            this.toolStripMenuItemActualSize.Click += new System.EventHandler(this.toolStripMenuItemActualSize_Click);
            // 
            // toolStripMenuItemImageToCenter
            // 
            this.toolStripMenuItemImageToCenter.Name = "toolStripMenuItemImageToCenter";
            this.toolStripMenuItemImageToCenter.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control))));
            this.toolStripMenuItemImageToCenter.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItemImageToCenter.Text = "Image to Center";
            this.toolStripMenuItemImageToCenter.Click += new System.EventHandler(this.toolStripMenuItemImageToCenter_Click);
            // 
            // toolStripMenuItemInformationTitle
            // 
            this.toolStripMenuItemInformationTitle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemApplication,
            this.toolStripMenuItemOriginator,
            this.toolStripMenuItemHelp,
            this.toolStripMenuItemChart});
            this.toolStripMenuItemInformationTitle.Name = "toolStripMenuItemInformationTitle";
            this.toolStripMenuItemInformationTitle.Size = new System.Drawing.Size(54, 22);
            this.toolStripMenuItemInformationTitle.Text = "(情報)";
            // 
            // toolStripMenuItemApplication
            // 
            this.toolStripMenuItemApplication.Name = "toolStripMenuItemApplication";
            this.toolStripMenuItemApplication.Size = new System.Drawing.Size(302, 22);
            this.toolStripMenuItemApplication.Text = "TaltaNex IV (TaltaNex Ver.3.1 / TaltaNex Ace)";
            // 
            // toolStripMenuItemOriginator
            // 
            this.toolStripMenuItemOriginator.Name = "toolStripMenuItemOriginator";
            this.toolStripMenuItemOriginator.Size = new System.Drawing.Size(302, 22);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(302, 22);
            // 
            // toolStripMenuItemChart
            // 
            this.toolStripMenuItemChart.Name = "toolStripMenuItemChart";
            this.toolStripMenuItemChart.Size = new System.Drawing.Size(302, 22);
            this.toolStripMenuItemChart.Text = "Chart";
            this.toolStripMenuItemChart.Click += new System.EventHandler(this.toolStripMenuItemChart_Click);
            // 
            // graphControl
            // 
            this.graphControl.BackColor = System.Drawing.Color.Transparent;
            this.graphControl.Direction = GraphControl.GraphDirection.Horizontal;
            gridArea1.AbsoluteData = null;
            gridArea1.Height = 0;
            gridArea1.IntervalH = 0F;
            gridArea1.IntervalW = 0F;
            gridArea1.Left = 0;
            gridArea1.LimitingResolution = 0;
            gridArea1.RelativeData = null;
            gridArea1.scaleH = 1F;
            gridArea1.scaleW = 1F;
            gridArea1.SpatialFrequencyMaxValue = 0;
            gridArea1.SpatialFrequencyMinValue = 0;
            gridArea1.Top = 0;
            gridArea1.Width = 0;
            this.graphControl.DrawGridArea = gridArea1;
            this.graphControl.DrawModeSelect = GraphControl.DrawMode.All;
            this.graphControl.FontSize = 7F;
            this.graphControl.GraphTitle = "";
            this.graphControl.Location = new System.Drawing.Point(0, 0);
            this.graphControl.Name = "graphControl";
            this.graphControl.Size = new System.Drawing.Size(232, 150);
            this.graphControl.TabIndex = 21;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 580);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabSelect);
            this.Controls.Add(this.mnuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuStrip;
            this.MinimumSize = new System.Drawing.Size(746, 617);
            this.Name = "Form1";
            this.Text = "TaltaNex IV";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.tabSelect.ResumeLayout(false);
            this.tabTrim.ResumeLayout(false);
            this.groupBoxTrimMode.ResumeLayout(false);
            this.groupBoxTrimMode.PerformLayout();
            this.panelTargetPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctTargetPicture)).EndInit();
            this.groupBoxTrimSetting.ResumeLayout(false);
            this.groupBoxTrimSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimPointY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrimPointX)).EndInit();
            this.tabMeasure.ResumeLayout(false);
            this.grpChart.ResumeLayout(false);
            this.grpChart.PerformLayout();
            this.groupBoxMeasureMode.ResumeLayout(false);
            this.groupBoxMeasureMode.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctCroppedPicture)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabBatch.ResumeLayout(false);
            this.grpBatchInput.ResumeLayout(false);
            this.grpBatchInput.PerformLayout();
            this.grpBatchOutput.ResumeLayout(false);
            this.grpBatchOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBatchX)).EndInit();
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelApplicationTitle.ResumeLayout(false);
            this.panelApplicationTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mnuStrip.ResumeLayout(false);
            this.mnuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
