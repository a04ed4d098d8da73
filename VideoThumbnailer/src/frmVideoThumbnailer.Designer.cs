namespace VideoThumbnailer {
    partial class frmVideoThumbnailer {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoThumbnailer));
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabSheet = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lbRowAuto = new System.Windows.Forms.Label();
            this.lbColAuto = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chkFixedSizeLockAspect = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this._SheetSizeWidth = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this._SheetSizeHeight = new System.Windows.Forms.NumericUpDown();
            this.cmdSizePreset = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lbSheetOverlayImageSize = new System.Windows.Forms.Label();
            this.cmdSheetOverlayImageSizeReset = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this._SheetOverlayImageOpacity = new System.Windows.Forms.NumericUpDown();
            this._SheetOverlayImageHeight = new System.Windows.Forms.NumericUpDown();
            this._SheetOverlayImageWidth = new System.Windows.Forms.NumericUpDown();
            this._SheetOverlayImageY = new System.Windows.Forms.NumericUpDown();
            this._SheetOverlayImageX = new System.Windows.Forms.NumericUpDown();
            this.cmdLoadOverlayImage = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmdClearOverlayImage = new System.Windows.Forms.Button();
            this._SheetOverlayImageScaleMode = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbSheetBGImageSize = new System.Windows.Forms.Label();
            this._SheetBackgroundImageCenter = new System.Windows.Forms.CheckBox();
            this.cmdLoadBackgroundImage = new System.Windows.Forms.Button();
            this._SheetBackgroundOpacity = new System.Windows.Forms.NumericUpDown();
            this.cmdClearBackgroundImage = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this._SheetBackgroundImageScaleMode = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.chkDebugInfo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this._SheetBackgroundColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this._Columns = new System.Windows.Forms.NumericUpDown();
            this._SheetMargin = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this._Rows = new System.Windows.Forms.NumericUpDown();
            this._SheetBorder = new System.Windows.Forms.CheckBox();
            this._SheetBorderColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._SheetBorderSize = new System.Windows.Forms.NumericUpDown();
            this.tabFileInfo = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this._ShowCustomDataAsOverlay = new System.Windows.Forms.CheckBox();
            this.cmdCustomFields = new System.Windows.Forms.Button();
            this._SheetCutomTextField = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this._SheetFileInfoDuration = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoVideoInfo = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoAudioInfo = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoFrameSize = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoFrameRate = new System.Windows.Forms.CheckBox();
            this._SheetCustomText = new System.Windows.Forms.TextBox();
            this._SheetFileInfoFileName = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoFileSize = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoPath = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._SheetValueFontShadowOffset = new System.Windows.Forms.NumericUpDown();
            this.cmdValueFont = new System.Windows.Forms.Button();
            this._SheetValueFontShadow = new System.Windows.Forms.CheckBox();
            this._ValueShadowColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.lbValueFont = new System.Windows.Forms.Label();
            this._ValueForeColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this._SheetPropertyFontShadow = new System.Windows.Forms.CheckBox();
            this.cmdPropertyFont = new System.Windows.Forms.Button();
            this._SheetPropertyFontShadowOffset = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this._PropertyShadowColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this._PropertyForeColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.lbPropertyFont = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this._SheetFileInfoTransparency = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoBorderSize = new System.Windows.Forms.NumericUpDown();
            this._SheetFileInfoBackgroundColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this._SheetFileInfoShadowRounding = new System.Windows.Forms.NumericUpDown();
            this._SheetFileInfoShadowOpacity = new System.Windows.Forms.NumericUpDown();
            this._SheetFileInfoShadowOffset = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._SheetFileInfoShadowColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.label28 = new System.Windows.Forms.Label();
            this._SheetFileInfoBorder = new System.Windows.Forms.CheckBox();
            this._SheetShowFileInfo = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoShadow = new System.Windows.Forms.CheckBox();
            this._SheetFileInfoBoderColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.label14 = new System.Windows.Forms.Label();
            this._SheetPropertyFontMargin = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this._SheetFileInfoHeight = new System.Windows.Forms.NumericUpDown();
            this._SheetFileInfoPadding = new System.Windows.Forms.NumericUpDown();
            this.tabVideoFrames = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this._FrameFontShadow = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this._FrameInfoAlignment = new CALVOBEX.NetVis.Controls.AlignSelect();
            this._FrameFontMargin = new System.Windows.Forms.NumericUpDown();
            this._FrameFontShadowOffset = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdFrameFont = new System.Windows.Forms.Button();
            this._FrameTextShadowColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.lbFrameFont = new System.Windows.Forms.Label();
            this._FrameForeColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this._FrameCrop = new System.Windows.Forms.CheckBox();
            this._FrameTransparent = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this._FrameShadowOffset = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this._FrameShadowRounding = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this._FrameShadowOpacity = new System.Windows.Forms.NumericUpDown();
            this._FrameWidth = new System.Windows.Forms.NumericUpDown();
            this._FrameShowInfo = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this._FrameShadowColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this._FrameHeight = new System.Windows.Forms.NumericUpDown();
            this._FrameBorderColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this.label6 = new System.Windows.Forms.Label();
            this._FrameMargin = new System.Windows.Forms.NumericUpDown();
            this._FrameBorderSize = new System.Windows.Forms.NumericUpDown();
            this._FrameKeepAspect = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this._FrameWidthAuto = new System.Windows.Forms.CheckBox();
            this._FrameHeightAuto = new System.Windows.Forms.CheckBox();
            this._FrameBackgroundColor = new CALVOBEX.NetVis.Controls.ColorPicker();
            this._FrameShowShadow = new System.Windows.Forms.CheckBox();
            this._FrameShowBorder = new System.Windows.Forms.CheckBox();
            this.tabInputFiles = new System.Windows.Forms.TabPage();
            this.cmdStopFileScanner = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmdExportFileList = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdImportFileList = new System.Windows.Forms.Button();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.ctxFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFilesAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilesAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFilesRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilesClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFilesMakePreview = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.lbFilesCount = new System.Windows.Forms.Label();
            this.txtSelectFilter = new System.Windows.Forms.TextBox();
            this.tabOutput = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.txtFileFormat = new System.Windows.Forms.TextBox();
            this.cmdOutputFormattingMenu = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lbCompTestNewSize = new System.Windows.Forms.Label();
            this.lbCompTestOrgSize = new System.Windows.Forms.Label();
            this.chkShowCompTestInPreview = new System.Windows.Forms.CheckBox();
            this.picCompTestNew = new System.Windows.Forms.PictureBox();
            this.picCompTestOrg = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this._OutputQuality = new System.Windows.Forms.ComboBox();
            this._OutputCmbImageType = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this._OutputSaveToFolder = new System.Windows.Forms.CheckBox();
            this._OutputKeepStructure = new System.Windows.Forms.CheckBox();
            this._OutputFolder = new System.Windows.Forms.TextBox();
            this._OutputCmdBrowseFolder = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this._OutputOverwriteExisting = new System.Windows.Forms.CheckBox();
            this._OutputIncludeOrgExtension = new System.Windows.Forms.CheckBox();
            this._OutputExtension = new System.Windows.Forms.TextBox();
            this.tabGenerate = new System.Windows.Forms.TabPage();
            this.chkLogging = new System.Windows.Forms.CheckBox();
            this.lbLog = new System.Windows.Forms.LinkLabel();
            this.grpGenerateAllFiles = new System.Windows.Forms.GroupBox();
            this.cmdGenAllFiles = new System.Windows.Forms.Button();
            this.imgTabIcons = new System.Windows.Forms.ImageList(this.components);
            this.label36 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.grpGenerateSelectedFiles = new System.Windows.Forms.GroupBox();
            this.cmdGenAllSelectedFiles = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpGenerateSingleFile = new System.Windows.Forms.GroupBox();
            this.cmdGenSingleFile = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ctxCustomFields = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.ctxPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPreviewMakeFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPreviewSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPreviewZoomMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPreviewOpenInWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picPreview = new CALVOBEX.NetVis.Controls.ZoomPictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVideoOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPresets = new System.Windows.Forms.ToolStripMenuItem();
            this.presetManagerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLoadPreset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.savePresetAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPresetsFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSizePreset = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxOutputFileFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.chkExtractFrames = new System.Windows.Forms.CheckBox();
            this.tabOptions.SuspendLayout();
            this.tabSheet.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetSizeHeight)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageX)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetBackgroundOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Columns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetBorderSize)).BeginInit();
            this.tabFileInfo.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetValueFontShadowOffset)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetPropertyFontShadowOffset)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoBorderSize)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetPropertyFontMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoPadding)).BeginInit();
            this.tabVideoFrames.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FrameFontMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameFontShadowOffset)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameBorderSize)).BeginInit();
            this.tabInputFiles.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.ctxFiles.SuspendLayout();
            this.tabOutput.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompTestNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompTestOrg)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tabGenerate.SuspendLayout();
            this.grpGenerateAllFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.grpGenerateSelectedFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpGenerateSingleFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.StatusBar.SuspendLayout();
            this.ctxPreview.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.ctxOutputFileFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabOptions.Controls.Add(this.tabSheet);
            this.tabOptions.Controls.Add(this.tabFileInfo);
            this.tabOptions.Controls.Add(this.tabVideoFrames);
            this.tabOptions.Controls.Add(this.tabInputFiles);
            this.tabOptions.Controls.Add(this.tabOutput);
            this.tabOptions.Controls.Add(this.tabGenerate);
            this.tabOptions.ImageList = this.imgTabIcons;
            this.tabOptions.Location = new System.Drawing.Point(9, 34);
            this.tabOptions.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Padding = new System.Drawing.Point(5, 5);
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.ShowToolTips = true;
            this.tabOptions.Size = new System.Drawing.Size(640, 642);
            this.tabOptions.TabIndex = 0;
            this.tabOptions.SelectedIndexChanged += new System.EventHandler(this.tabOptions_SelectedIndexChanged);
            // 
            // tabSheet
            // 
            this.tabSheet.BackColor = System.Drawing.Color.White;
            this.tabSheet.Controls.Add(this.groupBox15);
            this.tabSheet.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSheet.ImageIndex = 10;
            this.tabSheet.Location = new System.Drawing.Point(4, 43);
            this.tabSheet.Margin = new System.Windows.Forms.Padding(0);
            this.tabSheet.Name = "tabSheet";
            this.tabSheet.Padding = new System.Windows.Forms.Padding(10);
            this.tabSheet.Size = new System.Drawing.Size(632, 595);
            this.tabSheet.TabIndex = 0;
            this.tabSheet.Text = "Sheet  ";
            this.tabSheet.ToolTipText = "This is the \"page\" setup for the generated file. It contains basic settings for t" +
    "he sheet.";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lbRowAuto);
            this.groupBox15.Controls.Add(this.lbColAuto);
            this.groupBox15.Controls.Add(this.groupBox17);
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Controls.Add(this.groupBox2);
            this.groupBox15.Controls.Add(this.chkDebugInfo);
            this.groupBox15.Controls.Add(this.label1);
            this.groupBox15.Controls.Add(this._SheetBackgroundColor);
            this.groupBox15.Controls.Add(this._Columns);
            this.groupBox15.Controls.Add(this._SheetMargin);
            this.groupBox15.Controls.Add(this.label10);
            this.groupBox15.Controls.Add(this._Rows);
            this.groupBox15.Controls.Add(this._SheetBorder);
            this.groupBox15.Controls.Add(this._SheetBorderColor);
            this.groupBox15.Controls.Add(this.label9);
            this.groupBox15.Controls.Add(this.label3);
            this.groupBox15.Controls.Add(this._SheetBorderSize);
            this.groupBox15.Location = new System.Drawing.Point(13, 13);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(606, 482);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Sheet (Page)";
            // 
            // lbRowAuto
            // 
            this.lbRowAuto.AutoSize = true;
            this.lbRowAuto.Location = new System.Drawing.Point(136, 54);
            this.lbRowAuto.Name = "lbRowAuto";
            this.lbRowAuto.Size = new System.Drawing.Size(32, 13);
            this.lbRowAuto.TabIndex = 12;
            this.lbRowAuto.Text = "Auto";
            // 
            // lbColAuto
            // 
            this.lbColAuto.AutoSize = true;
            this.lbColAuto.Location = new System.Drawing.Point(136, 27);
            this.lbColAuto.Name = "lbColAuto";
            this.lbColAuto.Size = new System.Drawing.Size(32, 13);
            this.lbColAuto.TabIndex = 12;
            this.lbColAuto.Text = "Auto";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkFixedSizeLockAspect);
            this.groupBox17.Controls.Add(this.label25);
            this.groupBox17.Controls.Add(this._SheetSizeWidth);
            this.groupBox17.Controls.Add(this.label37);
            this.groupBox17.Controls.Add(this._SheetSizeHeight);
            this.groupBox17.Controls.Add(this.cmdSizePreset);
            this.groupBox17.Controls.Add(this.label39);
            this.groupBox17.Controls.Add(this.label38);
            this.groupBox17.Location = new System.Drawing.Point(13, 133);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(587, 121);
            this.groupBox17.TabIndex = 6;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Fixed Size";
            // 
            // chkFixedSizeLockAspect
            // 
            this.chkFixedSizeLockAspect.AutoSize = true;
            this.chkFixedSizeLockAspect.Location = new System.Drawing.Point(367, 24);
            this.chkFixedSizeLockAspect.Name = "chkFixedSizeLockAspect";
            this.chkFixedSizeLockAspect.Size = new System.Drawing.Size(86, 17);
            this.chkFixedSizeLockAspect.TabIndex = 39;
            this.chkFixedSizeLockAspect.Text = "Lock Aspect";
            this.chkFixedSizeLockAspect.UseVisualStyleBackColor = true;
            this.chkFixedSizeLockAspect.CheckedChanged += new System.EventHandler(this.chkFixedSizeLockAspect_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 21);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Width:";
            // 
            // _SheetSizeWidth
            // 
            this._SheetSizeWidth.Location = new System.Drawing.Point(54, 19);
            this._SheetSizeWidth.Maximum = new decimal(new int[] {
            3840,
            0,
            0,
            0});
            this._SheetSizeWidth.Name = "_SheetSizeWidth";
            this._SheetSizeWidth.Size = new System.Drawing.Size(53, 22);
            this._SheetSizeWidth.TabIndex = 0;
            this._SheetSizeWidth.ValueChanged += new System.EventHandler(this._SheetSizeWidth_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(113, 21);
            this.label37.Margin = new System.Windows.Forms.Padding(3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(45, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Height:";
            // 
            // _SheetSizeHeight
            // 
            this._SheetSizeHeight.Location = new System.Drawing.Point(164, 19);
            this._SheetSizeHeight.Maximum = new decimal(new int[] {
            3840,
            0,
            0,
            0});
            this._SheetSizeHeight.Name = "_SheetSizeHeight";
            this._SheetSizeHeight.Size = new System.Drawing.Size(53, 22);
            this._SheetSizeHeight.TabIndex = 1;
            this._SheetSizeHeight.ValueChanged += new System.EventHandler(this._SheetSizeHeight_ValueChanged);
            // 
            // cmdSizePreset
            // 
            this.cmdSizePreset.Location = new System.Drawing.Point(230, 19);
            this.cmdSizePreset.Name = "cmdSizePreset";
            this.cmdSizePreset.Size = new System.Drawing.Size(120, 22);
            this.cmdSizePreset.TabIndex = 2;
            this.cmdSizePreset.Text = "Pick Size Preset...";
            this.cmdSizePreset.UseVisualStyleBackColor = true;
            this.cmdSizePreset.Click += new System.EventHandler(this.cmdSizePreset_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(6, 44);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(50, 13);
            this.label39.TabIndex = 38;
            this.label39.Text = "Remark:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 57);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(575, 57);
            this.label38.TabIndex = 37;
            this.label38.Text = resources.GetString("label38.Text");
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lbSheetOverlayImageSize);
            this.groupBox16.Controls.Add(this.cmdSheetOverlayImageSizeReset);
            this.groupBox16.Controls.Add(this.label48);
            this.groupBox16.Controls.Add(this.label47);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Controls.Add(this.label42);
            this.groupBox16.Controls.Add(this._SheetOverlayImageOpacity);
            this.groupBox16.Controls.Add(this._SheetOverlayImageHeight);
            this.groupBox16.Controls.Add(this._SheetOverlayImageWidth);
            this.groupBox16.Controls.Add(this._SheetOverlayImageY);
            this.groupBox16.Controls.Add(this._SheetOverlayImageX);
            this.groupBox16.Controls.Add(this.cmdLoadOverlayImage);
            this.groupBox16.Controls.Add(this.label43);
            this.groupBox16.Controls.Add(this.label22);
            this.groupBox16.Controls.Add(this.cmdClearOverlayImage);
            this.groupBox16.Controls.Add(this._SheetOverlayImageScaleMode);
            this.groupBox16.Location = new System.Drawing.Point(13, 364);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(587, 100);
            this.groupBox16.TabIndex = 8;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Overlay Image";
            // 
            // lbSheetOverlayImageSize
            // 
            this.lbSheetOverlayImageSize.Location = new System.Drawing.Point(350, 18);
            this.lbSheetOverlayImageSize.Name = "lbSheetOverlayImageSize";
            this.lbSheetOverlayImageSize.Size = new System.Drawing.Size(231, 13);
            this.lbSheetOverlayImageSize.TabIndex = 44;
            this.lbSheetOverlayImageSize.Text = "Original Size:0x0";
            this.lbSheetOverlayImageSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdSheetOverlayImageSizeReset
            // 
            this.cmdSheetOverlayImageSizeReset.Location = new System.Drawing.Point(406, 63);
            this.cmdSheetOverlayImageSizeReset.Name = "cmdSheetOverlayImageSizeReset";
            this.cmdSheetOverlayImageSizeReset.Size = new System.Drawing.Size(75, 22);
            this.cmdSheetOverlayImageSizeReset.TabIndex = 8;
            this.cmdSheetOverlayImageSizeReset.Text = "Reset Size";
            this.cmdSheetOverlayImageSizeReset.UseVisualStyleBackColor = true;
            this.cmdSheetOverlayImageSizeReset.Click += new System.EventHandler(this.cmdSheetOverlayImageSizeReset_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(285, 47);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(45, 13);
            this.label48.TabIndex = 43;
            this.label48.Text = "Height:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(227, 47);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(42, 13);
            this.label47.TabIndex = 43;
            this.label47.Text = "Width:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(167, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 13);
            this.label41.TabIndex = 43;
            this.label41.Text = "Pos Y:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(108, 47);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(37, 13);
            this.label42.TabIndex = 43;
            this.label42.Text = "Pos X:";
            // 
            // _SheetOverlayImageOpacity
            // 
            this._SheetOverlayImageOpacity.Location = new System.Drawing.Point(347, 63);
            this._SheetOverlayImageOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._SheetOverlayImageOpacity.Name = "_SheetOverlayImageOpacity";
            this._SheetOverlayImageOpacity.Size = new System.Drawing.Size(53, 22);
            this._SheetOverlayImageOpacity.TabIndex = 7;
            this._SheetOverlayImageOpacity.ValueChanged += new System.EventHandler(this._SheetOverlayImageOpacity_ValueChanged);
            // 
            // _SheetOverlayImageHeight
            // 
            this._SheetOverlayImageHeight.Location = new System.Drawing.Point(288, 63);
            this._SheetOverlayImageHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this._SheetOverlayImageHeight.Name = "_SheetOverlayImageHeight";
            this._SheetOverlayImageHeight.Size = new System.Drawing.Size(53, 22);
            this._SheetOverlayImageHeight.TabIndex = 6;
            this._SheetOverlayImageHeight.ValueChanged += new System.EventHandler(this._SheetOverlayImageHeight_ValueChanged);
            // 
            // _SheetOverlayImageWidth
            // 
            this._SheetOverlayImageWidth.Location = new System.Drawing.Point(230, 63);
            this._SheetOverlayImageWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this._SheetOverlayImageWidth.Name = "_SheetOverlayImageWidth";
            this._SheetOverlayImageWidth.Size = new System.Drawing.Size(53, 22);
            this._SheetOverlayImageWidth.TabIndex = 5;
            this._SheetOverlayImageWidth.ValueChanged += new System.EventHandler(this._SheetOverlayImageWidth_ValueChanged);
            // 
            // _SheetOverlayImageY
            // 
            this._SheetOverlayImageY.Location = new System.Drawing.Point(170, 63);
            this._SheetOverlayImageY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this._SheetOverlayImageY.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this._SheetOverlayImageY.Name = "_SheetOverlayImageY";
            this._SheetOverlayImageY.Size = new System.Drawing.Size(53, 22);
            this._SheetOverlayImageY.TabIndex = 4;
            this._SheetOverlayImageY.ValueChanged += new System.EventHandler(this._SheetOverlayImageY_ValueChanged);
            // 
            // _SheetOverlayImageX
            // 
            this._SheetOverlayImageX.Location = new System.Drawing.Point(111, 63);
            this._SheetOverlayImageX.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this._SheetOverlayImageX.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this._SheetOverlayImageX.Name = "_SheetOverlayImageX";
            this._SheetOverlayImageX.Size = new System.Drawing.Size(53, 22);
            this._SheetOverlayImageX.TabIndex = 3;
            this._SheetOverlayImageX.ValueChanged += new System.EventHandler(this._SheetOverlayImageX_ValueChanged);
            // 
            // cmdLoadOverlayImage
            // 
            this.cmdLoadOverlayImage.Location = new System.Drawing.Point(6, 21);
            this.cmdLoadOverlayImage.Name = "cmdLoadOverlayImage";
            this.cmdLoadOverlayImage.Size = new System.Drawing.Size(69, 23);
            this.cmdLoadOverlayImage.TabIndex = 0;
            this.cmdLoadOverlayImage.Text = "Load...";
            this.cmdLoadOverlayImage.UseVisualStyleBackColor = true;
            this.cmdLoadOverlayImage.Click += new System.EventHandler(this.cmdLoadOverlayImage_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(347, 47);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(49, 13);
            this.label43.TabIndex = 42;
            this.label43.Text = "Opacity:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 42;
            this.label22.Text = "Scale Mode:";
            // 
            // cmdClearOverlayImage
            // 
            this.cmdClearOverlayImage.Location = new System.Drawing.Point(81, 21);
            this.cmdClearOverlayImage.Name = "cmdClearOverlayImage";
            this.cmdClearOverlayImage.Size = new System.Drawing.Size(68, 23);
            this.cmdClearOverlayImage.TabIndex = 1;
            this.cmdClearOverlayImage.Text = "Clear";
            this.cmdClearOverlayImage.UseVisualStyleBackColor = true;
            this.cmdClearOverlayImage.Click += new System.EventHandler(this.cmdClearOverlayImage_Click);
            // 
            // _SheetOverlayImageScaleMode
            // 
            this._SheetOverlayImageScaleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._SheetOverlayImageScaleMode.FormattingEnabled = true;
            this._SheetOverlayImageScaleMode.Location = new System.Drawing.Point(9, 63);
            this._SheetOverlayImageScaleMode.Name = "_SheetOverlayImageScaleMode";
            this._SheetOverlayImageScaleMode.Size = new System.Drawing.Size(96, 21);
            this._SheetOverlayImageScaleMode.TabIndex = 2;
            this._SheetOverlayImageScaleMode.SelectedIndexChanged += new System.EventHandler(this._SheetOverlayImageScaleMode_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbSheetBGImageSize);
            this.groupBox2.Controls.Add(this._SheetBackgroundImageCenter);
            this.groupBox2.Controls.Add(this.cmdLoadBackgroundImage);
            this.groupBox2.Controls.Add(this._SheetBackgroundOpacity);
            this.groupBox2.Controls.Add(this.cmdClearBackgroundImage);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this._SheetBackgroundImageScaleMode);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Location = new System.Drawing.Point(13, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(587, 100);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Background Image";
            // 
            // lbSheetBGImageSize
            // 
            this.lbSheetBGImageSize.Location = new System.Drawing.Point(347, 18);
            this.lbSheetBGImageSize.Name = "lbSheetBGImageSize";
            this.lbSheetBGImageSize.Size = new System.Drawing.Size(231, 13);
            this.lbSheetBGImageSize.TabIndex = 44;
            this.lbSheetBGImageSize.Text = "Original Size:0x0";
            this.lbSheetBGImageSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _SheetBackgroundImageCenter
            // 
            this._SheetBackgroundImageCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._SheetBackgroundImageCenter.AutoSize = true;
            this._SheetBackgroundImageCenter.Location = new System.Drawing.Point(508, 77);
            this._SheetBackgroundImageCenter.Name = "_SheetBackgroundImageCenter";
            this._SheetBackgroundImageCenter.Size = new System.Drawing.Size(73, 17);
            this._SheetBackgroundImageCenter.TabIndex = 4;
            this._SheetBackgroundImageCenter.Text = "Centered";
            this._SheetBackgroundImageCenter.UseVisualStyleBackColor = true;
            this._SheetBackgroundImageCenter.Click += new System.EventHandler(this._SheetBackgroundImageCenter_Click);
            // 
            // cmdLoadBackgroundImage
            // 
            this.cmdLoadBackgroundImage.Location = new System.Drawing.Point(6, 21);
            this.cmdLoadBackgroundImage.Name = "cmdLoadBackgroundImage";
            this.cmdLoadBackgroundImage.Size = new System.Drawing.Size(69, 23);
            this.cmdLoadBackgroundImage.TabIndex = 0;
            this.cmdLoadBackgroundImage.Text = "Load...";
            this.cmdLoadBackgroundImage.UseVisualStyleBackColor = true;
            this.cmdLoadBackgroundImage.Click += new System.EventHandler(this.cmdLoadBackgroundImage_Click);
            // 
            // _SheetBackgroundOpacity
            // 
            this._SheetBackgroundOpacity.Location = new System.Drawing.Point(111, 63);
            this._SheetBackgroundOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._SheetBackgroundOpacity.Name = "_SheetBackgroundOpacity";
            this._SheetBackgroundOpacity.Size = new System.Drawing.Size(53, 22);
            this._SheetBackgroundOpacity.TabIndex = 3;
            this._SheetBackgroundOpacity.ValueChanged += new System.EventHandler(this._SheetBackgroundOpacity_ValueChanged);
            // 
            // cmdClearBackgroundImage
            // 
            this.cmdClearBackgroundImage.Location = new System.Drawing.Point(81, 21);
            this.cmdClearBackgroundImage.Name = "cmdClearBackgroundImage";
            this.cmdClearBackgroundImage.Size = new System.Drawing.Size(68, 23);
            this.cmdClearBackgroundImage.TabIndex = 1;
            this.cmdClearBackgroundImage.Text = "Clear";
            this.cmdClearBackgroundImage.UseVisualStyleBackColor = true;
            this.cmdClearBackgroundImage.Click += new System.EventHandler(this.cmdClearBackgroundImage_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 47);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(69, 13);
            this.label40.TabIndex = 42;
            this.label40.Text = "Scale Mode:";
            // 
            // _SheetBackgroundImageScaleMode
            // 
            this._SheetBackgroundImageScaleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._SheetBackgroundImageScaleMode.FormattingEnabled = true;
            this._SheetBackgroundImageScaleMode.Location = new System.Drawing.Point(9, 63);
            this._SheetBackgroundImageScaleMode.Name = "_SheetBackgroundImageScaleMode";
            this._SheetBackgroundImageScaleMode.Size = new System.Drawing.Size(96, 21);
            this._SheetBackgroundImageScaleMode.TabIndex = 2;
            this._SheetBackgroundImageScaleMode.SelectedIndexChanged += new System.EventHandler(this._SheetBackgroundImageScaleMode_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(108, 47);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 13);
            this.label44.TabIndex = 42;
            this.label44.Text = "Opacity:";
            // 
            // chkDebugInfo
            // 
            this.chkDebugInfo.AutoSize = true;
            this.chkDebugInfo.Location = new System.Drawing.Point(515, 19);
            this.chkDebugInfo.Name = "chkDebugInfo";
            this.chkDebugInfo.Size = new System.Drawing.Size(85, 17);
            this.chkDebugInfo.TabIndex = 5;
            this.chkDebugInfo.Text = "Debug Info";
            this.chkDebugInfo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Columns:";
            // 
            // _SheetBackgroundColor
            // 
            this._SheetBackgroundColor.BackColor = System.Drawing.Color.Transparent;
            this._SheetBackgroundColor.ColodDialogAllowFullOpen = true;
            this._SheetBackgroundColor.ColodDialogAnyColor = true;
            this._SheetBackgroundColor.ColodDialogFullOpen = true;
            this._SheetBackgroundColor.ColodDialogSolidColors = false;
            this._SheetBackgroundColor.Color = System.Drawing.SystemColors.Control;
            this._SheetBackgroundColor.DrawInnerBorder = true;
            this._SheetBackgroundColor.DrawOuterBorder = false;
            this._SheetBackgroundColor.GlassEffect = true;
            this._SheetBackgroundColor.GlobalCustomColors = true;
            this._SheetBackgroundColor.InnerBoderGab = 1;
            this._SheetBackgroundColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._SheetBackgroundColor.InnerBorder3D = false;
            this._SheetBackgroundColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._SheetBackgroundColor.InnerBorderRounding = 30;
            this._SheetBackgroundColor.IsColorPicker = true;
            this._SheetBackgroundColor.Location = new System.Drawing.Point(282, 21);
            this._SheetBackgroundColor.Name = "_SheetBackgroundColor";
            this._SheetBackgroundColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._SheetBackgroundColor.OuterBorderRounding = 5;
            this._SheetBackgroundColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._SheetBackgroundColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._SheetBackgroundColor.RoundBottomLeft = true;
            this._SheetBackgroundColor.RoundBottomRight = false;
            this._SheetBackgroundColor.RoundTopLeft = false;
            this._SheetBackgroundColor.RoundTopRight = true;
            this._SheetBackgroundColor.Size = new System.Drawing.Size(75, 43);
            this._SheetBackgroundColor.Smooth = false;
            this._SheetBackgroundColor.TabIndex = 11;
            this._SheetBackgroundColor.TabStop = false;
            this._SheetBackgroundColor.Text = "Background";
            this._SheetBackgroundColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._SheetBackgroundColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._SheetBackgroundColor_ColorChanged);
            // 
            // _Columns
            // 
            this._Columns.Location = new System.Drawing.Point(86, 21);
            this._Columns.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this._Columns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Columns.Name = "_Columns";
            this._Columns.Size = new System.Drawing.Size(44, 22);
            this._Columns.TabIndex = 0;
            this._Columns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Columns.ValueChanged += new System.EventHandler(this._Columns_ValueChanged);
            // 
            // _SheetMargin
            // 
            this._SheetMargin.Location = new System.Drawing.Point(86, 77);
            this._SheetMargin.Name = "_SheetMargin";
            this._SheetMargin.Size = new System.Drawing.Size(44, 22);
            this._SheetMargin.TabIndex = 2;
            this._SheetMargin.ValueChanged += new System.EventHandler(this._SheetMargin_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 79);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Margin:";
            // 
            // _Rows
            // 
            this._Rows.Location = new System.Drawing.Point(86, 49);
            this._Rows.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this._Rows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Rows.Name = "_Rows";
            this._Rows.Size = new System.Drawing.Size(44, 22);
            this._Rows.TabIndex = 1;
            this._Rows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._Rows.ValueChanged += new System.EventHandler(this._Rows_ValueChanged);
            // 
            // _SheetBorder
            // 
            this._SheetBorder.AutoSize = true;
            this._SheetBorder.Location = new System.Drawing.Point(507, 110);
            this._SheetBorder.Name = "_SheetBorder";
            this._SheetBorder.Size = new System.Drawing.Size(93, 17);
            this._SheetBorder.TabIndex = 4;
            this._SheetBorder.Text = "Show Border";
            this._SheetBorder.UseVisualStyleBackColor = true;
            this._SheetBorder.Click += new System.EventHandler(this._SheetBorder_Click);
            // 
            // _SheetBorderColor
            // 
            this._SheetBorderColor.BackColor = System.Drawing.Color.Transparent;
            this._SheetBorderColor.ColodDialogAllowFullOpen = true;
            this._SheetBorderColor.ColodDialogAnyColor = true;
            this._SheetBorderColor.ColodDialogFullOpen = true;
            this._SheetBorderColor.ColodDialogSolidColors = false;
            this._SheetBorderColor.Color = System.Drawing.SystemColors.Control;
            this._SheetBorderColor.DrawInnerBorder = true;
            this._SheetBorderColor.DrawOuterBorder = false;
            this._SheetBorderColor.GlassEffect = true;
            this._SheetBorderColor.GlobalCustomColors = true;
            this._SheetBorderColor.InnerBoderGab = 1;
            this._SheetBorderColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._SheetBorderColor.InnerBorder3D = false;
            this._SheetBorderColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._SheetBorderColor.InnerBorderRounding = 30;
            this._SheetBorderColor.IsColorPicker = true;
            this._SheetBorderColor.Location = new System.Drawing.Point(282, 70);
            this._SheetBorderColor.Name = "_SheetBorderColor";
            this._SheetBorderColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._SheetBorderColor.OuterBorderRounding = 5;
            this._SheetBorderColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._SheetBorderColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._SheetBorderColor.RoundBottomLeft = true;
            this._SheetBorderColor.RoundBottomRight = false;
            this._SheetBorderColor.RoundTopLeft = false;
            this._SheetBorderColor.RoundTopRight = true;
            this._SheetBorderColor.Size = new System.Drawing.Size(75, 43);
            this._SheetBorderColor.Smooth = false;
            this._SheetBorderColor.TabIndex = 11;
            this._SheetBorderColor.TabStop = false;
            this._SheetBorderColor.Text = "Border Color";
            this._SheetBorderColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._SheetBorderColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._SheetBorderColor_ColorChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 107);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Border Size:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 51);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rows:";
            // 
            // _SheetBorderSize
            // 
            this._SheetBorderSize.Location = new System.Drawing.Point(86, 105);
            this._SheetBorderSize.Name = "_SheetBorderSize";
            this._SheetBorderSize.Size = new System.Drawing.Size(44, 22);
            this._SheetBorderSize.TabIndex = 3;
            this._SheetBorderSize.ValueChanged += new System.EventHandler(this._SheetBorderSize_ValueChanged);
            // 
            // tabFileInfo
            // 
            this.tabFileInfo.BackColor = System.Drawing.Color.White;
            this.tabFileInfo.Controls.Add(this.groupBox8);
            this.tabFileInfo.Controls.Add(this.groupBox3);
            this.tabFileInfo.Controls.Add(this.groupBox4);
            this.tabFileInfo.Controls.Add(this.groupBox13);
            this.tabFileInfo.ImageIndex = 4;
            this.tabFileInfo.Location = new System.Drawing.Point(4, 43);
            this.tabFileInfo.Margin = new System.Windows.Forms.Padding(10);
            this.tabFileInfo.Name = "tabFileInfo";
            this.tabFileInfo.Padding = new System.Windows.Forms.Padding(10);
            this.tabFileInfo.Size = new System.Drawing.Size(632, 595);
            this.tabFileInfo.TabIndex = 5;
            this.tabFileInfo.Text = "File Info  ";
            this.tabFileInfo.ToolTipText = "This is the File Info Area - Where you define if File Info should be shown or not" +
    " and how it should appear.";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox8.Controls.Add(this._ShowCustomDataAsOverlay);
            this.groupBox8.Controls.Add(this.cmdCustomFields);
            this.groupBox8.Controls.Add(this._SheetCutomTextField);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this._SheetFileInfoDuration);
            this.groupBox8.Controls.Add(this._SheetFileInfoVideoInfo);
            this.groupBox8.Controls.Add(this._SheetFileInfoAudioInfo);
            this.groupBox8.Controls.Add(this._SheetFileInfoFrameSize);
            this.groupBox8.Controls.Add(this._SheetFileInfoFrameRate);
            this.groupBox8.Controls.Add(this._SheetCustomText);
            this.groupBox8.Controls.Add(this._SheetFileInfoFileName);
            this.groupBox8.Controls.Add(this._SheetFileInfoFileSize);
            this.groupBox8.Controls.Add(this._SheetFileInfoPath);
            this.groupBox8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(13, 323);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(606, 234);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "File Info Fields";
            // 
            // _ShowCustomDataAsOverlay
            // 
            this._ShowCustomDataAsOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ShowCustomDataAsOverlay.AutoSize = true;
            this._ShowCustomDataAsOverlay.Location = new System.Drawing.Point(6, 205);
            this._ShowCustomDataAsOverlay.Name = "_ShowCustomDataAsOverlay";
            this._ShowCustomDataAsOverlay.Size = new System.Drawing.Size(373, 17);
            this._ShowCustomDataAsOverlay.TabIndex = 13;
            this._ShowCustomDataAsOverlay.Text = "Show Custom Fileds as sheet overlay (regardless of \'Show File Info\')";
            this._ShowCustomDataAsOverlay.UseVisualStyleBackColor = true;
            this._ShowCustomDataAsOverlay.CheckedChanged += new System.EventHandler(this._ShowCustomDataAsOverlay_Click);
            // 
            // cmdCustomFields
            // 
            this.cmdCustomFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCustomFields.Location = new System.Drawing.Point(486, 205);
            this.cmdCustomFields.Name = "cmdCustomFields";
            this.cmdCustomFields.Size = new System.Drawing.Size(114, 23);
            this.cmdCustomFields.TabIndex = 12;
            this.cmdCustomFields.Text = "Insert variable...";
            this.cmdCustomFields.UseVisualStyleBackColor = true;
            this.cmdCustomFields.Click += new System.EventHandler(this.cmdCustomFields_Click);
            // 
            // _SheetCutomTextField
            // 
            this._SheetCutomTextField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SheetCutomTextField.Location = new System.Drawing.Point(6, 66);
            this._SheetCutomTextField.Name = "_SheetCutomTextField";
            this._SheetCutomTextField.Size = new System.Drawing.Size(594, 22);
            this._SheetCutomTextField.TabIndex = 7;
            this._SheetCutomTextField.TextChanged += new System.EventHandler(this._SheetCutomTextField_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Custom Field Text:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Custom Field Name:";
            // 
            // _SheetFileInfoDuration
            // 
            this._SheetFileInfoDuration.AutoSize = true;
            this._SheetFileInfoDuration.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoDuration.Location = new System.Drawing.Point(6, 21);
            this._SheetFileInfoDuration.Name = "_SheetFileInfoDuration";
            this._SheetFileInfoDuration.Size = new System.Drawing.Size(72, 17);
            this._SheetFileInfoDuration.TabIndex = 0;
            this._SheetFileInfoDuration.Text = "Duration";
            this._SheetFileInfoDuration.UseVisualStyleBackColor = true;
            this._SheetFileInfoDuration.Click += new System.EventHandler(this._SheetFileInfoDuration_Click);
            // 
            // _SheetFileInfoVideoInfo
            // 
            this._SheetFileInfoVideoInfo.AutoSize = true;
            this._SheetFileInfoVideoInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoVideoInfo.Location = new System.Drawing.Point(427, 21);
            this._SheetFileInfoVideoInfo.Name = "_SheetFileInfoVideoInfo";
            this._SheetFileInfoVideoInfo.Size = new System.Drawing.Size(80, 17);
            this._SheetFileInfoVideoInfo.TabIndex = 6;
            this._SheetFileInfoVideoInfo.Text = "Video Info";
            this._SheetFileInfoVideoInfo.UseVisualStyleBackColor = true;
            this._SheetFileInfoVideoInfo.Click += new System.EventHandler(this._SheetFileInfoVideoInfo_Click);
            // 
            // _SheetFileInfoAudioInfo
            // 
            this._SheetFileInfoAudioInfo.AutoSize = true;
            this._SheetFileInfoAudioInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoAudioInfo.Location = new System.Drawing.Point(513, 21);
            this._SheetFileInfoAudioInfo.Name = "_SheetFileInfoAudioInfo";
            this._SheetFileInfoAudioInfo.Size = new System.Drawing.Size(81, 17);
            this._SheetFileInfoAudioInfo.TabIndex = 6;
            this._SheetFileInfoAudioInfo.Text = "Audio Info";
            this._SheetFileInfoAudioInfo.UseVisualStyleBackColor = true;
            this._SheetFileInfoAudioInfo.Click += new System.EventHandler(this._SheetFileInfoAudioInfo_Click);
            // 
            // _SheetFileInfoFrameSize
            // 
            this._SheetFileInfoFrameSize.AutoSize = true;
            this._SheetFileInfoFrameSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoFrameSize.Location = new System.Drawing.Point(341, 21);
            this._SheetFileInfoFrameSize.Name = "_SheetFileInfoFrameSize";
            this._SheetFileInfoFrameSize.Size = new System.Drawing.Size(80, 17);
            this._SheetFileInfoFrameSize.TabIndex = 5;
            this._SheetFileInfoFrameSize.Text = "Frame Size";
            this._SheetFileInfoFrameSize.UseVisualStyleBackColor = true;
            this._SheetFileInfoFrameSize.Click += new System.EventHandler(this._SheetFileInfoFrameSize_Click);
            // 
            // _SheetFileInfoFrameRate
            // 
            this._SheetFileInfoFrameRate.AutoSize = true;
            this._SheetFileInfoFrameRate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoFrameRate.Location = new System.Drawing.Point(252, 21);
            this._SheetFileInfoFrameRate.Name = "_SheetFileInfoFrameRate";
            this._SheetFileInfoFrameRate.Size = new System.Drawing.Size(83, 17);
            this._SheetFileInfoFrameRate.TabIndex = 4;
            this._SheetFileInfoFrameRate.Text = "Frame Rate";
            this._SheetFileInfoFrameRate.UseVisualStyleBackColor = true;
            this._SheetFileInfoFrameRate.Click += new System.EventHandler(this._SheetFileInfoFrameRate_Click);
            // 
            // _SheetCustomText
            // 
            this._SheetCustomText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SheetCustomText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetCustomText.Location = new System.Drawing.Point(6, 107);
            this._SheetCustomText.Multiline = true;
            this._SheetCustomText.Name = "_SheetCustomText";
            this._SheetCustomText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._SheetCustomText.Size = new System.Drawing.Size(594, 92);
            this._SheetCustomText.TabIndex = 8;
            this._SheetCustomText.TextChanged += new System.EventHandler(this._SheetCustomText_TextChanged);
            // 
            // _SheetFileInfoFileName
            // 
            this._SheetFileInfoFileName.AutoSize = true;
            this._SheetFileInfoFileName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoFileName.Location = new System.Drawing.Point(84, 21);
            this._SheetFileInfoFileName.Name = "_SheetFileInfoFileName";
            this._SheetFileInfoFileName.Size = new System.Drawing.Size(55, 17);
            this._SheetFileInfoFileName.TabIndex = 1;
            this._SheetFileInfoFileName.Text = "Name";
            this._SheetFileInfoFileName.UseVisualStyleBackColor = true;
            this._SheetFileInfoFileName.Click += new System.EventHandler(this._SheetFileInfoFileName_Click);
            // 
            // _SheetFileInfoFileSize
            // 
            this._SheetFileInfoFileSize.AutoSize = true;
            this._SheetFileInfoFileSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoFileSize.Location = new System.Drawing.Point(200, 21);
            this._SheetFileInfoFileSize.Name = "_SheetFileInfoFileSize";
            this._SheetFileInfoFileSize.Size = new System.Drawing.Size(46, 17);
            this._SheetFileInfoFileSize.TabIndex = 3;
            this._SheetFileInfoFileSize.Text = "Size";
            this._SheetFileInfoFileSize.UseVisualStyleBackColor = true;
            this._SheetFileInfoFileSize.Click += new System.EventHandler(this._SheetFileInfoFileSize_Click);
            // 
            // _SheetFileInfoPath
            // 
            this._SheetFileInfoPath.AutoSize = true;
            this._SheetFileInfoPath.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoPath.Location = new System.Drawing.Point(145, 21);
            this._SheetFileInfoPath.Name = "_SheetFileInfoPath";
            this._SheetFileInfoPath.Size = new System.Drawing.Size(49, 17);
            this._SheetFileInfoPath.TabIndex = 2;
            this._SheetFileInfoPath.Text = "Path";
            this._SheetFileInfoPath.UseVisualStyleBackColor = true;
            this._SheetFileInfoPath.Click += new System.EventHandler(this._SheetFileInfoPath_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._SheetValueFontShadowOffset);
            this.groupBox3.Controls.Add(this.cmdValueFont);
            this.groupBox3.Controls.Add(this._SheetValueFontShadow);
            this.groupBox3.Controls.Add(this._ValueShadowColor);
            this.groupBox3.Controls.Add(this.lbValueFont);
            this.groupBox3.Controls.Add(this._ValueForeColor);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(324, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 129);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Value Font";
            // 
            // _SheetValueFontShadowOffset
            // 
            this._SheetValueFontShadowOffset.Location = new System.Drawing.Point(205, 94);
            this._SheetValueFontShadowOffset.Name = "_SheetValueFontShadowOffset";
            this._SheetValueFontShadowOffset.Size = new System.Drawing.Size(44, 22);
            this._SheetValueFontShadowOffset.TabIndex = 2;
            this._SheetValueFontShadowOffset.ValueChanged += new System.EventHandler(this._SheetValueFontShadowOffset_ValueChanged);
            // 
            // cmdValueFont
            // 
            this.cmdValueFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdValueFont.Location = new System.Drawing.Point(9, 21);
            this.cmdValueFont.Name = "cmdValueFont";
            this.cmdValueFont.Size = new System.Drawing.Size(102, 23);
            this.cmdValueFont.TabIndex = 0;
            this.cmdValueFont.Text = "Change Font...";
            this.cmdValueFont.UseVisualStyleBackColor = true;
            this.cmdValueFont.Click += new System.EventHandler(this.cmdValueFont_Click);
            // 
            // _SheetValueFontShadow
            // 
            this._SheetValueFontShadow.AutoSize = true;
            this._SheetValueFontShadow.Location = new System.Drawing.Point(11, 96);
            this._SheetValueFontShadow.Name = "_SheetValueFontShadow";
            this._SheetValueFontShadow.Size = new System.Drawing.Size(100, 17);
            this._SheetValueFontShadow.TabIndex = 1;
            this._SheetValueFontShadow.Text = "Show Shadow";
            this._SheetValueFontShadow.UseVisualStyleBackColor = true;
            this._SheetValueFontShadow.Click += new System.EventHandler(this._SheetValueFontShadow_Click);
            // 
            // _ValueShadowColor
            // 
            this._ValueShadowColor.BackColor = System.Drawing.Color.Transparent;
            this._ValueShadowColor.ColodDialogAllowFullOpen = true;
            this._ValueShadowColor.ColodDialogAnyColor = true;
            this._ValueShadowColor.ColodDialogFullOpen = true;
            this._ValueShadowColor.ColodDialogSolidColors = false;
            this._ValueShadowColor.Color = System.Drawing.SystemColors.Control;
            this._ValueShadowColor.DrawInnerBorder = true;
            this._ValueShadowColor.DrawOuterBorder = false;
            this._ValueShadowColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ValueShadowColor.GlassEffect = true;
            this._ValueShadowColor.GlobalCustomColors = true;
            this._ValueShadowColor.InnerBoderGab = 1;
            this._ValueShadowColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._ValueShadowColor.InnerBorder3D = false;
            this._ValueShadowColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._ValueShadowColor.InnerBorderRounding = 30;
            this._ValueShadowColor.IsColorPicker = true;
            this._ValueShadowColor.Location = new System.Drawing.Point(92, 47);
            this._ValueShadowColor.Name = "_ValueShadowColor";
            this._ValueShadowColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._ValueShadowColor.OuterBorderRounding = 5;
            this._ValueShadowColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._ValueShadowColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._ValueShadowColor.RoundBottomLeft = true;
            this._ValueShadowColor.RoundBottomRight = false;
            this._ValueShadowColor.RoundTopLeft = false;
            this._ValueShadowColor.RoundTopRight = true;
            this._ValueShadowColor.Size = new System.Drawing.Size(75, 43);
            this._ValueShadowColor.Smooth = false;
            this._ValueShadowColor.TabIndex = 14;
            this._ValueShadowColor.TabStop = false;
            this._ValueShadowColor.Text = "Shadow";
            this._ValueShadowColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._ValueShadowColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._ValueShadowColor_ColorChanged);
            // 
            // lbValueFont
            // 
            this.lbValueFont.AutoSize = true;
            this.lbValueFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValueFont.Location = new System.Drawing.Point(117, 26);
            this.lbValueFont.Name = "lbValueFont";
            this.lbValueFont.Size = new System.Drawing.Size(90, 13);
            this.lbValueFont.TabIndex = 12;
            this.lbValueFont.Text = "Arial, 8.25, Bold.";
            // 
            // _ValueForeColor
            // 
            this._ValueForeColor.BackColor = System.Drawing.Color.Transparent;
            this._ValueForeColor.ColodDialogAllowFullOpen = true;
            this._ValueForeColor.ColodDialogAnyColor = true;
            this._ValueForeColor.ColodDialogFullOpen = true;
            this._ValueForeColor.ColodDialogSolidColors = false;
            this._ValueForeColor.Color = System.Drawing.SystemColors.Control;
            this._ValueForeColor.DrawInnerBorder = true;
            this._ValueForeColor.DrawOuterBorder = false;
            this._ValueForeColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ValueForeColor.GlassEffect = true;
            this._ValueForeColor.GlobalCustomColors = true;
            this._ValueForeColor.InnerBoderGab = 1;
            this._ValueForeColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._ValueForeColor.InnerBorder3D = false;
            this._ValueForeColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._ValueForeColor.InnerBorderRounding = 30;
            this._ValueForeColor.IsColorPicker = true;
            this._ValueForeColor.Location = new System.Drawing.Point(11, 47);
            this._ValueForeColor.Name = "_ValueForeColor";
            this._ValueForeColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._ValueForeColor.OuterBorderRounding = 5;
            this._ValueForeColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._ValueForeColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._ValueForeColor.RoundBottomLeft = true;
            this._ValueForeColor.RoundBottomRight = false;
            this._ValueForeColor.RoundTopLeft = false;
            this._ValueForeColor.RoundTopRight = true;
            this._ValueForeColor.Size = new System.Drawing.Size(75, 43);
            this._ValueForeColor.Smooth = false;
            this._ValueForeColor.TabIndex = 15;
            this._ValueForeColor.TabStop = false;
            this._ValueForeColor.Text = "Text";
            this._ValueForeColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._ValueForeColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._ValueForeColor_ColorChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(112, 96);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Shadow Offset:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this._SheetPropertyFontShadow);
            this.groupBox4.Controls.Add(this.cmdPropertyFont);
            this.groupBox4.Controls.Add(this._SheetPropertyFontShadowOffset);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this._PropertyShadowColor);
            this.groupBox4.Controls.Add(this._PropertyForeColor);
            this.groupBox4.Controls.Add(this.lbPropertyFont);
            this.groupBox4.Location = new System.Drawing.Point(13, 188);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 129);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Property Font";
            // 
            // _SheetPropertyFontShadow
            // 
            this._SheetPropertyFontShadow.AutoSize = true;
            this._SheetPropertyFontShadow.Location = new System.Drawing.Point(11, 96);
            this._SheetPropertyFontShadow.Name = "_SheetPropertyFontShadow";
            this._SheetPropertyFontShadow.Size = new System.Drawing.Size(100, 17);
            this._SheetPropertyFontShadow.TabIndex = 1;
            this._SheetPropertyFontShadow.Text = "Show Shadow";
            this._SheetPropertyFontShadow.UseVisualStyleBackColor = true;
            this._SheetPropertyFontShadow.Click += new System.EventHandler(this._SheetPropertyFontShadow_Click);
            // 
            // cmdPropertyFont
            // 
            this.cmdPropertyFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPropertyFont.Location = new System.Drawing.Point(9, 21);
            this.cmdPropertyFont.Name = "cmdPropertyFont";
            this.cmdPropertyFont.Size = new System.Drawing.Size(102, 23);
            this.cmdPropertyFont.TabIndex = 0;
            this.cmdPropertyFont.Text = "Change Font...";
            this.cmdPropertyFont.UseVisualStyleBackColor = true;
            this.cmdPropertyFont.Click += new System.EventHandler(this.cmdPropertyFont_Click);
            // 
            // _SheetPropertyFontShadowOffset
            // 
            this._SheetPropertyFontShadowOffset.Location = new System.Drawing.Point(205, 94);
            this._SheetPropertyFontShadowOffset.Name = "_SheetPropertyFontShadowOffset";
            this._SheetPropertyFontShadowOffset.Size = new System.Drawing.Size(44, 22);
            this._SheetPropertyFontShadowOffset.TabIndex = 2;
            this._SheetPropertyFontShadowOffset.ValueChanged += new System.EventHandler(this._SheetFileInfoFontShadowOffset_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(112, 96);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Shadow Offset:";
            // 
            // _PropertyShadowColor
            // 
            this._PropertyShadowColor.BackColor = System.Drawing.Color.Transparent;
            this._PropertyShadowColor.ColodDialogAllowFullOpen = true;
            this._PropertyShadowColor.ColodDialogAnyColor = true;
            this._PropertyShadowColor.ColodDialogFullOpen = true;
            this._PropertyShadowColor.ColodDialogSolidColors = false;
            this._PropertyShadowColor.Color = System.Drawing.SystemColors.Control;
            this._PropertyShadowColor.DrawInnerBorder = true;
            this._PropertyShadowColor.DrawOuterBorder = false;
            this._PropertyShadowColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PropertyShadowColor.GlassEffect = true;
            this._PropertyShadowColor.GlobalCustomColors = true;
            this._PropertyShadowColor.InnerBoderGab = 1;
            this._PropertyShadowColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._PropertyShadowColor.InnerBorder3D = false;
            this._PropertyShadowColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._PropertyShadowColor.InnerBorderRounding = 30;
            this._PropertyShadowColor.IsColorPicker = true;
            this._PropertyShadowColor.Location = new System.Drawing.Point(92, 47);
            this._PropertyShadowColor.Name = "_PropertyShadowColor";
            this._PropertyShadowColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._PropertyShadowColor.OuterBorderRounding = 5;
            this._PropertyShadowColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._PropertyShadowColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._PropertyShadowColor.RoundBottomLeft = true;
            this._PropertyShadowColor.RoundBottomRight = false;
            this._PropertyShadowColor.RoundTopLeft = false;
            this._PropertyShadowColor.RoundTopRight = true;
            this._PropertyShadowColor.Size = new System.Drawing.Size(75, 43);
            this._PropertyShadowColor.Smooth = false;
            this._PropertyShadowColor.TabIndex = 11;
            this._PropertyShadowColor.TabStop = false;
            this._PropertyShadowColor.Text = "Shadow";
            this._PropertyShadowColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._PropertyShadowColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._PropertyShadowColor_ColorChanged);
            // 
            // _PropertyForeColor
            // 
            this._PropertyForeColor.BackColor = System.Drawing.Color.Transparent;
            this._PropertyForeColor.ColodDialogAllowFullOpen = true;
            this._PropertyForeColor.ColodDialogAnyColor = true;
            this._PropertyForeColor.ColodDialogFullOpen = true;
            this._PropertyForeColor.ColodDialogSolidColors = false;
            this._PropertyForeColor.Color = System.Drawing.SystemColors.Control;
            this._PropertyForeColor.DrawInnerBorder = true;
            this._PropertyForeColor.DrawOuterBorder = false;
            this._PropertyForeColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PropertyForeColor.GlassEffect = true;
            this._PropertyForeColor.GlobalCustomColors = true;
            this._PropertyForeColor.InnerBoderGab = 1;
            this._PropertyForeColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._PropertyForeColor.InnerBorder3D = false;
            this._PropertyForeColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._PropertyForeColor.InnerBorderRounding = 30;
            this._PropertyForeColor.IsColorPicker = true;
            this._PropertyForeColor.Location = new System.Drawing.Point(11, 47);
            this._PropertyForeColor.Name = "_PropertyForeColor";
            this._PropertyForeColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._PropertyForeColor.OuterBorderRounding = 5;
            this._PropertyForeColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._PropertyForeColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._PropertyForeColor.RoundBottomLeft = true;
            this._PropertyForeColor.RoundBottomRight = false;
            this._PropertyForeColor.RoundTopLeft = false;
            this._PropertyForeColor.RoundTopRight = true;
            this._PropertyForeColor.Size = new System.Drawing.Size(75, 43);
            this._PropertyForeColor.Smooth = false;
            this._PropertyForeColor.TabIndex = 11;
            this._PropertyForeColor.TabStop = false;
            this._PropertyForeColor.Text = "Text";
            this._PropertyForeColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._PropertyForeColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._PropertyForeColor_ColorChanged);
            // 
            // lbPropertyFont
            // 
            this.lbPropertyFont.AutoSize = true;
            this.lbPropertyFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPropertyFont.Location = new System.Drawing.Point(117, 26);
            this.lbPropertyFont.Name = "lbPropertyFont";
            this.lbPropertyFont.Size = new System.Drawing.Size(90, 13);
            this.lbPropertyFont.TabIndex = 6;
            this.lbPropertyFont.Text = "Arial, 8.25, Bold.";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this._SheetFileInfoTransparency);
            this.groupBox13.Controls.Add(this._SheetFileInfoBorderSize);
            this.groupBox13.Controls.Add(this._SheetFileInfoBackgroundColor);
            this.groupBox13.Controls.Add(this.groupBox5);
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Controls.Add(this._SheetFileInfoShadowColor);
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this._SheetFileInfoBorder);
            this.groupBox13.Controls.Add(this._SheetShowFileInfo);
            this.groupBox13.Controls.Add(this._SheetFileInfoShadow);
            this.groupBox13.Controls.Add(this._SheetFileInfoBoderColor);
            this.groupBox13.Controls.Add(this.label14);
            this.groupBox13.Controls.Add(this._SheetPropertyFontMargin);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this._SheetFileInfoHeight);
            this.groupBox13.Controls.Add(this._SheetFileInfoPadding);
            this.groupBox13.Location = new System.Drawing.Point(13, 13);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(606, 169);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "File Info Frame";
            // 
            // _SheetFileInfoTransparency
            // 
            this._SheetFileInfoTransparency.AutoSize = true;
            this._SheetFileInfoTransparency.Location = new System.Drawing.Point(155, 90);
            this._SheetFileInfoTransparency.Name = "_SheetFileInfoTransparency";
            this._SheetFileInfoTransparency.Size = new System.Drawing.Size(92, 17);
            this._SheetFileInfoTransparency.TabIndex = 7;
            this._SheetFileInfoTransparency.Text = "Transparency";
            this._SheetFileInfoTransparency.UseVisualStyleBackColor = true;
            this._SheetFileInfoTransparency.Click += new System.EventHandler(this._SheetFileInfoTransparency_Click);
            // 
            // _SheetFileInfoBorderSize
            // 
            this._SheetFileInfoBorderSize.Location = new System.Drawing.Point(86, 105);
            this._SheetFileInfoBorderSize.Name = "_SheetFileInfoBorderSize";
            this._SheetFileInfoBorderSize.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoBorderSize.TabIndex = 3;
            this._SheetFileInfoBorderSize.ValueChanged += new System.EventHandler(this._SheetFileInfoBorderSize_ValueChanged);
            // 
            // _SheetFileInfoBackgroundColor
            // 
            this._SheetFileInfoBackgroundColor.BackColor = System.Drawing.Color.Transparent;
            this._SheetFileInfoBackgroundColor.ColodDialogAllowFullOpen = true;
            this._SheetFileInfoBackgroundColor.ColodDialogAnyColor = true;
            this._SheetFileInfoBackgroundColor.ColodDialogFullOpen = true;
            this._SheetFileInfoBackgroundColor.ColodDialogSolidColors = false;
            this._SheetFileInfoBackgroundColor.Color = System.Drawing.SystemColors.Control;
            this._SheetFileInfoBackgroundColor.DrawInnerBorder = true;
            this._SheetFileInfoBackgroundColor.DrawOuterBorder = false;
            this._SheetFileInfoBackgroundColor.GlassEffect = true;
            this._SheetFileInfoBackgroundColor.GlobalCustomColors = true;
            this._SheetFileInfoBackgroundColor.InnerBoderGab = 1;
            this._SheetFileInfoBackgroundColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoBackgroundColor.InnerBorder3D = false;
            this._SheetFileInfoBackgroundColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoBackgroundColor.InnerBorderRounding = 30;
            this._SheetFileInfoBackgroundColor.IsColorPicker = true;
            this._SheetFileInfoBackgroundColor.Location = new System.Drawing.Point(282, 21);
            this._SheetFileInfoBackgroundColor.Name = "_SheetFileInfoBackgroundColor";
            this._SheetFileInfoBackgroundColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoBackgroundColor.OuterBorderRounding = 5;
            this._SheetFileInfoBackgroundColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoBackgroundColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._SheetFileInfoBackgroundColor.RoundBottomLeft = true;
            this._SheetFileInfoBackgroundColor.RoundBottomRight = false;
            this._SheetFileInfoBackgroundColor.RoundTopLeft = false;
            this._SheetFileInfoBackgroundColor.RoundTopRight = true;
            this._SheetFileInfoBackgroundColor.Size = new System.Drawing.Size(75, 43);
            this._SheetFileInfoBackgroundColor.Smooth = false;
            this._SheetFileInfoBackgroundColor.TabIndex = 11;
            this._SheetFileInfoBackgroundColor.TabStop = false;
            this._SheetFileInfoBackgroundColor.Text = "Background";
            this._SheetFileInfoBackgroundColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._SheetFileInfoBackgroundColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._SheetFileInfoBackgroundColor_ColorChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this._SheetFileInfoShadowRounding);
            this.groupBox5.Controls.Add(this._SheetFileInfoShadowOpacity);
            this.groupBox5.Controls.Add(this._SheetFileInfoShadowOffset);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Location = new System.Drawing.Point(462, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(138, 112);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Frame Shadow";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(6, 23);
            this.label27.Margin = new System.Windows.Forms.Padding(3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Offset:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 51);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 29;
            this.label26.Text = "Opacity:";
            // 
            // _SheetFileInfoShadowRounding
            // 
            this._SheetFileInfoShadowRounding.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoShadowRounding.Location = new System.Drawing.Point(88, 77);
            this._SheetFileInfoShadowRounding.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._SheetFileInfoShadowRounding.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this._SheetFileInfoShadowRounding.Name = "_SheetFileInfoShadowRounding";
            this._SheetFileInfoShadowRounding.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoShadowRounding.TabIndex = 2;
            this._SheetFileInfoShadowRounding.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._SheetFileInfoShadowRounding.ValueChanged += new System.EventHandler(this._SheetFileInfoShadowRounding_ValueChanged);
            // 
            // _SheetFileInfoShadowOpacity
            // 
            this._SheetFileInfoShadowOpacity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoShadowOpacity.Location = new System.Drawing.Point(88, 49);
            this._SheetFileInfoShadowOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._SheetFileInfoShadowOpacity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._SheetFileInfoShadowOpacity.Name = "_SheetFileInfoShadowOpacity";
            this._SheetFileInfoShadowOpacity.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoShadowOpacity.TabIndex = 1;
            this._SheetFileInfoShadowOpacity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._SheetFileInfoShadowOpacity.ValueChanged += new System.EventHandler(this._SheetFileInfoShadowOpacity_ValueChanged);
            // 
            // _SheetFileInfoShadowOffset
            // 
            this._SheetFileInfoShadowOffset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoShadowOffset.Location = new System.Drawing.Point(88, 21);
            this._SheetFileInfoShadowOffset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._SheetFileInfoShadowOffset.Name = "_SheetFileInfoShadowOffset";
            this._SheetFileInfoShadowOffset.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoShadowOffset.TabIndex = 0;
            this._SheetFileInfoShadowOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._SheetFileInfoShadowOffset.ValueChanged += new System.EventHandler(this._SheetFileInfoShadowOffset_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(6, 79);
            this.label24.Margin = new System.Windows.Forms.Padding(3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "Rounding:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 79);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Text Margin:";
            // 
            // _SheetFileInfoShadowColor
            // 
            this._SheetFileInfoShadowColor.BackColor = System.Drawing.Color.Transparent;
            this._SheetFileInfoShadowColor.ColodDialogAllowFullOpen = true;
            this._SheetFileInfoShadowColor.ColodDialogAnyColor = true;
            this._SheetFileInfoShadowColor.ColodDialogFullOpen = true;
            this._SheetFileInfoShadowColor.ColodDialogSolidColors = false;
            this._SheetFileInfoShadowColor.Color = System.Drawing.SystemColors.Control;
            this._SheetFileInfoShadowColor.DrawInnerBorder = true;
            this._SheetFileInfoShadowColor.DrawOuterBorder = false;
            this._SheetFileInfoShadowColor.GlassEffect = true;
            this._SheetFileInfoShadowColor.GlobalCustomColors = true;
            this._SheetFileInfoShadowColor.InnerBoderGab = 1;
            this._SheetFileInfoShadowColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoShadowColor.InnerBorder3D = false;
            this._SheetFileInfoShadowColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoShadowColor.InnerBorderRounding = 30;
            this._SheetFileInfoShadowColor.IsColorPicker = true;
            this._SheetFileInfoShadowColor.Location = new System.Drawing.Point(363, 21);
            this._SheetFileInfoShadowColor.Name = "_SheetFileInfoShadowColor";
            this._SheetFileInfoShadowColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoShadowColor.OuterBorderRounding = 5;
            this._SheetFileInfoShadowColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoShadowColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._SheetFileInfoShadowColor.RoundBottomLeft = true;
            this._SheetFileInfoShadowColor.RoundBottomRight = false;
            this._SheetFileInfoShadowColor.RoundTopLeft = false;
            this._SheetFileInfoShadowColor.RoundTopRight = true;
            this._SheetFileInfoShadowColor.Size = new System.Drawing.Size(75, 43);
            this._SheetFileInfoShadowColor.Smooth = false;
            this._SheetFileInfoShadowColor.TabIndex = 11;
            this._SheetFileInfoShadowColor.TabStop = false;
            this._SheetFileInfoShadowColor.Text = "Shadow";
            this._SheetFileInfoShadowColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._SheetFileInfoShadowColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._SheetFileInfoShadowColor_ColorChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 107);
            this.label28.Margin = new System.Windows.Forms.Padding(3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(68, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Border Size:";
            // 
            // _SheetFileInfoBorder
            // 
            this._SheetFileInfoBorder.AutoSize = true;
            this._SheetFileInfoBorder.Location = new System.Drawing.Point(155, 44);
            this._SheetFileInfoBorder.Name = "_SheetFileInfoBorder";
            this._SheetFileInfoBorder.Size = new System.Drawing.Size(93, 17);
            this._SheetFileInfoBorder.TabIndex = 5;
            this._SheetFileInfoBorder.Text = "Show Border";
            this._SheetFileInfoBorder.UseVisualStyleBackColor = true;
            this._SheetFileInfoBorder.Click += new System.EventHandler(this._SheetFileInfoBorder_Click);
            // 
            // _SheetShowFileInfo
            // 
            this._SheetShowFileInfo.AutoSize = true;
            this._SheetShowFileInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetShowFileInfo.Location = new System.Drawing.Point(155, 21);
            this._SheetShowFileInfo.Name = "_SheetShowFileInfo";
            this._SheetShowFileInfo.Size = new System.Drawing.Size(100, 17);
            this._SheetShowFileInfo.TabIndex = 4;
            this._SheetShowFileInfo.Text = "Show File Info";
            this._SheetShowFileInfo.UseVisualStyleBackColor = true;
            this._SheetShowFileInfo.Click += new System.EventHandler(this._SheetShowFileInfo_Click);
            // 
            // _SheetFileInfoShadow
            // 
            this._SheetFileInfoShadow.AutoSize = true;
            this._SheetFileInfoShadow.Location = new System.Drawing.Point(155, 67);
            this._SheetFileInfoShadow.Name = "_SheetFileInfoShadow";
            this._SheetFileInfoShadow.Size = new System.Drawing.Size(100, 17);
            this._SheetFileInfoShadow.TabIndex = 6;
            this._SheetFileInfoShadow.Text = "Show Shadow";
            this._SheetFileInfoShadow.UseVisualStyleBackColor = true;
            this._SheetFileInfoShadow.Click += new System.EventHandler(this._SheetFileInfoShadow_Click);
            // 
            // _SheetFileInfoBoderColor
            // 
            this._SheetFileInfoBoderColor.BackColor = System.Drawing.Color.Transparent;
            this._SheetFileInfoBoderColor.ColodDialogAllowFullOpen = true;
            this._SheetFileInfoBoderColor.ColodDialogAnyColor = true;
            this._SheetFileInfoBoderColor.ColodDialogFullOpen = true;
            this._SheetFileInfoBoderColor.ColodDialogSolidColors = false;
            this._SheetFileInfoBoderColor.Color = System.Drawing.SystemColors.Control;
            this._SheetFileInfoBoderColor.DrawInnerBorder = true;
            this._SheetFileInfoBoderColor.DrawOuterBorder = false;
            this._SheetFileInfoBoderColor.GlassEffect = true;
            this._SheetFileInfoBoderColor.GlobalCustomColors = true;
            this._SheetFileInfoBoderColor.InnerBoderGab = 1;
            this._SheetFileInfoBoderColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoBoderColor.InnerBorder3D = false;
            this._SheetFileInfoBoderColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoBoderColor.InnerBorderRounding = 30;
            this._SheetFileInfoBoderColor.IsColorPicker = true;
            this._SheetFileInfoBoderColor.Location = new System.Drawing.Point(282, 70);
            this._SheetFileInfoBoderColor.Name = "_SheetFileInfoBoderColor";
            this._SheetFileInfoBoderColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._SheetFileInfoBoderColor.OuterBorderRounding = 5;
            this._SheetFileInfoBoderColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._SheetFileInfoBoderColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._SheetFileInfoBoderColor.RoundBottomLeft = true;
            this._SheetFileInfoBoderColor.RoundBottomRight = false;
            this._SheetFileInfoBoderColor.RoundTopLeft = false;
            this._SheetFileInfoBoderColor.RoundTopRight = true;
            this._SheetFileInfoBoderColor.Size = new System.Drawing.Size(75, 43);
            this._SheetFileInfoBoderColor.Smooth = false;
            this._SheetFileInfoBoderColor.TabIndex = 11;
            this._SheetFileInfoBoderColor.TabStop = false;
            this._SheetFileInfoBoderColor.Text = "Border";
            this._SheetFileInfoBoderColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._SheetFileInfoBoderColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._SheetFileInfoBoderColor_ColorChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 51);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Padding:";
            // 
            // _SheetPropertyFontMargin
            // 
            this._SheetPropertyFontMargin.Location = new System.Drawing.Point(86, 77);
            this._SheetPropertyFontMargin.Name = "_SheetPropertyFontMargin";
            this._SheetPropertyFontMargin.Size = new System.Drawing.Size(44, 22);
            this._SheetPropertyFontMargin.TabIndex = 2;
            this._SheetPropertyFontMargin.ValueChanged += new System.EventHandler(this._SheetPropertyFontMargin_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 23);
            this.label29.Margin = new System.Windows.Forms.Padding(3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Height:";
            // 
            // _SheetFileInfoHeight
            // 
            this._SheetFileInfoHeight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SheetFileInfoHeight.Location = new System.Drawing.Point(86, 21);
            this._SheetFileInfoHeight.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this._SheetFileInfoHeight.Name = "_SheetFileInfoHeight";
            this._SheetFileInfoHeight.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoHeight.TabIndex = 0;
            this._SheetFileInfoHeight.ValueChanged += new System.EventHandler(this._SheetFileInfoHeight_ValueChanged);
            // 
            // _SheetFileInfoPadding
            // 
            this._SheetFileInfoPadding.Location = new System.Drawing.Point(86, 49);
            this._SheetFileInfoPadding.Name = "_SheetFileInfoPadding";
            this._SheetFileInfoPadding.Size = new System.Drawing.Size(44, 22);
            this._SheetFileInfoPadding.TabIndex = 1;
            this._SheetFileInfoPadding.ValueChanged += new System.EventHandler(this._SheetFileInfoPadding_ValueChanged);
            // 
            // tabVideoFrames
            // 
            this.tabVideoFrames.BackColor = System.Drawing.Color.White;
            this.tabVideoFrames.Controls.Add(this.groupBox7);
            this.tabVideoFrames.Controls.Add(this.groupBox12);
            this.tabVideoFrames.ImageIndex = 2;
            this.tabVideoFrames.Location = new System.Drawing.Point(4, 43);
            this.tabVideoFrames.Margin = new System.Windows.Forms.Padding(0);
            this.tabVideoFrames.Name = "tabVideoFrames";
            this.tabVideoFrames.Padding = new System.Windows.Forms.Padding(10);
            this.tabVideoFrames.Size = new System.Drawing.Size(632, 595);
            this.tabVideoFrames.TabIndex = 4;
            this.tabVideoFrames.Text = "Video Frames  ";
            this.tabVideoFrames.ToolTipText = "This is where you define how each frame on the generated page (image file) shoul" +
    "d appear.";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this._FrameFontShadow);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Controls.Add(this._FrameFontMargin);
            this.groupBox7.Controls.Add(this._FrameFontShadowOffset);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.cmdFrameFont);
            this.groupBox7.Controls.Add(this._FrameTextShadowColor);
            this.groupBox7.Controls.Add(this.lbFrameFont);
            this.groupBox7.Controls.Add(this._FrameForeColor);
            this.groupBox7.Location = new System.Drawing.Point(13, 188);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(606, 129);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Frame Front";
            // 
            // _FrameFontShadow
            // 
            this._FrameFontShadow.AutoSize = true;
            this._FrameFontShadow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameFontShadow.Location = new System.Drawing.Point(11, 96);
            this._FrameFontShadow.Name = "_FrameFontShadow";
            this._FrameFontShadow.Size = new System.Drawing.Size(100, 17);
            this._FrameFontShadow.TabIndex = 1;
            this._FrameFontShadow.Text = "Show Shadow";
            this._FrameFontShadow.UseVisualStyleBackColor = true;
            this._FrameFontShadow.Click += new System.EventHandler(this._FrameFontShadow_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(255, 97);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "Text Margin:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this._FrameInfoAlignment);
            this.groupBox6.Location = new System.Drawing.Point(522, 26);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(78, 85);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Alignment";
            // 
            // _FrameInfoAlignment
            // 
            this._FrameInfoAlignment.HorizontalAlignment = System.Drawing.StringAlignment.Near;
            this._FrameInfoAlignment.Location = new System.Drawing.Point(6, 21);
            this._FrameInfoAlignment.MinimumSize = new System.Drawing.Size(40, 40);
            this._FrameInfoAlignment.Name = "_FrameInfoAlignment";
            this._FrameInfoAlignment.Size = new System.Drawing.Size(66, 58);
            this._FrameInfoAlignment.TabIndex = 0;
            this._FrameInfoAlignment.VerticalAlignment = System.Drawing.StringAlignment.Near;
            this._FrameInfoAlignment.Changed += new CALVOBEX.NetVis.Controls.AlignSelect.ChangedDelegate(this._FrameInfoAlignment_Changed);
            // 
            // _FrameFontMargin
            // 
            this._FrameFontMargin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameFontMargin.Location = new System.Drawing.Point(331, 95);
            this._FrameFontMargin.Name = "_FrameFontMargin";
            this._FrameFontMargin.Size = new System.Drawing.Size(44, 22);
            this._FrameFontMargin.TabIndex = 3;
            this._FrameFontMargin.ValueChanged += new System.EventHandler(this._FrameFontMargin_ValueChanged);
            // 
            // _FrameFontShadowOffset
            // 
            this._FrameFontShadowOffset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameFontShadowOffset.Location = new System.Drawing.Point(205, 94);
            this._FrameFontShadowOffset.Name = "_FrameFontShadowOffset";
            this._FrameFontShadowOffset.Size = new System.Drawing.Size(44, 22);
            this._FrameFontShadowOffset.TabIndex = 2;
            this._FrameFontShadowOffset.ValueChanged += new System.EventHandler(this._FrameFontShadowOffset_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(112, 96);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Shadow Offset:";
            // 
            // cmdFrameFont
            // 
            this.cmdFrameFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFrameFont.Location = new System.Drawing.Point(9, 21);
            this.cmdFrameFont.Name = "cmdFrameFont";
            this.cmdFrameFont.Size = new System.Drawing.Size(102, 23);
            this.cmdFrameFont.TabIndex = 0;
            this.cmdFrameFont.Text = "Change Font...";
            this.cmdFrameFont.UseVisualStyleBackColor = true;
            this.cmdFrameFont.Click += new System.EventHandler(this.cmdFrameFont_Click);
            // 
            // _FrameTextShadowColor
            // 
            this._FrameTextShadowColor.BackColor = System.Drawing.Color.Transparent;
            this._FrameTextShadowColor.ColodDialogAllowFullOpen = true;
            this._FrameTextShadowColor.ColodDialogAnyColor = true;
            this._FrameTextShadowColor.ColodDialogFullOpen = true;
            this._FrameTextShadowColor.ColodDialogSolidColors = false;
            this._FrameTextShadowColor.Color = System.Drawing.SystemColors.Control;
            this._FrameTextShadowColor.DrawInnerBorder = true;
            this._FrameTextShadowColor.DrawOuterBorder = false;
            this._FrameTextShadowColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameTextShadowColor.GlassEffect = true;
            this._FrameTextShadowColor.GlobalCustomColors = true;
            this._FrameTextShadowColor.InnerBoderGab = 1;
            this._FrameTextShadowColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._FrameTextShadowColor.InnerBorder3D = false;
            this._FrameTextShadowColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._FrameTextShadowColor.InnerBorderRounding = 30;
            this._FrameTextShadowColor.IsColorPicker = true;
            this._FrameTextShadowColor.Location = new System.Drawing.Point(92, 47);
            this._FrameTextShadowColor.Name = "_FrameTextShadowColor";
            this._FrameTextShadowColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._FrameTextShadowColor.OuterBorderRounding = 5;
            this._FrameTextShadowColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._FrameTextShadowColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._FrameTextShadowColor.RoundBottomLeft = true;
            this._FrameTextShadowColor.RoundBottomRight = false;
            this._FrameTextShadowColor.RoundTopLeft = false;
            this._FrameTextShadowColor.RoundTopRight = true;
            this._FrameTextShadowColor.Size = new System.Drawing.Size(75, 43);
            this._FrameTextShadowColor.Smooth = false;
            this._FrameTextShadowColor.TabIndex = 16;
            this._FrameTextShadowColor.TabStop = false;
            this._FrameTextShadowColor.Text = "Shadow";
            this._FrameTextShadowColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._FrameTextShadowColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._FrameTextShadowColor_ColorChanged);
            // 
            // lbFrameFont
            // 
            this.lbFrameFont.AutoSize = true;
            this.lbFrameFont.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrameFont.Location = new System.Drawing.Point(117, 26);
            this.lbFrameFont.Name = "lbFrameFont";
            this.lbFrameFont.Size = new System.Drawing.Size(90, 13);
            this.lbFrameFont.TabIndex = 13;
            this.lbFrameFont.Text = "Arial, 8.25, Bold.";
            // 
            // _FrameForeColor
            // 
            this._FrameForeColor.BackColor = System.Drawing.Color.Transparent;
            this._FrameForeColor.ColodDialogAllowFullOpen = true;
            this._FrameForeColor.ColodDialogAnyColor = true;
            this._FrameForeColor.ColodDialogFullOpen = true;
            this._FrameForeColor.ColodDialogSolidColors = false;
            this._FrameForeColor.Color = System.Drawing.SystemColors.Control;
            this._FrameForeColor.DrawInnerBorder = true;
            this._FrameForeColor.DrawOuterBorder = false;
            this._FrameForeColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameForeColor.GlassEffect = true;
            this._FrameForeColor.GlobalCustomColors = true;
            this._FrameForeColor.InnerBoderGab = 1;
            this._FrameForeColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._FrameForeColor.InnerBorder3D = false;
            this._FrameForeColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._FrameForeColor.InnerBorderRounding = 30;
            this._FrameForeColor.IsColorPicker = true;
            this._FrameForeColor.Location = new System.Drawing.Point(11, 47);
            this._FrameForeColor.Name = "_FrameForeColor";
            this._FrameForeColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._FrameForeColor.OuterBorderRounding = 5;
            this._FrameForeColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._FrameForeColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._FrameForeColor.RoundBottomLeft = true;
            this._FrameForeColor.RoundBottomRight = false;
            this._FrameForeColor.RoundTopLeft = false;
            this._FrameForeColor.RoundTopRight = true;
            this._FrameForeColor.Size = new System.Drawing.Size(75, 43);
            this._FrameForeColor.Smooth = false;
            this._FrameForeColor.TabIndex = 15;
            this._FrameForeColor.TabStop = false;
            this._FrameForeColor.Text = "Text";
            this._FrameForeColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._FrameForeColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._FrameForeColor_ColorChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this._FrameCrop);
            this.groupBox12.Controls.Add(this._FrameTransparent);
            this.groupBox12.Controls.Add(this.groupBox14);
            this.groupBox12.Controls.Add(this._FrameWidth);
            this.groupBox12.Controls.Add(this._FrameShowInfo);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this._FrameShadowColor);
            this.groupBox12.Controls.Add(this._FrameHeight);
            this.groupBox12.Controls.Add(this._FrameBorderColor);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this._FrameMargin);
            this.groupBox12.Controls.Add(this._FrameBorderSize);
            this.groupBox12.Controls.Add(this._FrameKeepAspect);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this._FrameWidthAuto);
            this.groupBox12.Controls.Add(this._FrameHeightAuto);
            this.groupBox12.Controls.Add(this._FrameBackgroundColor);
            this.groupBox12.Controls.Add(this._FrameShowShadow);
            this.groupBox12.Controls.Add(this._FrameShowBorder);
            this.groupBox12.Location = new System.Drawing.Point(13, 13);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(606, 169);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Video Frames";
            // 
            // _FrameCrop
            // 
            this._FrameCrop.AutoSize = true;
            this._FrameCrop.Location = new System.Drawing.Point(155, 136);
            this._FrameCrop.Name = "_FrameCrop";
            this._FrameCrop.Size = new System.Drawing.Size(51, 17);
            this._FrameCrop.TabIndex = 10;
            this._FrameCrop.Text = "Crop";
            this._FrameCrop.UseVisualStyleBackColor = true;
            this._FrameCrop.Click += new System.EventHandler(this._FrameCrop_Click);
            // 
            // _FrameTransparent
            // 
            this._FrameTransparent.AutoSize = true;
            this._FrameTransparent.Location = new System.Drawing.Point(155, 113);
            this._FrameTransparent.Name = "_FrameTransparent";
            this._FrameTransparent.Size = new System.Drawing.Size(92, 17);
            this._FrameTransparent.TabIndex = 10;
            this._FrameTransparent.Text = "Transparency";
            this._FrameTransparent.UseVisualStyleBackColor = true;
            this._FrameTransparent.Click += new System.EventHandler(this._FrameTransparent_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this._FrameShadowOffset);
            this.groupBox14.Controls.Add(this.label20);
            this.groupBox14.Controls.Add(this.label21);
            this.groupBox14.Controls.Add(this._FrameShadowRounding);
            this.groupBox14.Controls.Add(this.label23);
            this.groupBox14.Controls.Add(this._FrameShadowOpacity);
            this.groupBox14.Location = new System.Drawing.Point(462, 21);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(138, 112);
            this.groupBox14.TabIndex = 11;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Frame Shadow";
            // 
            // _FrameShadowOffset
            // 
            this._FrameShadowOffset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShadowOffset.Location = new System.Drawing.Point(88, 21);
            this._FrameShadowOffset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._FrameShadowOffset.Name = "_FrameShadowOffset";
            this._FrameShadowOffset.Size = new System.Drawing.Size(44, 22);
            this._FrameShadowOffset.TabIndex = 0;
            this._FrameShadowOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._FrameShadowOffset.ValueChanged += new System.EventHandler(this._FrameShadowOffset_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 23);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Offset:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 51);
            this.label21.Margin = new System.Windows.Forms.Padding(3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 22;
            this.label21.Text = "Opacity:";
            // 
            // _FrameShadowRounding
            // 
            this._FrameShadowRounding.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShadowRounding.Location = new System.Drawing.Point(88, 77);
            this._FrameShadowRounding.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._FrameShadowRounding.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this._FrameShadowRounding.Name = "_FrameShadowRounding";
            this._FrameShadowRounding.Size = new System.Drawing.Size(44, 22);
            this._FrameShadowRounding.TabIndex = 2;
            this._FrameShadowRounding.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._FrameShadowRounding.ValueChanged += new System.EventHandler(this._FrameShadowRounding_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(6, 79);
            this.label23.Margin = new System.Windows.Forms.Padding(3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "Rounding:";
            // 
            // _FrameShadowOpacity
            // 
            this._FrameShadowOpacity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShadowOpacity.Location = new System.Drawing.Point(88, 49);
            this._FrameShadowOpacity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._FrameShadowOpacity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._FrameShadowOpacity.Name = "_FrameShadowOpacity";
            this._FrameShadowOpacity.Size = new System.Drawing.Size(44, 22);
            this._FrameShadowOpacity.TabIndex = 1;
            this._FrameShadowOpacity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._FrameShadowOpacity.ValueChanged += new System.EventHandler(this._FrameShadowOpacity_ValueChanged);
            // 
            // _FrameWidth
            // 
            this._FrameWidth.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameWidth.Location = new System.Drawing.Point(86, 21);
            this._FrameWidth.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this._FrameWidth.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this._FrameWidth.Name = "_FrameWidth";
            this._FrameWidth.Size = new System.Drawing.Size(44, 22);
            this._FrameWidth.TabIndex = 0;
            this._FrameWidth.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this._FrameWidth.ValueChanged += new System.EventHandler(this._FrameWidth_ValueChanged);
            // 
            // _FrameShowInfo
            // 
            this._FrameShowInfo.AutoSize = true;
            this._FrameShowInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShowInfo.Location = new System.Drawing.Point(155, 21);
            this._FrameShowInfo.Name = "_FrameShowInfo";
            this._FrameShowInfo.Size = new System.Drawing.Size(115, 17);
            this._FrameShowInfo.TabIndex = 6;
            this._FrameShowInfo.Text = "Show Frame Time";
            this._FrameShowInfo.UseVisualStyleBackColor = true;
            this._FrameShowInfo.Click += new System.EventHandler(this._FrameShowInfo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Width:";
            // 
            // _FrameShadowColor
            // 
            this._FrameShadowColor.BackColor = System.Drawing.Color.Transparent;
            this._FrameShadowColor.ColodDialogAllowFullOpen = true;
            this._FrameShadowColor.ColodDialogAnyColor = true;
            this._FrameShadowColor.ColodDialogFullOpen = true;
            this._FrameShadowColor.ColodDialogSolidColors = false;
            this._FrameShadowColor.Color = System.Drawing.SystemColors.Control;
            this._FrameShadowColor.DrawInnerBorder = true;
            this._FrameShadowColor.DrawOuterBorder = false;
            this._FrameShadowColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShadowColor.GlassEffect = true;
            this._FrameShadowColor.GlobalCustomColors = true;
            this._FrameShadowColor.InnerBoderGab = 1;
            this._FrameShadowColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._FrameShadowColor.InnerBorder3D = false;
            this._FrameShadowColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._FrameShadowColor.InnerBorderRounding = 30;
            this._FrameShadowColor.IsColorPicker = true;
            this._FrameShadowColor.Location = new System.Drawing.Point(363, 21);
            this._FrameShadowColor.Name = "_FrameShadowColor";
            this._FrameShadowColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._FrameShadowColor.OuterBorderRounding = 5;
            this._FrameShadowColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._FrameShadowColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._FrameShadowColor.RoundBottomLeft = true;
            this._FrameShadowColor.RoundBottomRight = false;
            this._FrameShadowColor.RoundTopLeft = false;
            this._FrameShadowColor.RoundTopRight = true;
            this._FrameShadowColor.Size = new System.Drawing.Size(75, 43);
            this._FrameShadowColor.Smooth = false;
            this._FrameShadowColor.TabIndex = 15;
            this._FrameShadowColor.TabStop = false;
            this._FrameShadowColor.Text = "Shadow";
            this._FrameShadowColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._FrameShadowColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._FrameShadowColor_ColorChanged);
            // 
            // _FrameHeight
            // 
            this._FrameHeight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameHeight.Location = new System.Drawing.Point(86, 57);
            this._FrameHeight.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this._FrameHeight.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this._FrameHeight.Name = "_FrameHeight";
            this._FrameHeight.Size = new System.Drawing.Size(44, 22);
            this._FrameHeight.TabIndex = 2;
            this._FrameHeight.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this._FrameHeight.ValueChanged += new System.EventHandler(this._FrameHeight_ValueChanged);
            // 
            // _FrameBorderColor
            // 
            this._FrameBorderColor.BackColor = System.Drawing.Color.Transparent;
            this._FrameBorderColor.ColodDialogAllowFullOpen = true;
            this._FrameBorderColor.ColodDialogAnyColor = true;
            this._FrameBorderColor.ColodDialogFullOpen = true;
            this._FrameBorderColor.ColodDialogSolidColors = false;
            this._FrameBorderColor.Color = System.Drawing.SystemColors.Control;
            this._FrameBorderColor.DrawInnerBorder = true;
            this._FrameBorderColor.DrawOuterBorder = false;
            this._FrameBorderColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameBorderColor.GlassEffect = true;
            this._FrameBorderColor.GlobalCustomColors = true;
            this._FrameBorderColor.InnerBoderGab = 1;
            this._FrameBorderColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._FrameBorderColor.InnerBorder3D = false;
            this._FrameBorderColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._FrameBorderColor.InnerBorderRounding = 30;
            this._FrameBorderColor.IsColorPicker = true;
            this._FrameBorderColor.Location = new System.Drawing.Point(282, 70);
            this._FrameBorderColor.Name = "_FrameBorderColor";
            this._FrameBorderColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._FrameBorderColor.OuterBorderRounding = 5;
            this._FrameBorderColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._FrameBorderColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._FrameBorderColor.RoundBottomLeft = true;
            this._FrameBorderColor.RoundBottomRight = false;
            this._FrameBorderColor.RoundTopLeft = false;
            this._FrameBorderColor.RoundTopRight = true;
            this._FrameBorderColor.Size = new System.Drawing.Size(75, 43);
            this._FrameBorderColor.Smooth = false;
            this._FrameBorderColor.TabIndex = 15;
            this._FrameBorderColor.TabStop = false;
            this._FrameBorderColor.Text = "Border";
            this._FrameBorderColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._FrameBorderColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._FrameBorderColor_ColorChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Height:";
            // 
            // _FrameMargin
            // 
            this._FrameMargin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameMargin.Location = new System.Drawing.Point(86, 96);
            this._FrameMargin.Name = "_FrameMargin";
            this._FrameMargin.Size = new System.Drawing.Size(44, 22);
            this._FrameMargin.TabIndex = 4;
            this._FrameMargin.ValueChanged += new System.EventHandler(this._FrameMargin_ValueChanged);
            // 
            // _FrameBorderSize
            // 
            this._FrameBorderSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameBorderSize.Location = new System.Drawing.Point(86, 124);
            this._FrameBorderSize.Name = "_FrameBorderSize";
            this._FrameBorderSize.Size = new System.Drawing.Size(44, 22);
            this._FrameBorderSize.TabIndex = 5;
            this._FrameBorderSize.ValueChanged += new System.EventHandler(this._FrameBorderSize_ValueChanged);
            // 
            // _FrameKeepAspect
            // 
            this._FrameKeepAspect.AutoSize = true;
            this._FrameKeepAspect.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameKeepAspect.Location = new System.Drawing.Point(155, 67);
            this._FrameKeepAspect.Name = "_FrameKeepAspect";
            this._FrameKeepAspect.Size = new System.Drawing.Size(88, 17);
            this._FrameKeepAspect.TabIndex = 8;
            this._FrameKeepAspect.Text = "Keep Aspect";
            this._FrameKeepAspect.UseVisualStyleBackColor = true;
            this._FrameKeepAspect.Click += new System.EventHandler(this._FrameKeepAspect_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 98);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Margin:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 126);
            this.label19.Margin = new System.Windows.Forms.Padding(3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "Border Size:";
            // 
            // _FrameWidthAuto
            // 
            this._FrameWidthAuto.AutoSize = true;
            this._FrameWidthAuto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameWidthAuto.Location = new System.Drawing.Point(13, 39);
            this._FrameWidthAuto.Name = "_FrameWidthAuto";
            this._FrameWidthAuto.Size = new System.Drawing.Size(51, 17);
            this._FrameWidthAuto.TabIndex = 1;
            this._FrameWidthAuto.Text = "Auto";
            this._FrameWidthAuto.UseVisualStyleBackColor = true;
            this._FrameWidthAuto.Click += new System.EventHandler(this._FrameWidthAuto_Click);
            // 
            // _FrameHeightAuto
            // 
            this._FrameHeightAuto.AutoSize = true;
            this._FrameHeightAuto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameHeightAuto.Location = new System.Drawing.Point(13, 75);
            this._FrameHeightAuto.Name = "_FrameHeightAuto";
            this._FrameHeightAuto.Size = new System.Drawing.Size(51, 17);
            this._FrameHeightAuto.TabIndex = 3;
            this._FrameHeightAuto.Text = "Auto";
            this._FrameHeightAuto.UseVisualStyleBackColor = true;
            this._FrameHeightAuto.Click += new System.EventHandler(this._FrameHeightAuto_Click);
            // 
            // _FrameBackgroundColor
            // 
            this._FrameBackgroundColor.BackColor = System.Drawing.Color.Transparent;
            this._FrameBackgroundColor.ColodDialogAllowFullOpen = true;
            this._FrameBackgroundColor.ColodDialogAnyColor = true;
            this._FrameBackgroundColor.ColodDialogFullOpen = true;
            this._FrameBackgroundColor.ColodDialogSolidColors = false;
            this._FrameBackgroundColor.Color = System.Drawing.SystemColors.Control;
            this._FrameBackgroundColor.DrawInnerBorder = true;
            this._FrameBackgroundColor.DrawOuterBorder = false;
            this._FrameBackgroundColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameBackgroundColor.GlassEffect = true;
            this._FrameBackgroundColor.GlobalCustomColors = true;
            this._FrameBackgroundColor.InnerBoderGab = 1;
            this._FrameBackgroundColor.InnerBoderShadowColor = System.Drawing.Color.White;
            this._FrameBackgroundColor.InnerBorder3D = false;
            this._FrameBackgroundColor.InnerBorderColor = System.Drawing.Color.LightGray;
            this._FrameBackgroundColor.InnerBorderRounding = 30;
            this._FrameBackgroundColor.IsColorPicker = true;
            this._FrameBackgroundColor.Location = new System.Drawing.Point(282, 21);
            this._FrameBackgroundColor.Name = "_FrameBackgroundColor";
            this._FrameBackgroundColor.OuterBorderColor = System.Drawing.Color.LightGray;
            this._FrameBackgroundColor.OuterBorderRounding = 5;
            this._FrameBackgroundColor.OuterBorderShadowColor = System.Drawing.Color.White;
            this._FrameBackgroundColor.Padding = new System.Windows.Forms.Padding(1, 17, 1, 20);
            this._FrameBackgroundColor.RoundBottomLeft = true;
            this._FrameBackgroundColor.RoundBottomRight = false;
            this._FrameBackgroundColor.RoundTopLeft = false;
            this._FrameBackgroundColor.RoundTopRight = true;
            this._FrameBackgroundColor.Size = new System.Drawing.Size(75, 43);
            this._FrameBackgroundColor.Smooth = false;
            this._FrameBackgroundColor.TabIndex = 15;
            this._FrameBackgroundColor.TabStop = false;
            this._FrameBackgroundColor.Text = "Background";
            this._FrameBackgroundColor.TextAlignment = CALVOBEX.NetVis.Controls.ColorPicker.TextAlignments.Left;
            this._FrameBackgroundColor.ColorChanged += new CALVOBEX.NetVis.Controls.ColorPicker.AfterColorChangedDelegate(this._FrameBackgroundColor_ColorChanged);
            // 
            // _FrameShowShadow
            // 
            this._FrameShowShadow.AutoSize = true;
            this._FrameShowShadow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShowShadow.Location = new System.Drawing.Point(155, 90);
            this._FrameShowShadow.Name = "_FrameShowShadow";
            this._FrameShowShadow.Size = new System.Drawing.Size(100, 17);
            this._FrameShowShadow.TabIndex = 9;
            this._FrameShowShadow.Text = "Show Shadow";
            this._FrameShowShadow.UseVisualStyleBackColor = true;
            this._FrameShowShadow.Click += new System.EventHandler(this._FrameShowShadow_Click);
            // 
            // _FrameShowBorder
            // 
            this._FrameShowBorder.AutoSize = true;
            this._FrameShowBorder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FrameShowBorder.Location = new System.Drawing.Point(155, 44);
            this._FrameShowBorder.Name = "_FrameShowBorder";
            this._FrameShowBorder.Size = new System.Drawing.Size(93, 17);
            this._FrameShowBorder.TabIndex = 7;
            this._FrameShowBorder.Text = "Show Border";
            this._FrameShowBorder.UseVisualStyleBackColor = true;
            this._FrameShowBorder.Click += new System.EventHandler(this._FrameShowBorder_Click);
            // 
            // tabInputFiles
            // 
            this.tabInputFiles.BackColor = System.Drawing.Color.White;
            this.tabInputFiles.Controls.Add(this.cmdStopFileScanner);
            this.tabInputFiles.Controls.Add(this.groupBox11);
            this.tabInputFiles.ImageIndex = 3;
            this.tabInputFiles.Location = new System.Drawing.Point(4, 43);
            this.tabInputFiles.Name = "tabInputFiles";
            this.tabInputFiles.Padding = new System.Windows.Forms.Padding(10);
            this.tabInputFiles.Size = new System.Drawing.Size(632, 595);
            this.tabInputFiles.TabIndex = 8;
            this.tabInputFiles.Text = "Input Files  ";
            this.tabInputFiles.ToolTipText = "This is where you define which files to process in the generator. You may go stra" +
    "ight to the Generate tab, and pick a single file for processing.";
            // 
            // cmdStopFileScanner
            // 
            this.cmdStopFileScanner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStopFileScanner.Location = new System.Drawing.Point(495, 559);
            this.cmdStopFileScanner.Name = "cmdStopFileScanner";
            this.cmdStopFileScanner.Size = new System.Drawing.Size(124, 23);
            this.cmdStopFileScanner.TabIndex = 70;
            this.cmdStopFileScanner.Text = "Stop Scanning";
            this.cmdStopFileScanner.UseVisualStyleBackColor = true;
            this.cmdStopFileScanner.Visible = false;
            this.cmdStopFileScanner.Click += new System.EventHandler(this.cmdStopFileScanner_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.cmdExportFileList);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.cmdImportFileList);
            this.groupBox11.Controls.Add(this.lstFiles);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.lbFilesCount);
            this.groupBox11.Controls.Add(this.txtSelectFilter);
            this.groupBox11.Location = new System.Drawing.Point(13, 13);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox11.Size = new System.Drawing.Size(606, 540);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Input File(s)";
            // 
            // cmdExportFileList
            // 
            this.cmdExportFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportFileList.Location = new System.Drawing.Point(493, 437);
            this.cmdExportFileList.Name = "cmdExportFileList";
            this.cmdExportFileList.Size = new System.Drawing.Size(105, 23);
            this.cmdExportFileList.TabIndex = 70;
            this.cmdExportFileList.Text = "Export File List...";
            this.cmdExportFileList.UseVisualStyleBackColor = true;
            this.cmdExportFileList.Click += new System.EventHandler(this.cmdExportFileList_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(542, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Drag n Drop files or folders to this window - or right-click for options menu to " +
    "add/remove files/folders.";
            // 
            // cmdImportFileList
            // 
            this.cmdImportFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImportFileList.Location = new System.Drawing.Point(382, 437);
            this.cmdImportFileList.Name = "cmdImportFileList";
            this.cmdImportFileList.Size = new System.Drawing.Size(105, 23);
            this.cmdImportFileList.TabIndex = 70;
            this.cmdImportFileList.Text = "Import File List...";
            this.cmdImportFileList.UseVisualStyleBackColor = true;
            this.cmdImportFileList.Click += new System.EventHandler(this.cmdImportFileList_Click);
            // 
            // lstFiles
            // 
            this.lstFiles.AllowDrop = true;
            this.lstFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiles.ContextMenuStrip = this.ctxFiles;
            this.lstFiles.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.HorizontalScrollbar = true;
            this.lstFiles.IntegralHeight = false;
            this.lstFiles.Location = new System.Drawing.Point(8, 36);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFiles.Size = new System.Drawing.Size(590, 395);
            this.lstFiles.TabIndex = 68;
            this.lstFiles.SelectedIndexChanged += new System.EventHandler(this.lstFiles_SelectedIndexChanged);
            this.lstFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstFiles_DragDrop);
            this.lstFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstFiles_DragEnter);
            this.lstFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstFiles_MouseDoubleClick);
            // 
            // ctxFiles
            // 
            this.ctxFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilesAddFile,
            this.mnuFilesAddFolder,
            this.toolStripMenuItem1,
            this.mnuFilesRemove,
            this.mnuFilesClear,
            this.toolStripMenuItem5,
            this.mnuFilesMakePreview});
            this.ctxFiles.Name = "ctxFiles";
            this.ctxFiles.Size = new System.Drawing.Size(148, 126);
            this.ctxFiles.Opening += new System.ComponentModel.CancelEventHandler(this.ctxFiles_Opening);
            // 
            // mnuFilesAddFile
            // 
            this.mnuFilesAddFile.Name = "mnuFilesAddFile";
            this.mnuFilesAddFile.Size = new System.Drawing.Size(147, 22);
            this.mnuFilesAddFile.Text = "Add File...";
            this.mnuFilesAddFile.Click += new System.EventHandler(this.mnuFilesAddFile_Click);
            // 
            // mnuFilesAddFolder
            // 
            this.mnuFilesAddFolder.Name = "mnuFilesAddFolder";
            this.mnuFilesAddFolder.Size = new System.Drawing.Size(147, 22);
            this.mnuFilesAddFolder.Text = "Add Folder...";
            this.mnuFilesAddFolder.Click += new System.EventHandler(this.mnuFilesAddFolder_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(144, 6);
            // 
            // mnuFilesRemove
            // 
            this.mnuFilesRemove.Name = "mnuFilesRemove";
            this.mnuFilesRemove.Size = new System.Drawing.Size(147, 22);
            this.mnuFilesRemove.Text = "Remove...";
            this.mnuFilesRemove.Click += new System.EventHandler(this.mnuFilesRemove_Click);
            // 
            // mnuFilesClear
            // 
            this.mnuFilesClear.Name = "mnuFilesClear";
            this.mnuFilesClear.Size = new System.Drawing.Size(147, 22);
            this.mnuFilesClear.Text = "Clear";
            this.mnuFilesClear.Click += new System.EventHandler(this.mnuFilesClear_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(144, 6);
            // 
            // mnuFilesMakePreview
            // 
            this.mnuFilesMakePreview.Name = "mnuFilesMakePreview";
            this.mnuFilesMakePreview.Size = new System.Drawing.Size(147, 22);
            this.mnuFilesMakePreview.Text = "Make Preview";
            this.mnuFilesMakePreview.Click += new System.EventHandler(this.mnuFilesMakePreview_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 494);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(333, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Select Filter:   (type any word and press enter to find and select)";
            // 
            // lbFilesCount
            // 
            this.lbFilesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFilesCount.AutoSize = true;
            this.lbFilesCount.Location = new System.Drawing.Point(8, 434);
            this.lbFilesCount.Name = "lbFilesCount";
            this.lbFilesCount.Size = new System.Drawing.Size(71, 13);
            this.lbFilesCount.TabIndex = 4;
            this.lbFilesCount.Text = "0 files in list.";
            // 
            // txtSelectFilter
            // 
            this.txtSelectFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectFilter.Location = new System.Drawing.Point(8, 510);
            this.txtSelectFilter.Name = "txtSelectFilter";
            this.txtSelectFilter.Size = new System.Drawing.Size(590, 22);
            this.txtSelectFilter.TabIndex = 69;
            this.txtSelectFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelectFilter_KeyDown);
            this.txtSelectFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSelectFilter_KeyPress);
            // 
            // tabOutput
            // 
            this.tabOutput.BackColor = System.Drawing.Color.White;
            this.tabOutput.Controls.Add(this.groupBox10);
            this.tabOutput.ImageIndex = 5;
            this.tabOutput.Location = new System.Drawing.Point(4, 43);
            this.tabOutput.Name = "tabOutput";
            this.tabOutput.Padding = new System.Windows.Forms.Padding(10);
            this.tabOutput.Size = new System.Drawing.Size(632, 595);
            this.tabOutput.TabIndex = 7;
            this.tabOutput.Text = "Output Files  ";
            this.tabOutput.ToolTipText = "This is where you define how the output should be generated. (this is suppresed " +
    "if you choose to process a single file in the Generate tab).";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.chkExtractFrames);
            this.groupBox10.Controls.Add(this.groupBox19);
            this.groupBox10.Controls.Add(this.groupBox18);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.label30);
            this.groupBox10.Controls.Add(this._OutputQuality);
            this.groupBox10.Controls.Add(this._OutputCmbImageType);
            this.groupBox10.Controls.Add(this.groupBox9);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this._OutputOverwriteExisting);
            this.groupBox10.Controls.Add(this._OutputIncludeOrgExtension);
            this.groupBox10.Controls.Add(this._OutputExtension);
            this.groupBox10.Location = new System.Drawing.Point(13, 13);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox10.Size = new System.Drawing.Size(606, 569);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Output File(s)";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.txtFileFormat);
            this.groupBox19.Controls.Add(this.cmdOutputFormattingMenu);
            this.groupBox19.Location = new System.Drawing.Point(8, 476);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(590, 85);
            this.groupBox19.TabIndex = 10;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Override Output file formatting";
            // 
            // txtFileFormat
            // 
            this.txtFileFormat.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileFormat.Location = new System.Drawing.Point(8, 34);
            this.txtFileFormat.Name = "txtFileFormat";
            this.txtFileFormat.Size = new System.Drawing.Size(538, 23);
            this.txtFileFormat.TabIndex = 0;
            this.txtFileFormat.TextChanged += new System.EventHandler(this.txtFileFormat_TextChanged);
            // 
            // cmdOutputFormattingMenu
            // 
            this.cmdOutputFormattingMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOutputFormattingMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOutputFormattingMenu.Location = new System.Drawing.Point(552, 34);
            this.cmdOutputFormattingMenu.Name = "cmdOutputFormattingMenu";
            this.cmdOutputFormattingMenu.Size = new System.Drawing.Size(30, 23);
            this.cmdOutputFormattingMenu.TabIndex = 2;
            this.cmdOutputFormattingMenu.Text = "...";
            this.cmdOutputFormattingMenu.UseVisualStyleBackColor = true;
            this.cmdOutputFormattingMenu.Click += new System.EventHandler(this.cmdOutputFormattingMenu_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lbCompTestNewSize);
            this.groupBox18.Controls.Add(this.lbCompTestOrgSize);
            this.groupBox18.Controls.Add(this.chkShowCompTestInPreview);
            this.groupBox18.Controls.Add(this.picCompTestNew);
            this.groupBox18.Controls.Add(this.picCompTestOrg);
            this.groupBox18.Controls.Add(this.label46);
            this.groupBox18.Controls.Add(this.label45);
            this.groupBox18.Location = new System.Drawing.Point(16, 70);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(574, 244);
            this.groupBox18.TabIndex = 9;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Compression Sample (Quality):";
            // 
            // lbCompTestNewSize
            // 
            this.lbCompTestNewSize.Location = new System.Drawing.Point(443, 219);
            this.lbCompTestNewSize.Name = "lbCompTestNewSize";
            this.lbCompTestNewSize.Size = new System.Drawing.Size(121, 13);
            this.lbCompTestNewSize.TabIndex = 4;
            this.lbCompTestNewSize.Text = "0 Bytes";
            this.lbCompTestNewSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCompTestOrgSize
            // 
            this.lbCompTestOrgSize.Location = new System.Drawing.Point(137, 219);
            this.lbCompTestOrgSize.Name = "lbCompTestOrgSize";
            this.lbCompTestOrgSize.Size = new System.Drawing.Size(121, 13);
            this.lbCompTestOrgSize.TabIndex = 4;
            this.lbCompTestOrgSize.Text = "0 Bytes";
            this.lbCompTestOrgSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowCompTestInPreview
            // 
            this.chkShowCompTestInPreview.AutoSize = true;
            this.chkShowCompTestInPreview.Location = new System.Drawing.Point(312, 221);
            this.chkShowCompTestInPreview.Name = "chkShowCompTestInPreview";
            this.chkShowCompTestInPreview.Size = new System.Drawing.Size(110, 17);
            this.chkShowCompTestInPreview.TabIndex = 3;
            this.chkShowCompTestInPreview.Text = "Show in Preview";
            this.chkShowCompTestInPreview.UseVisualStyleBackColor = true;
            this.chkShowCompTestInPreview.CheckedChanged += new System.EventHandler(this.chkShowCompTestInPreview_CheckedChanged);
            // 
            // picCompTestNew
            // 
            this.picCompTestNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCompTestNew.Image = ((System.Drawing.Image)(resources.GetObject("picCompTestNew.Image")));
            this.picCompTestNew.Location = new System.Drawing.Point(312, 34);
            this.picCompTestNew.Name = "picCompTestNew";
            this.picCompTestNew.Size = new System.Drawing.Size(252, 182);
            this.picCompTestNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCompTestNew.TabIndex = 2;
            this.picCompTestNew.TabStop = false;
            // 
            // picCompTestOrg
            // 
            this.picCompTestOrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCompTestOrg.Image = ((System.Drawing.Image)(resources.GetObject("picCompTestOrg.Image")));
            this.picCompTestOrg.Location = new System.Drawing.Point(9, 34);
            this.picCompTestOrg.Name = "picCompTestOrg";
            this.picCompTestOrg.Size = new System.Drawing.Size(252, 182);
            this.picCompTestOrg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCompTestOrg.TabIndex = 2;
            this.picCompTestOrg.TabStop = false;
            this.picCompTestOrg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picCompTestOrg_MouseDoubleClick);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(309, 18);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(107, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "Compressed (Final):";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 18);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(86, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "Original Image:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(123, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Quality:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(16, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Image Type:";
            // 
            // _OutputQuality
            // 
            this._OutputQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._OutputQuality.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputQuality.FormattingEnabled = true;
            this._OutputQuality.Location = new System.Drawing.Point(126, 39);
            this._OutputQuality.Name = "_OutputQuality";
            this._OutputQuality.Size = new System.Drawing.Size(44, 21);
            this._OutputQuality.TabIndex = 1;
            this._OutputQuality.SelectedIndexChanged += new System.EventHandler(this._OutputQuality_SelectedIndexChanged);
            // 
            // _OutputCmbImageType
            // 
            this._OutputCmbImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._OutputCmbImageType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputCmbImageType.FormattingEnabled = true;
            this._OutputCmbImageType.Location = new System.Drawing.Point(16, 39);
            this._OutputCmbImageType.Name = "_OutputCmbImageType";
            this._OutputCmbImageType.Size = new System.Drawing.Size(93, 21);
            this._OutputCmbImageType.TabIndex = 0;
            this._OutputCmbImageType.SelectedIndexChanged += new System.EventHandler(this._OutputCmbImageType_SelectedIndexChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this._OutputSaveToFolder);
            this.groupBox9.Controls.Add(this._OutputKeepStructure);
            this.groupBox9.Controls.Add(this._OutputFolder);
            this.groupBox9.Controls.Add(this._OutputCmdBrowseFolder);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(8, 343);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox9.Size = new System.Drawing.Size(590, 127);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "                                            ";
            // 
            // _OutputSaveToFolder
            // 
            this._OutputSaveToFolder.AutoSize = true;
            this._OutputSaveToFolder.BackColor = System.Drawing.Color.Transparent;
            this._OutputSaveToFolder.Checked = true;
            this._OutputSaveToFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this._OutputSaveToFolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputSaveToFolder.Location = new System.Drawing.Point(8, 0);
            this._OutputSaveToFolder.Name = "_OutputSaveToFolder";
            this._OutputSaveToFolder.Size = new System.Drawing.Size(139, 17);
            this._OutputSaveToFolder.TabIndex = 0;
            this._OutputSaveToFolder.Text = "Save images to folder:";
            this._OutputSaveToFolder.UseVisualStyleBackColor = false;
            this._OutputSaveToFolder.CheckedChanged += new System.EventHandler(this._OutputCmbImageType_SelectedIndexChanged);
            this._OutputSaveToFolder.Click += new System.EventHandler(this._OutputSaveToFolder_Click);
            // 
            // _OutputKeepStructure
            // 
            this._OutputKeepStructure.AutoSize = true;
            this._OutputKeepStructure.Checked = true;
            this._OutputKeepStructure.CheckState = System.Windows.Forms.CheckState.Checked;
            this._OutputKeepStructure.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputKeepStructure.Location = new System.Drawing.Point(8, 66);
            this._OutputKeepStructure.Name = "_OutputKeepStructure";
            this._OutputKeepStructure.Size = new System.Drawing.Size(136, 17);
            this._OutputKeepStructure.TabIndex = 3;
            this._OutputKeepStructure.Text = "Build folder structure";
            this._OutputKeepStructure.UseVisualStyleBackColor = true;
            this._OutputKeepStructure.CheckedChanged += new System.EventHandler(this._OutputKeepStructure_CheckedChanged);
            this._OutputKeepStructure.Click += new System.EventHandler(this._OutputKeepStructure_Click);
            // 
            // _OutputFolder
            // 
            this._OutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._OutputFolder.BackColor = System.Drawing.Color.White;
            this._OutputFolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputFolder.Location = new System.Drawing.Point(8, 38);
            this._OutputFolder.Name = "_OutputFolder";
            this._OutputFolder.Size = new System.Drawing.Size(538, 22);
            this._OutputFolder.TabIndex = 1;
            this._OutputFolder.TextChanged += new System.EventHandler(this._OutputFolder_TextChanged);
            // 
            // _OutputCmdBrowseFolder
            // 
            this._OutputCmdBrowseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._OutputCmdBrowseFolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputCmdBrowseFolder.Location = new System.Drawing.Point(552, 38);
            this._OutputCmdBrowseFolder.Name = "_OutputCmdBrowseFolder";
            this._OutputCmdBrowseFolder.Size = new System.Drawing.Size(30, 22);
            this._OutputCmdBrowseFolder.TabIndex = 2;
            this._OutputCmdBrowseFolder.Text = "...";
            this._OutputCmdBrowseFolder.UseVisualStyleBackColor = true;
            this._OutputCmdBrowseFolder.Click += new System.EventHandler(this._OutputCmdBrowseFolder_Click);
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(8, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(392, 31);
            this.label33.TabIndex = 1;
            this.label33.Text = "If build folder structure is disabled files may automatically be renamed if sever" +
    "al files with the same name exists.";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(8, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Output Folder:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(192, 42);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Use this extension:";
            // 
            // _OutputOverwriteExisting
            // 
            this._OutputOverwriteExisting.AutoSize = true;
            this._OutputOverwriteExisting.Checked = true;
            this._OutputOverwriteExisting.CheckState = System.Windows.Forms.CheckState.Checked;
            this._OutputOverwriteExisting.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputOverwriteExisting.Location = new System.Drawing.Point(16, 320);
            this._OutputOverwriteExisting.Name = "_OutputOverwriteExisting";
            this._OutputOverwriteExisting.Size = new System.Drawing.Size(143, 17);
            this._OutputOverwriteExisting.TabIndex = 3;
            this._OutputOverwriteExisting.Text = "Overwrite existing files";
            this._OutputOverwriteExisting.UseVisualStyleBackColor = true;
            this._OutputOverwriteExisting.Click += new System.EventHandler(this._OutputOverwriteExisting_Click);
            // 
            // _OutputIncludeOrgExtension
            // 
            this._OutputIncludeOrgExtension.AutoSize = true;
            this._OutputIncludeOrgExtension.Checked = true;
            this._OutputIncludeOrgExtension.CheckState = System.Windows.Forms.CheckState.Checked;
            this._OutputIncludeOrgExtension.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputIncludeOrgExtension.Location = new System.Drawing.Point(165, 320);
            this._OutputIncludeOrgExtension.Name = "_OutputIncludeOrgExtension";
            this._OutputIncludeOrgExtension.Size = new System.Drawing.Size(168, 17);
            this._OutputIncludeOrgExtension.TabIndex = 4;
            this._OutputIncludeOrgExtension.Text = "Include video-file extension";
            this._OutputIncludeOrgExtension.UseVisualStyleBackColor = true;
            this._OutputIncludeOrgExtension.Click += new System.EventHandler(this._OutputIncludeOrgExtension_Click);
            // 
            // _OutputExtension
            // 
            this._OutputExtension.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._OutputExtension.Location = new System.Drawing.Point(302, 38);
            this._OutputExtension.MaxLength = 10;
            this._OutputExtension.Name = "_OutputExtension";
            this._OutputExtension.Size = new System.Drawing.Size(93, 22);
            this._OutputExtension.TabIndex = 2;
            this._OutputExtension.TextChanged += new System.EventHandler(this._OutputExtension_TextChanged);
            this._OutputExtension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._OutputExtension_KeyPress);
            // 
            // tabGenerate
            // 
            this.tabGenerate.BackColor = System.Drawing.Color.White;
            this.tabGenerate.Controls.Add(this.chkLogging);
            this.tabGenerate.Controls.Add(this.lbLog);
            this.tabGenerate.Controls.Add(this.grpGenerateAllFiles);
            this.tabGenerate.Controls.Add(this.grpGenerateSelectedFiles);
            this.tabGenerate.Controls.Add(this.grpGenerateSingleFile);
            this.tabGenerate.ImageIndex = 8;
            this.tabGenerate.Location = new System.Drawing.Point(4, 43);
            this.tabGenerate.Name = "tabGenerate";
            this.tabGenerate.Padding = new System.Windows.Forms.Padding(10);
            this.tabGenerate.Size = new System.Drawing.Size(632, 595);
            this.tabGenerate.TabIndex = 9;
            this.tabGenerate.Text = "Generate  ";
            this.tabGenerate.ToolTipText = "This is where you generate the files. The Generator uses the files picked in the" +
    " Input Files tab, or you can pick a single file for processing (this will suppre" +
    "ss settings in the Output Files tab).";
            // 
            // chkLogging
            // 
            this.chkLogging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLogging.AutoSize = true;
            this.chkLogging.Location = new System.Drawing.Point(10, 568);
            this.chkLogging.Name = "chkLogging";
            this.chkLogging.Size = new System.Drawing.Size(318, 17);
            this.chkLogging.TabIndex = 4;
            this.chkLogging.Text = "Enable low-level system logging (decreases performance)";
            this.chkLogging.UseVisualStyleBackColor = true;
            this.chkLogging.Click += new System.EventHandler(this.chkLogging_Click);
            // 
            // lbLog
            // 
            this.lbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLog.AutoSize = true;
            this.lbLog.Location = new System.Drawing.Point(418, 569);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(198, 13);
            this.lbLog.TabIndex = 3;
            this.lbLog.TabStop = true;
            this.lbLog.Text = "See system log from last processing...";
            this.lbLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLog_LinkClicked);
            // 
            // grpGenerateAllFiles
            // 
            this.grpGenerateAllFiles.Controls.Add(this.cmdGenAllFiles);
            this.grpGenerateAllFiles.Controls.Add(this.label36);
            this.grpGenerateAllFiles.Controls.Add(this.pictureBox3);
            this.grpGenerateAllFiles.Location = new System.Drawing.Point(10, 318);
            this.grpGenerateAllFiles.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.grpGenerateAllFiles.Name = "grpGenerateAllFiles";
            this.grpGenerateAllFiles.Size = new System.Drawing.Size(612, 129);
            this.grpGenerateAllFiles.TabIndex = 2;
            this.grpGenerateAllFiles.TabStop = false;
            this.grpGenerateAllFiles.Tag = "All Input Files ( % )";
            this.grpGenerateAllFiles.Text = "All Input Files ( % )";
            // 
            // cmdGenAllFiles
            // 
            this.cmdGenAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGenAllFiles.ImageIndex = 8;
            this.cmdGenAllFiles.ImageList = this.imgTabIcons;
            this.cmdGenAllFiles.Location = new System.Drawing.Point(503, 77);
            this.cmdGenAllFiles.Name = "cmdGenAllFiles";
            this.cmdGenAllFiles.Size = new System.Drawing.Size(103, 46);
            this.cmdGenAllFiles.TabIndex = 0;
            this.cmdGenAllFiles.Text = "GO!";
            this.cmdGenAllFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGenAllFiles.UseVisualStyleBackColor = true;
            this.cmdGenAllFiles.Click += new System.EventHandler(this.cmdGenAllFiles_Click);
            // 
            // imgTabIcons
            // 
            this.imgTabIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTabIcons.ImageStream")));
            this.imgTabIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTabIcons.Images.SetKeyName(0, "design.ico");
            this.imgTabIcons.Images.SetKeyName(1, "file.ico");
            this.imgTabIcons.Images.SetKeyName(2, "files.ico");
            this.imgTabIcons.Images.SetKeyName(3, "folder.ico");
            this.imgTabIcons.Images.SetKeyName(4, "frame_info.ico");
            this.imgTabIcons.Images.SetKeyName(5, "generate.ico");
            this.imgTabIcons.Images.SetKeyName(6, "Preview.ico");
            this.imgTabIcons.Images.SetKeyName(7, "Run.ico");
            this.imgTabIcons.Images.SetKeyName(8, "Run2.ico");
            this.imgTabIcons.Images.SetKeyName(9, "Save.ico");
            this.imgTabIcons.Images.SetKeyName(10, "Sheet.ico");
            this.imgTabIcons.Images.SetKeyName(11, "Video Frame.ico");
            this.imgTabIcons.Images.SetKeyName(12, "Video.ico");
            this.imgTabIcons.Images.SetKeyName(13, "window.ico");
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.Location = new System.Drawing.Point(60, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(546, 68);
            this.label36.TabIndex = 1;
            this.label36.Text = "Generate thumbnails of \"all\" Input Files. - Add files using the \"Input Files\" ta" +
    "b.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 21);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // grpGenerateSelectedFiles
            // 
            this.grpGenerateSelectedFiles.Controls.Add(this.cmdGenAllSelectedFiles);
            this.grpGenerateSelectedFiles.Controls.Add(this.label35);
            this.grpGenerateSelectedFiles.Controls.Add(this.pictureBox2);
            this.grpGenerateSelectedFiles.Location = new System.Drawing.Point(10, 169);
            this.grpGenerateSelectedFiles.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.grpGenerateSelectedFiles.Name = "grpGenerateSelectedFiles";
            this.grpGenerateSelectedFiles.Size = new System.Drawing.Size(612, 129);
            this.grpGenerateSelectedFiles.TabIndex = 1;
            this.grpGenerateSelectedFiles.TabStop = false;
            this.grpGenerateSelectedFiles.Tag = "All (Selected) Input Files ( % )";
            this.grpGenerateSelectedFiles.Text = "All (Selected) Input Files ( % )";
            // 
            // cmdGenAllSelectedFiles
            // 
            this.cmdGenAllSelectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGenAllSelectedFiles.ImageIndex = 8;
            this.cmdGenAllSelectedFiles.ImageList = this.imgTabIcons;
            this.cmdGenAllSelectedFiles.Location = new System.Drawing.Point(503, 77);
            this.cmdGenAllSelectedFiles.Name = "cmdGenAllSelectedFiles";
            this.cmdGenAllSelectedFiles.Size = new System.Drawing.Size(103, 46);
            this.cmdGenAllSelectedFiles.TabIndex = 0;
            this.cmdGenAllSelectedFiles.Text = "GO!";
            this.cmdGenAllSelectedFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGenAllSelectedFiles.UseVisualStyleBackColor = true;
            this.cmdGenAllSelectedFiles.Click += new System.EventHandler(this.cmdGenAllSelectedFiles_Click);
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.Location = new System.Drawing.Point(60, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(546, 68);
            this.label35.TabIndex = 1;
            this.label35.Text = "Generate thumbnails of all \"selected\" Input Files. - Start by adding some files to" +
    " process in the \"Input Files\" tab and then select (mark) those file you want to " +
    "process.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 21);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // grpGenerateSingleFile
            // 
            this.grpGenerateSingleFile.Controls.Add(this.cmdGenSingleFile);
            this.grpGenerateSingleFile.Controls.Add(this.label34);
            this.grpGenerateSingleFile.Controls.Add(this.pictureBox1);
            this.grpGenerateSingleFile.Location = new System.Drawing.Point(10, 20);
            this.grpGenerateSingleFile.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.grpGenerateSingleFile.Name = "grpGenerateSingleFile";
            this.grpGenerateSingleFile.Size = new System.Drawing.Size(612, 129);
            this.grpGenerateSingleFile.TabIndex = 0;
            this.grpGenerateSingleFile.TabStop = false;
            this.grpGenerateSingleFile.Text = "Single File";
            // 
            // cmdGenSingleFile
            // 
            this.cmdGenSingleFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGenSingleFile.ImageIndex = 7;
            this.cmdGenSingleFile.ImageList = this.imgTabIcons;
            this.cmdGenSingleFile.Location = new System.Drawing.Point(503, 77);
            this.cmdGenSingleFile.Name = "cmdGenSingleFile";
            this.cmdGenSingleFile.Size = new System.Drawing.Size(103, 46);
            this.cmdGenSingleFile.TabIndex = 0;
            this.cmdGenSingleFile.Text = "GO!...";
            this.cmdGenSingleFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGenSingleFile.UseVisualStyleBackColor = true;
            this.cmdGenSingleFile.Click += new System.EventHandler(this.cmdGenSingleFile_Click);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.Location = new System.Drawing.Point(60, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(546, 65);
            this.label34.TabIndex = 1;
            this.label34.Text = "Generate thumbnails of one video file. When you use this option you are prompted " +
    "to select a video file to process when you start.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ctxCustomFields
            // 
            this.ctxCustomFields.Name = "ctxCustomFields";
            this.ctxCustomFields.Size = new System.Drawing.Size(61, 4);
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.Color.Transparent;
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.lbSize});
            this.StatusBar.Location = new System.Drawing.Point(0, 679);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.StatusBar.Size = new System.Drawing.Size(1064, 22);
            this.StatusBar.TabIndex = 5;
            this.StatusBar.Text = "statusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(993, 17);
            this.lbStatus.Spring = true;
            this.lbStatus.Text = "Ready.";
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSize
            // 
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(56, 17);
            this.lbSize.Text = "Size: 0 x 0";
            // 
            // ctxPreview
            // 
            this.ctxPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPreviewMakeFromFile,
            this.toolStripMenuItem6,
            this.mnuPreviewSaveAs,
            this.toolStripMenuItem3,
            this.mnuPreviewZoomMode,
            this.toolStripMenuItem2,
            this.mnuPreviewOpenInWindow});
            this.ctxPreview.Name = "ctxPreview";
            this.ctxPreview.Size = new System.Drawing.Size(196, 110);
            this.ctxPreview.Opening += new System.ComponentModel.CancelEventHandler(this.ctxPreview_Opening);
            // 
            // mnuPreviewMakeFromFile
            // 
            this.mnuPreviewMakeFromFile.Name = "mnuPreviewMakeFromFile";
            this.mnuPreviewMakeFromFile.Size = new System.Drawing.Size(195, 22);
            this.mnuPreviewMakeFromFile.Text = "Open File for Preview...";
            this.mnuPreviewMakeFromFile.Click += new System.EventHandler(this.mnuPreviewMakeFromFile_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuPreviewSaveAs
            // 
            this.mnuPreviewSaveAs.Name = "mnuPreviewSaveAs";
            this.mnuPreviewSaveAs.Size = new System.Drawing.Size(195, 22);
            this.mnuPreviewSaveAs.Text = "Save As...";
            this.mnuPreviewSaveAs.Click += new System.EventHandler(this.mnuPreviewSaveAs_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuPreviewZoomMode
            // 
            this.mnuPreviewZoomMode.Name = "mnuPreviewZoomMode";
            this.mnuPreviewZoomMode.Size = new System.Drawing.Size(195, 22);
            this.mnuPreviewZoomMode.Text = "Zoom Mode";
            this.mnuPreviewZoomMode.Click += new System.EventHandler(this.mnuZoomMode_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuPreviewOpenInWindow
            // 
            this.mnuPreviewOpenInWindow.Name = "mnuPreviewOpenInWindow";
            this.mnuPreviewOpenInWindow.Size = new System.Drawing.Size(195, 22);
            this.mnuPreviewOpenInWindow.Text = "Open In Window...";
            this.mnuPreviewOpenInWindow.Click += new System.EventHandler(this.mnuPreviewOpenInWindow_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.picPreview);
            this.groupBox1.Location = new System.Drawing.Point(652, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 642);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preview  [F5]";
            // 
            // picPreview
            // 
            this.picPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPreview.AutoCenter = false;
            this.picPreview.AutoScroll = true;
            this.picPreview.BackColor = System.Drawing.Color.Black;
            this.picPreview.ContextMenuStrip = this.ctxPreview;
            this.picPreview.Location = new System.Drawing.Point(6, 22);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(388, 614);
            this.picPreview.SizeMode = CALVOBEX.NetVis.Controls.ZoomPictureBox.SizeModes.Stretch;
            this.picPreview.TabIndex = 0;
            this.picPreview.Zoom = 100;
            this.picPreview.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picPreview_MouseDoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.mnuPresets,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1064, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVideoOptions,
            this.applicationOptionsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // mnuVideoOptions
            // 
            this.mnuVideoOptions.Name = "mnuVideoOptions";
            this.mnuVideoOptions.Size = new System.Drawing.Size(189, 22);
            this.mnuVideoOptions.Text = "Video Options...";
            this.mnuVideoOptions.Click += new System.EventHandler(this.mnuVideoOptions_Click);
            // 
            // applicationOptionsToolStripMenuItem
            // 
            this.applicationOptionsToolStripMenuItem.Name = "applicationOptionsToolStripMenuItem";
            this.applicationOptionsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.applicationOptionsToolStripMenuItem.Text = "Application Options...";
            this.applicationOptionsToolStripMenuItem.Click += new System.EventHandler(this.applicationOptionsToolStripMenuItem_Click);
            // 
            // mnuPresets
            // 
            this.mnuPresets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presetManagerToolStripMenuItem1,
            this.toolStripMenuItem8,
            this.mnuLoadPreset,
            this.toolStripMenuItem4,
            this.savePresetAsToolStripMenuItem,
            this.toolStripMenuItem9,
            this.mnuPresetsFolder});
            this.mnuPresets.Name = "mnuPresets";
            this.mnuPresets.Size = new System.Drawing.Size(56, 20);
            this.mnuPresets.Text = "Presets";
            this.mnuPresets.DropDownOpening += new System.EventHandler(this.mnuPresets_DropDownOpening);
            // 
            // presetManagerToolStripMenuItem1
            // 
            this.presetManagerToolStripMenuItem1.Name = "presetManagerToolStripMenuItem1";
            this.presetManagerToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.presetManagerToolStripMenuItem1.Text = "Preset Manager...";
            this.presetManagerToolStripMenuItem1.Click += new System.EventHandler(this.presetManagerToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuLoadPreset
            // 
            this.mnuLoadPreset.Name = "mnuLoadPreset";
            this.mnuLoadPreset.Size = new System.Drawing.Size(188, 22);
            this.mnuLoadPreset.Text = "Load Preset";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(185, 6);
            // 
            // savePresetAsToolStripMenuItem
            // 
            this.savePresetAsToolStripMenuItem.Name = "savePresetAsToolStripMenuItem";
            this.savePresetAsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.savePresetAsToolStripMenuItem.Text = "Save Preset As...";
            this.savePresetAsToolStripMenuItem.Click += new System.EventHandler(this.savePresetAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuPresetsFolder
            // 
            this.mnuPresetsFolder.Name = "mnuPresetsFolder";
            this.mnuPresetsFolder.Size = new System.Drawing.Size(188, 22);
            this.mnuPresetsFolder.Text = "Open Presets Folder...";
            this.mnuPresetsFolder.Click += new System.EventHandler(this.mnuPresetsFolder_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ctxSizePreset
            // 
            this.ctxSizePreset.Name = "mnuSizePreset";
            this.ctxSizePreset.Size = new System.Drawing.Size(61, 4);
            // 
            // ctxOutputFileFormat
            // 
            this.ctxOutputFileFormat.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxOutputFileFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetToDefaultToolStripMenuItem,
            this.toolStripMenuItem7});
            this.ctxOutputFileFormat.Name = "ctxOutputFileFormat";
            this.ctxOutputFileFormat.Size = new System.Drawing.Size(166, 32);
            // 
            // resetToDefaultToolStripMenuItem
            // 
            this.resetToDefaultToolStripMenuItem.Name = "resetToDefaultToolStripMenuItem";
            this.resetToDefaultToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.resetToDefaultToolStripMenuItem.Text = "Reset (Clear)";
            this.resetToDefaultToolStripMenuItem.Click += new System.EventHandler(this.resetToDefaultToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(162, 6);
            // 
            // chkExtractFrames
            // 
            this.chkExtractFrames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExtractFrames.AutoSize = true;
            this.chkExtractFrames.Location = new System.Drawing.Point(493, 343);
            this.chkExtractFrames.Name = "chkExtractFrames";
            this.chkExtractFrames.Size = new System.Drawing.Size(97, 17);
            this.chkExtractFrames.TabIndex = 4;
            this.chkExtractFrames.Text = "Extract frames";
            this.chkExtractFrames.UseVisualStyleBackColor = true;
            this.chkExtractFrames.Click += new System.EventHandler(this.chkExtractFrames_Click);
            // 
            // frmVideoThumbnailer
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 701);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabOptions);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(826, 740);
            this.Name = "frmVideoThumbnailer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALVOBEX Video Thumbnailer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVideoThumbnailer_FormClosing);
            this.Load += new System.EventHandler(this.frmVideoThumbnailer_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmVideoThumbnailer_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmVideoThumbnailer_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVideoThumbnailer_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmVideoThumbnailer_KeyPress);
            this.Move += new System.EventHandler(this.frmVideoThumbnailer_Move);
            this.tabOptions.ResumeLayout(false);
            this.tabSheet.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetSizeHeight)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetOverlayImageX)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetBackgroundOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Columns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Rows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetBorderSize)).EndInit();
            this.tabFileInfo.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetValueFontShadowOffset)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetPropertyFontShadowOffset)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoBorderSize)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoShadowOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetPropertyFontMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SheetFileInfoPadding)).EndInit();
            this.tabVideoFrames.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FrameFontMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameFontShadowOffset)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameShadowOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FrameBorderSize)).EndInit();
            this.tabInputFiles.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ctxFiles.ResumeLayout(false);
            this.tabOutput.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompTestNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompTestOrg)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabGenerate.ResumeLayout(false);
            this.tabGenerate.PerformLayout();
            this.grpGenerateAllFiles.ResumeLayout(false);
            this.grpGenerateAllFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.grpGenerateSelectedFiles.ResumeLayout(false);
            this.grpGenerateSelectedFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpGenerateSingleFile.ResumeLayout(false);
            this.grpGenerateSingleFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ctxPreview.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ctxOutputFileFormat.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabSheet;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label lbRowAuto;
        private System.Windows.Forms.Label lbColAuto;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckBox chkFixedSizeLockAspect;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown _SheetSizeWidth;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown _SheetSizeHeight;
        private System.Windows.Forms.Button cmdSizePreset;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label lbSheetOverlayImageSize;
        private System.Windows.Forms.Button cmdSheetOverlayImageSizeReset;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown _SheetOverlayImageOpacity;
        private System.Windows.Forms.NumericUpDown _SheetOverlayImageHeight;
        private System.Windows.Forms.NumericUpDown _SheetOverlayImageWidth;
        private System.Windows.Forms.NumericUpDown _SheetOverlayImageY;
        private System.Windows.Forms.NumericUpDown _SheetOverlayImageX;
        private System.Windows.Forms.Button cmdLoadOverlayImage;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button cmdClearOverlayImage;
        private System.Windows.Forms.ComboBox _SheetOverlayImageScaleMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbSheetBGImageSize;
        private System.Windows.Forms.CheckBox _SheetBackgroundImageCenter;
        private System.Windows.Forms.Button cmdLoadBackgroundImage;
        private System.Windows.Forms.NumericUpDown _SheetBackgroundOpacity;
        private System.Windows.Forms.Button cmdClearBackgroundImage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox _SheetBackgroundImageScaleMode;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox chkDebugInfo;
        private System.Windows.Forms.Label label1;
        private CALVOBEX.NetVis.Controls.ColorPicker _SheetBackgroundColor;
        private System.Windows.Forms.NumericUpDown _Columns;
        private System.Windows.Forms.NumericUpDown _SheetMargin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown _Rows;
        private System.Windows.Forms.CheckBox _SheetBorder;
        private CALVOBEX.NetVis.Controls.ColorPicker _SheetBorderColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown _SheetBorderSize;
        private System.Windows.Forms.TabPage tabFileInfo;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox _ShowCustomDataAsOverlay;
        private System.Windows.Forms.Button cmdCustomFields;
        private System.Windows.Forms.TextBox _SheetCutomTextField;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox _SheetFileInfoDuration;
        private System.Windows.Forms.CheckBox _SheetFileInfoVideoInfo;
        private System.Windows.Forms.CheckBox _SheetFileInfoAudioInfo;
        private System.Windows.Forms.CheckBox _SheetFileInfoFrameSize;
        private System.Windows.Forms.CheckBox _SheetFileInfoFrameRate;
        private System.Windows.Forms.TextBox _SheetCustomText;
        private System.Windows.Forms.CheckBox _SheetFileInfoFileName;
        private System.Windows.Forms.CheckBox _SheetFileInfoFileSize;
        private System.Windows.Forms.CheckBox _SheetFileInfoPath;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown _SheetValueFontShadowOffset;
        private System.Windows.Forms.Button cmdValueFont;
        private System.Windows.Forms.CheckBox _SheetValueFontShadow;
        private CALVOBEX.NetVis.Controls.ColorPicker _ValueShadowColor;
        private System.Windows.Forms.Label lbValueFont;
        private CALVOBEX.NetVis.Controls.ColorPicker _ValueForeColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox _SheetPropertyFontShadow;
        private System.Windows.Forms.Button cmdPropertyFont;
        private System.Windows.Forms.NumericUpDown _SheetPropertyFontShadowOffset;
        private System.Windows.Forms.Label label16;
        private CALVOBEX.NetVis.Controls.ColorPicker _PropertyShadowColor;
        private CALVOBEX.NetVis.Controls.ColorPicker _PropertyForeColor;
        private System.Windows.Forms.Label lbPropertyFont;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox _SheetFileInfoTransparency;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoBorderSize;
        private CALVOBEX.NetVis.Controls.ColorPicker _SheetFileInfoBackgroundColor;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoShadowRounding;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoShadowOpacity;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoShadowOffset;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label2;
        private CALVOBEX.NetVis.Controls.ColorPicker _SheetFileInfoShadowColor;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox _SheetFileInfoBorder;
        private System.Windows.Forms.CheckBox _SheetShowFileInfo;
        private System.Windows.Forms.CheckBox _SheetFileInfoShadow;
        private CALVOBEX.NetVis.Controls.ColorPicker _SheetFileInfoBoderColor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown _SheetPropertyFontMargin;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoHeight;
        private System.Windows.Forms.NumericUpDown _SheetFileInfoPadding;
        private System.Windows.Forms.TabPage tabVideoFrames;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox _FrameFontShadow;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox6;
        private CALVOBEX.NetVis.Controls.AlignSelect _FrameInfoAlignment;
        private System.Windows.Forms.NumericUpDown _FrameFontMargin;
        private System.Windows.Forms.NumericUpDown _FrameFontShadowOffset;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cmdFrameFont;
        private CALVOBEX.NetVis.Controls.ColorPicker _FrameTextShadowColor;
        private System.Windows.Forms.Label lbFrameFont;
        private CALVOBEX.NetVis.Controls.ColorPicker _FrameForeColor;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox _FrameCrop;
        private System.Windows.Forms.CheckBox _FrameTransparent;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.NumericUpDown _FrameShadowOffset;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown _FrameShadowRounding;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown _FrameShadowOpacity;
        private System.Windows.Forms.NumericUpDown _FrameWidth;
        private System.Windows.Forms.CheckBox _FrameShowInfo;
        private System.Windows.Forms.Label label4;
        private CALVOBEX.NetVis.Controls.ColorPicker _FrameShadowColor;
        private System.Windows.Forms.NumericUpDown _FrameHeight;
        private CALVOBEX.NetVis.Controls.ColorPicker _FrameBorderColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown _FrameMargin;
        private System.Windows.Forms.NumericUpDown _FrameBorderSize;
        private System.Windows.Forms.CheckBox _FrameKeepAspect;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox _FrameWidthAuto;
        private System.Windows.Forms.CheckBox _FrameHeightAuto;
        private CALVOBEX.NetVis.Controls.ColorPicker _FrameBackgroundColor;
        private System.Windows.Forms.CheckBox _FrameShowShadow;
        private System.Windows.Forms.CheckBox _FrameShowBorder;
        private System.Windows.Forms.TabPage tabInputFiles;
        private System.Windows.Forms.Button cmdStopFileScanner;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button cmdExportFileList;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdImportFileList;
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.ContextMenuStrip ctxFiles;
        private System.Windows.Forms.ToolStripMenuItem mnuFilesAddFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFilesAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuFilesRemove;
        private System.Windows.Forms.ToolStripMenuItem mnuFilesClear;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuFilesMakePreview;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbFilesCount;
        private System.Windows.Forms.TextBox txtSelectFilter;
        private System.Windows.Forms.TabPage tabOutput;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox txtFileFormat;
        private System.Windows.Forms.Button cmdOutputFormattingMenu;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label lbCompTestNewSize;
        private System.Windows.Forms.Label lbCompTestOrgSize;
        private System.Windows.Forms.CheckBox chkShowCompTestInPreview;
        private System.Windows.Forms.PictureBox picCompTestNew;
        private System.Windows.Forms.PictureBox picCompTestOrg;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox _OutputQuality;
        private System.Windows.Forms.ComboBox _OutputCmbImageType;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox _OutputSaveToFolder;
        private System.Windows.Forms.CheckBox _OutputKeepStructure;
        private System.Windows.Forms.TextBox _OutputFolder;
        private System.Windows.Forms.Button _OutputCmdBrowseFolder;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox _OutputOverwriteExisting;
        private System.Windows.Forms.CheckBox _OutputIncludeOrgExtension;
        private System.Windows.Forms.TextBox _OutputExtension;
        private System.Windows.Forms.TabPage tabGenerate;
        private System.Windows.Forms.CheckBox chkLogging;
        private System.Windows.Forms.LinkLabel lbLog;
        private System.Windows.Forms.GroupBox grpGenerateAllFiles;
        private System.Windows.Forms.Button cmdGenAllFiles;
        private System.Windows.Forms.ImageList imgTabIcons;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox grpGenerateSelectedFiles;
        private System.Windows.Forms.Button cmdGenAllSelectedFiles;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox grpGenerateSingleFile;
        private System.Windows.Forms.Button cmdGenSingleFile;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip ctxCustomFields;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel lbSize;
        private System.Windows.Forms.ContextMenuStrip ctxPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuPreviewMakeFromFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuPreviewSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuPreviewZoomMode;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuPreviewOpenInWindow;
        private System.Windows.Forms.GroupBox groupBox1;
        private CALVOBEX.NetVis.Controls.ZoomPictureBox picPreview;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuVideoOptions;
        private System.Windows.Forms.ToolStripMenuItem applicationOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPresets;
        private System.Windows.Forms.ToolStripMenuItem presetManagerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadPreset;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem savePresetAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnuPresetsFolder;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxSizePreset;
        private System.Windows.Forms.ContextMenuStrip ctxOutputFileFormat;
        private System.Windows.Forms.ToolStripMenuItem resetToDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.CheckBox chkExtractFrames;

  }
}
