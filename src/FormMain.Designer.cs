namespace Music_Tube_Downloader
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.buttonPaste = new System.Windows.Forms.Button();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.labelProgress = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.radioButtonMP3 = new System.Windows.Forms.RadioButton();
            this.radioButtonMP4 = new System.Windows.Forms.RadioButton();
            this.radioButtonFlash = new System.Windows.Forms.RadioButton();
            this.radioButtonMobile = new System.Windows.Forms.RadioButton();
            this.radioButtonWebM = new System.Windows.Forms.RadioButton();
            this.groupBoxURL = new System.Windows.Forms.GroupBox();
            this.groupBoxFolder = new System.Windows.Forms.GroupBox();
            this.groupBoxFormat = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.linkLabelAbout = new System.Windows.Forms.LinkLabel();
            this.pictureBoxURL = new System.Windows.Forms.PictureBox();
            this.pictureBoxFormat = new System.Windows.Forms.PictureBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.groupBoxURL.SuspendLayout();
            this.groupBoxFolder.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // buttonPaste
            // 
            this.buttonPaste.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPaste.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPaste.BackgroundImage")));
            this.buttonPaste.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPaste.ForeColor = System.Drawing.Color.White;
            this.buttonPaste.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPaste.Location = new System.Drawing.Point(485, 18);
            this.buttonPaste.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new System.Drawing.Size(100, 32);
            this.buttonPaste.TabIndex = 1;
            this.buttonPaste.Text = "Paste URL";
            this.buttonPaste.UseVisualStyleBackColor = false;
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxURL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxURL.Location = new System.Drawing.Point(44, 23);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(438, 22);
            this.textBoxURL.TabIndex = 0;
            this.textBoxURL.Text = "https://www.youtube.com/watch?v=rrk-zuuc77U";
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOpenFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOpenFolder.BackgroundImage")));
            this.buttonOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenFolder.ForeColor = System.Drawing.Color.White;
            this.buttonOpenFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenFolder.Location = new System.Drawing.Point(485, 16);
            this.buttonOpenFolder.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(100, 32);
            this.buttonOpenFolder.TabIndex = 4;
            this.buttonOpenFolder.Text = "Open Folder";
            this.buttonOpenFolder.UseVisualStyleBackColor = false;
            this.buttonOpenFolder.Click += new System.EventHandler(this.buttonOpenFolder_Click);
            // 
            // labelProgress
            // 
            this.labelProgress.BackColor = System.Drawing.Color.White;
            this.labelProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.ForeColor = System.Drawing.Color.Black;
            this.labelProgress.Location = new System.Drawing.Point(8, 287);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(594, 64);
            this.labelProgress.TabIndex = 12;
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxFolder.Location = new System.Drawing.Point(44, 21);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(335, 22);
            this.textBoxFolder.TabIndex = 2;
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelectFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSelectFolder.BackgroundImage")));
            this.buttonSelectFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectFolder.ForeColor = System.Drawing.Color.White;
            this.buttonSelectFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelectFolder.Location = new System.Drawing.Point(382, 16);
            this.buttonSelectFolder.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(100, 32);
            this.buttonSelectFolder.TabIndex = 3;
            this.buttonSelectFolder.Text = "Select Folder";
            this.buttonSelectFolder.UseVisualStyleBackColor = false;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // buttonDownload
            // 
            this.buttonDownload.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDownload.BackgroundImage")));
            this.buttonDownload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDownload.ForeColor = System.Drawing.Color.White;
            this.buttonDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownload.Location = new System.Drawing.Point(148, 210);
            this.buttonDownload.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(308, 65);
            this.buttonDownload.TabIndex = 6;
            this.buttonDownload.UseVisualStyleBackColor = false;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // radioButtonMP3
            // 
            this.radioButtonMP3.AutoSize = true;
            this.radioButtonMP3.Checked = true;
            this.radioButtonMP3.Location = new System.Drawing.Point(43, 21);
            this.radioButtonMP3.Name = "radioButtonMP3";
            this.radioButtonMP3.Size = new System.Drawing.Size(99, 20);
            this.radioButtonMP3.TabIndex = 5;
            this.radioButtonMP3.TabStop = true;
            this.radioButtonMP3.Text = "MP3 (Audio)";
            this.radioButtonMP3.UseVisualStyleBackColor = true;
            // 
            // radioButtonMP4
            // 
            this.radioButtonMP4.AutoSize = true;
            this.radioButtonMP4.Location = new System.Drawing.Point(148, 21);
            this.radioButtonMP4.Name = "radioButtonMP4";
            this.radioButtonMP4.Size = new System.Drawing.Size(100, 20);
            this.radioButtonMP4.TabIndex = 7;
            this.radioButtonMP4.Text = "MP4 (Video)";
            this.radioButtonMP4.UseVisualStyleBackColor = true;
            // 
            // radioButtonFlash
            // 
            this.radioButtonFlash.AutoSize = true;
            this.radioButtonFlash.Location = new System.Drawing.Point(254, 21);
            this.radioButtonFlash.Name = "radioButtonFlash";
            this.radioButtonFlash.Size = new System.Drawing.Size(94, 20);
            this.radioButtonFlash.TabIndex = 8;
            this.radioButtonFlash.Text = "FLV (Flash)";
            this.radioButtonFlash.UseVisualStyleBackColor = true;
            // 
            // radioButtonMobile
            // 
            this.radioButtonMobile.AutoSize = true;
            this.radioButtonMobile.Location = new System.Drawing.Point(354, 21);
            this.radioButtonMobile.Name = "radioButtonMobile";
            this.radioButtonMobile.Size = new System.Drawing.Size(104, 20);
            this.radioButtonMobile.TabIndex = 9;
            this.radioButtonMobile.Text = "3GP (Mobile)";
            this.radioButtonMobile.UseVisualStyleBackColor = true;
            // 
            // radioButtonWebM
            // 
            this.radioButtonWebM.AutoSize = true;
            this.radioButtonWebM.Location = new System.Drawing.Point(464, 21);
            this.radioButtonWebM.Name = "radioButtonWebM";
            this.radioButtonWebM.Size = new System.Drawing.Size(121, 20);
            this.radioButtonWebM.TabIndex = 10;
            this.radioButtonWebM.Text = "WebM (HTML5)";
            this.radioButtonWebM.UseVisualStyleBackColor = true;
            // 
            // groupBoxURL
            // 
            this.groupBoxURL.Controls.Add(this.pictureBoxURL);
            this.groupBoxURL.Controls.Add(this.textBoxURL);
            this.groupBoxURL.Controls.Add(this.buttonPaste);
            this.groupBoxURL.Location = new System.Drawing.Point(14, 12);
            this.groupBoxURL.Name = "groupBoxURL";
            this.groupBoxURL.Size = new System.Drawing.Size(594, 60);
            this.groupBoxURL.TabIndex = 14;
            this.groupBoxURL.TabStop = false;
            this.groupBoxURL.Text = "Paste the URL from Youtube";
            // 
            // groupBoxFolder
            // 
            this.groupBoxFolder.Controls.Add(this.pictureBoxFolder);
            this.groupBoxFolder.Controls.Add(this.textBoxFolder);
            this.groupBoxFolder.Controls.Add(this.buttonSelectFolder);
            this.groupBoxFolder.Controls.Add(this.buttonOpenFolder);
            this.groupBoxFolder.Location = new System.Drawing.Point(14, 78);
            this.groupBoxFolder.Name = "groupBoxFolder";
            this.groupBoxFolder.Size = new System.Drawing.Size(594, 60);
            this.groupBoxFolder.TabIndex = 15;
            this.groupBoxFolder.TabStop = false;
            this.groupBoxFolder.Text = "Select the folder where will be saved the file";
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.Controls.Add(this.radioButtonMP3);
            this.groupBoxFormat.Controls.Add(this.pictureBoxFormat);
            this.groupBoxFormat.Controls.Add(this.radioButtonMP4);
            this.groupBoxFormat.Controls.Add(this.radioButtonFlash);
            this.groupBoxFormat.Controls.Add(this.radioButtonWebM);
            this.groupBoxFormat.Controls.Add(this.radioButtonMobile);
            this.groupBoxFormat.Location = new System.Drawing.Point(14, 142);
            this.groupBoxFormat.Name = "groupBoxFormat";
            this.groupBoxFormat.Size = new System.Drawing.Size(594, 60);
            this.groupBoxFormat.TabIndex = 16;
            this.groupBoxFormat.TabStop = false;
            this.groupBoxFormat.Text = "Select the download format";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(14, 354);
            this.progressBar.MarqueeAnimationSpeed = 10;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(594, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 13;
            // 
            // linkLabelAbout
            // 
            this.linkLabelAbout.AutoSize = true;
            this.linkLabelAbout.Location = new System.Drawing.Point(206, 389);
            this.linkLabelAbout.Name = "linkLabelAbout";
            this.linkLabelAbout.Size = new System.Drawing.Size(213, 16);
            this.linkLabelAbout.TabIndex = 17;
            this.linkLabelAbout.TabStop = true;
            this.linkLabelAbout.Text = "Made in Argentina by Alex Sample";
            this.linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAbout_LinkClicked);
            // 
            // pictureBoxURL
            // 
            this.pictureBoxURL.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxURL.Image")));
            this.pictureBoxURL.Location = new System.Drawing.Point(6, 18);
            this.pictureBoxURL.Name = "pictureBoxURL";
            this.pictureBoxURL.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxURL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxURL.TabIndex = 2;
            this.pictureBoxURL.TabStop = false;
            // 
            // pictureBoxFormat
            // 
            this.pictureBoxFormat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFormat.Image")));
            this.pictureBoxFormat.Location = new System.Drawing.Point(6, 18);
            this.pictureBoxFormat.Name = "pictureBoxFormat";
            this.pictureBoxFormat.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxFormat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFormat.TabIndex = 4;
            this.pictureBoxFormat.TabStop = false;
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFolder.Image")));
            this.pictureBoxFolder.Location = new System.Drawing.Point(6, 16);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFolder.TabIndex = 11;
            this.pictureBoxFolder.TabStop = false;
            // 
            // FormMain
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(620, 415);
            this.Controls.Add(this.linkLabelAbout);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBoxFormat);
            this.Controls.Add(this.groupBoxFolder);
            this.Controls.Add(this.groupBoxURL);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.labelProgress);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speedy Tube Free 2015";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBoxURL.ResumeLayout(false);
            this.groupBoxURL.PerformLayout();
            this.groupBoxFolder.ResumeLayout(false);
            this.groupBoxFolder.PerformLayout();
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Button buttonPaste;
        private System.Windows.Forms.TextBox textBoxURL;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.RadioButton radioButtonMP3;
        private System.Windows.Forms.RadioButton radioButtonMP4;
        private System.Windows.Forms.RadioButton radioButtonFlash;
        private System.Windows.Forms.RadioButton radioButtonMobile;
        private System.Windows.Forms.RadioButton radioButtonWebM;
        private System.Windows.Forms.GroupBox groupBoxURL;
        private System.Windows.Forms.GroupBox groupBoxFolder;
        private System.Windows.Forms.GroupBox groupBoxFormat;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.LinkLabel linkLabelAbout;
        private System.Windows.Forms.PictureBox pictureBoxURL;
        private System.Windows.Forms.PictureBox pictureBoxFormat;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
    }
}
