using System;

namespace VideoThumbnailer
{
    partial class frmGenerate
    {

        private enum FileStatus
        {
            Processing,
            Saved,
            SavedWithErrors,
            Skipped,
            SkippedWithError,
            Error,
            ErrorSaving,
            Info,

        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerate));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdPause = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbOverall = new System.Windows.Forms.Label();
            this.lbFileProgress = new System.Windows.Forms.Label();
            this.lbFPS = new System.Windows.Forms.Label();
            this.lbETA = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPaused = new System.Windows.Forms.Label();
            this.tmrPause = new System.Windows.Forms.Timer(this.components);
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lbProcessStart = new System.Windows.Forms.Label();
            this.tmrStat = new System.Windows.Forms.Timer(this.components);
            this.tmrPos = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSummery = new System.Windows.Forms.Label();
            this.chkShutDown = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdResetWindow = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtConsole = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(23, 486);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1008, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // cmdPause
            // 
            this.cmdPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPause.Location = new System.Drawing.Point(875, 532);
            this.cmdPause.Name = "cmdPause";
            this.cmdPause.Size = new System.Drawing.Size(75, 23);
            this.cmdPause.TabIndex = 0;
            this.cmdPause.Text = "Pause";
            this.cmdPause.UseVisualStyleBackColor = true;
            this.cmdPause.Click += new System.EventHandler(this.cmdPause_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(23, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 314);
            this.panel1.TabIndex = 4;
            // 
            // lbOverall
            // 
            this.lbOverall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOverall.AutoSize = true;
            this.lbOverall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOverall.Location = new System.Drawing.Point(6, 0);
            this.lbOverall.Margin = new System.Windows.Forms.Padding(5);
            this.lbOverall.Name = "lbOverall";
            this.lbOverall.Size = new System.Drawing.Size(264, 13);
            this.lbOverall.TabIndex = 5;
            this.lbOverall.Text = "Generating Video Thumbnails using 4 processors:";
            // 
            // lbFileProgress
            // 
            this.lbFileProgress.AutoSize = true;
            this.lbFileProgress.Location = new System.Drawing.Point(85, 34);
            this.lbFileProgress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lbFileProgress.Name = "lbFileProgress";
            this.lbFileProgress.Size = new System.Drawing.Size(155, 13);
            this.lbFileProgress.TabIndex = 6;
            this.lbFileProgress.Text = "File 17 of 971 (29% complete)";
            // 
            // lbFPS
            // 
            this.lbFPS.AutoSize = true;
            this.lbFPS.Location = new System.Drawing.Point(85, 49);
            this.lbFPS.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lbFPS.Name = "lbFPS";
            this.lbFPS.Size = new System.Drawing.Size(188, 13);
            this.lbFPS.TabIndex = 6;
            this.lbFPS.Text = "8 Frames / Second (4 Files / Minute)";
            // 
            // lbETA
            // 
            this.lbETA.AutoSize = true;
            this.lbETA.Location = new System.Drawing.Point(85, 64);
            this.lbETA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lbETA.Name = "lbETA";
            this.lbETA.Size = new System.Drawing.Size(212, 13);
            this.lbETA.TabIndex = 6;
            this.lbETA.Text = "4d 14h 18m 22s. (April 17, 2010 14:56:16)";
            this.toolTip1.SetToolTip(this.lbETA, "Based on the last 10 files(s)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(17, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 32);
            this.label1.TabIndex = 7;
            this.label1.Text = "Generating Thumbnails";
            // 
            // lbPaused
            // 
            this.lbPaused.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPaused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbPaused.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPaused.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPaused.ForeColor = System.Drawing.Color.White;
            this.lbPaused.Location = new System.Drawing.Point(944, 14);
            this.lbPaused.Name = "lbPaused";
            this.lbPaused.Size = new System.Drawing.Size(87, 27);
            this.lbPaused.TabIndex = 8;
            this.lbPaused.Text = "PAUSED";
            this.lbPaused.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPaused.Visible = false;
            // 
            // tmrPause
            // 
            this.tmrPause.Interval = 500;
            this.tmrPause.Tick += new System.EventHandler(this.tmrPause_Tick);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(956, 532);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lbProcessStart
            // 
            this.lbProcessStart.AutoSize = true;
            this.lbProcessStart.Location = new System.Drawing.Point(85, 19);
            this.lbProcessStart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lbProcessStart.Name = "lbProcessStart";
            this.lbProcessStart.Size = new System.Drawing.Size(252, 13);
            this.lbProcessStart.TabIndex = 10;
            this.lbProcessStart.Text = "April 21, 2010 21:21:23 (Elapsed: 0d 1h 21m, 23s)";
            // 
            // tmrStat
            // 
            this.tmrStat.Interval = 1000;
            this.tmrStat.Tick += new System.EventHandler(this.tmrStat_Tick);
            // 
            // tmrPos
            // 
            this.tmrPos.Tick += new System.EventHandler(this.tmrPos_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbProcessStart);
            this.groupBox1.Controls.Add(this.lbOverall);
            this.groupBox1.Controls.Add(this.lbETA);
            this.groupBox1.Controls.Add(this.lbFileProgress);
            this.groupBox1.Controls.Add(this.lbFPS);
            this.groupBox1.Location = new System.Drawing.Point(23, 384);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 96);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 64);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Time Left:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Avg. Speed:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Processing:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Started:";
            // 
            // lbSummery
            // 
            this.lbSummery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbSummery.AutoSize = true;
            this.lbSummery.Location = new System.Drawing.Point(24, 512);
            this.lbSummery.Name = "lbSummery";
            this.lbSummery.Size = new System.Drawing.Size(314, 13);
            this.lbSummery.TabIndex = 13;
            this.lbSummery.Text = "Summary: 0 files processed. 0 files skipped. 0 files had error.";
            // 
            // chkShutDown
            // 
            this.chkShutDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShutDown.AutoSize = true;
            this.chkShutDown.Location = new System.Drawing.Point(48, 539);
            this.chkShutDown.Name = "chkShutDown";
            this.chkShutDown.Size = new System.Drawing.Size(220, 17);
            this.chkShutDown.TabIndex = 14;
            this.chkShutDown.Text = "Shutdown Windows after completion";
            this.chkShutDown.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(27, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // cmdResetWindow
            // 
            this.cmdResetWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdResetWindow.Location = new System.Drawing.Point(747, 533);
            this.cmdResetWindow.Name = "cmdResetWindow";
            this.cmdResetWindow.Size = new System.Drawing.Size(122, 23);
            this.cmdResetWindow.TabIndex = 0;
            this.cmdResetWindow.Text = "Reset Window";
            this.cmdResetWindow.UseVisualStyleBackColor = true;
            this.cmdResetWindow.Click += new System.EventHandler(this.cmdResetWindow_Click);
            // 
            // txtConsole
            // 
            this.txtConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConsole.BackColor = System.Drawing.Color.Black;
            this.txtConsole.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConsole.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsole.ForeColor = System.Drawing.Color.White;
            this.txtConsole.Location = new System.Drawing.Point(361, 8);
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.ReadOnly = true;
            this.txtConsole.Size = new System.Drawing.Size(177, 35);
            this.txtConsole.TabIndex = 16;
            this.txtConsole.Text = "Console";
            this.txtConsole.WordWrap = false;
            // 
            // frmGenerate
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1054, 578);
            this.Controls.Add(this.txtConsole);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.chkShutDown);
            this.Controls.Add(this.lbSummery);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lbPaused);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdResetWindow);
            this.Controls.Add(this.cmdPause);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(550, 380);
            this.Name = "frmGenerate";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CALVOBEX Video Thumbnailer - Generating Video Thumbnails...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGenerate_FormClosing);
            this.Load += new System.EventHandler(this.frmGenerate_Load);
            this.Resize += new System.EventHandler(this.frmGenerate_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGenerate_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button cmdPause;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbOverall;
        private System.Windows.Forms.Label lbFileProgress;
        private System.Windows.Forms.Label lbFPS;
        private System.Windows.Forms.Label lbETA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbPaused;
        private System.Windows.Forms.Timer tmrPause;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lbProcessStart;
        private System.Windows.Forms.Timer tmrStat;
        private System.Windows.Forms.Timer tmrPos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbSummery;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkShutDown;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmdResetWindow;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.RichTextBox txtConsole;
    }
}
