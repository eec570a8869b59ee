namespace DalvoLio
{
    partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2014;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2017;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2015;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2018;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2016;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.ToolTip toolTip2014;
        private System.Windows.Forms.ToolTip toolTip2015;
        private System.Windows.Forms.ToolTip toolTip2016;
        private System.Windows.Forms.ToolTip toolTip2017;
        private System.Windows.Forms.ToolTip toolTip2018;
        private System.Windows.Forms.ToolTip toolTipLanguage;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.ToolTip toolTipClose;
        private System.Windows.Forms.ToolTip toolTipHelp;
        private System.Windows.Forms.ToolTip toolTip2019;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2019;
        private System.Windows.Forms.PictureBox pictureBox3DSMax2020;
        private System.Windows.Forms.ToolTip toolTip2020;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.pictureBox3DSMax2014 = new System.Windows.Forms.PictureBox();
            this.pictureBox3DSMax2017 = new System.Windows.Forms.PictureBox();
            this.pictureBox3DSMax2015 = new System.Windows.Forms.PictureBox();
            this.pictureBox3DSMax2018 = new System.Windows.Forms.PictureBox();
            this.pictureBox3DSMax2016 = new System.Windows.Forms.PictureBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.toolTip2014 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2015 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2016 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2017 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2018 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipLanguage = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.toolTipClose = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2019 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox3DSMax2019 = new System.Windows.Forms.PictureBox();
            this.pictureBox3DSMax2020 = new System.Windows.Forms.PictureBox();
            this.toolTip2020 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2014)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2017)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2015)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2018)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2016)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2019)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2020)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox3DSMax2014
            // 
            this.pictureBox3DSMax2014.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2014.Image")));
            this.pictureBox3DSMax2014.Location = new System.Drawing.Point(74, 166);
            this.pictureBox3DSMax2014.Name = "pictureBox3DSMax2014";
            this.pictureBox3DSMax2014.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2014.TabIndex = 0;
            this.pictureBox3DSMax2014.TabStop = false;
            this.pictureBox3DSMax2014.Click += new System.EventHandler(this.PictureBox3DSMax2014_Click);
            this.pictureBox3DSMax2014.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2014_MouseEnter);
            this.pictureBox3DSMax2014.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2014_MouseLeave);
            // 
            // pictureBox3DSMax2017
            // 
            this.pictureBox3DSMax2017.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2017.Image")));
            this.pictureBox3DSMax2017.Location = new System.Drawing.Point(478, 166);
            this.pictureBox3DSMax2017.Name = "pictureBox3DSMax2017";
            this.pictureBox3DSMax2017.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2017.TabIndex = 1;
            this.pictureBox3DSMax2017.TabStop = false;
            this.pictureBox3DSMax2017.Click += new System.EventHandler(this.PictureBox3DSMax2017_Click);
            this.pictureBox3DSMax2017.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2017_MouseEnter);
            this.pictureBox3DSMax2017.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2017_MouseLeave);
            // 
            // pictureBox3DSMax2015
            // 
            this.pictureBox3DSMax2015.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2015.Image")));
            this.pictureBox3DSMax2015.Location = new System.Drawing.Point(209, 166);
            this.pictureBox3DSMax2015.Name = "pictureBox3DSMax2015";
            this.pictureBox3DSMax2015.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2015.TabIndex = 2;
            this.pictureBox3DSMax2015.TabStop = false;
            this.pictureBox3DSMax2015.Click += new System.EventHandler(this.PictureBox3DSMax2015_Click);
            this.pictureBox3DSMax2015.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2015_MouseEnter);
            this.pictureBox3DSMax2015.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2015_MouseLeave);
            // 
            // pictureBox3DSMax2018
            // 
            this.pictureBox3DSMax2018.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2018.Image")));
            this.pictureBox3DSMax2018.Location = new System.Drawing.Point(74, 309);
            this.pictureBox3DSMax2018.Name = "pictureBox3DSMax2018";
            this.pictureBox3DSMax2018.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2018.TabIndex = 3;
            this.pictureBox3DSMax2018.TabStop = false;
            this.pictureBox3DSMax2018.Click += new System.EventHandler(this.PictureBox3DSMax2018_Click);
            this.pictureBox3DSMax2018.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2018_MouseEnter);
            this.pictureBox3DSMax2018.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2018_MouseLeave);
            // 
            // pictureBox3DSMax2016
            // 
            this.pictureBox3DSMax2016.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2016.Image")));
            this.pictureBox3DSMax2016.Location = new System.Drawing.Point(343, 166);
            this.pictureBox3DSMax2016.Name = "pictureBox3DSMax2016";
            this.pictureBox3DSMax2016.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2016.TabIndex = 4;
            this.pictureBox3DSMax2016.TabStop = false;
            this.pictureBox3DSMax2016.Click += new System.EventHandler(this.PictureBox3DSMax2016_Click);
            this.pictureBox3DSMax2016.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2016_MouseEnter);
            this.pictureBox3DSMax2016.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2016_MouseLeave);
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(398, 60);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(158, 26);
            this.comboBoxLanguage.TabIndex = 5;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLanguage_SelectedIndexChanged);
            // 
            // toolTipLanguage
            // 
            this.toolTipLanguage.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTipLanguage_Popup);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxClose.Image")));
            this.pictureBoxClose.Location = new System.Drawing.Point(556, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(44, 28);
            this.pictureBoxClose.TabIndex = 6;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.PictureBoxClose_Click);
            this.pictureBoxClose.MouseEnter += new System.EventHandler(this.PictureBoxClose_MouseEnter);
            this.pictureBoxClose.MouseLeave += new System.EventHandler(this.PictureBoxClose_MouseLeave);
            // 
            // pictureBoxHelp
            // 
            this.pictureBoxHelp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHelp.Image")));
            this.pictureBoxHelp.Location = new System.Drawing.Point(512, 0);
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.Size = new System.Drawing.Size(44, 28);
            this.pictureBoxHelp.TabIndex = 7;
            this.pictureBoxHelp.TabStop = false;
            this.pictureBoxHelp.Click += new System.EventHandler(this.PictureBoxHelp_Click);
            this.pictureBoxHelp.MouseEnter += new System.EventHandler(this.PictureBoxHelp_MouseEnter);
            this.pictureBoxHelp.MouseLeave += new System.EventHandler(this.PictureBoxHelp_MouseLeave);
            // 
            // pictureBox3DSMax2019
            // 
            this.pictureBox3DSMax2019.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3DSMax2019.Image")));
            this.pictureBox3DSMax2019.Location = new System.Drawing.Point(209, 309);
            this.pictureBox3DSMax2019.Name = "pictureBox3DSMax2019";
            this.pictureBox3DSMax2019.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2019.TabIndex = 8;
            this.pictureBox3DSMax2019.TabStop = false;
            this.pictureBox3DSMax2019.Click += new System.EventHandler(this.PictureBox3DSMax2019_Click);
            this.pictureBox3DSMax2019.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2019_MouseEnter);
            this.pictureBox3DSMax2019.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2019_MouseLeave);
            // 
            // pictureBox3DSMax2020
            // 
            this.pictureBox3DSMax2020.Image = global::DalvoLio.Properties.Resources._2020d;
            this.pictureBox3DSMax2020.Location = new System.Drawing.Point(343, 309);
            this.pictureBox3DSMax2020.Name = "pictureBox3DSMax2020";
            this.pictureBox3DSMax2020.Size = new System.Drawing.Size(90, 114);
            this.pictureBox3DSMax2020.TabIndex = 9;
            this.pictureBox3DSMax2020.TabStop = false;
            this.pictureBox3DSMax2020.Click += new System.EventHandler(this.PictureBox3DSMax2020_Click);
            this.pictureBox3DSMax2020.MouseEnter += new System.EventHandler(this.PictureBox3DSMax2020_MouseEnter);
            this.pictureBox3DSMax2020.MouseLeave += new System.EventHandler(this.PictureBox3DSMax2020_MouseLeave);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DalvoLio.Properties.Resources.background_vie;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.pictureBox3DSMax2020);
            this.Controls.Add(this.pictureBox3DSMax2019);
            this.Controls.Add(this.pictureBoxHelp);
            this.Controls.Add(this.pictureBoxClose);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.pictureBox3DSMax2016);
            this.Controls.Add(this.pictureBox3DSMax2018);
            this.Controls.Add(this.pictureBox3DSMax2015);
            this.Controls.Add(this.pictureBox3DSMax2017);
            this.Controls.Add(this.pictureBox3DSMax2014);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(600, 450);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "H3DSTool Plugin Installer";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainWindow_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2014)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2017)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2015)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2018)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2016)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2019)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3DSMax2020)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
