namespace SelleTor
{
    partial class MAIN
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MAIN));
            this.groupBoxProfileName = new System.Windows.Forms.GroupBox();
            this.textBoxProfileName = new System.Windows.Forms.TextBox();
            this.groupBoxScaleData = new System.Windows.Forms.GroupBox();
            this.checkBoxAccept0Weight = new System.Windows.Forms.CheckBox();
            this.buttonZero = new System.Windows.Forms.Button();
            this.buttonReadWeight = new System.Windows.Forms.Button();
            this.textBoxScaleData = new System.Windows.Forms.TextBox();
            this.OPOSScale = new AxOposScale_1_6_Lib.AxOPOSScale();
            this.groupBoxControlObject = new System.Windows.Forms.GroupBox();
            this.textBoxCOVersion = new System.Windows.Forms.TextBox();
            this.labelCOVersion = new System.Windows.Forms.Label();
            this.labelCODescription = new System.Windows.Forms.Label();
            this.textBoxCODescription = new System.Windows.Forms.TextBox();
            this.groupBoxServiceObject = new System.Windows.Forms.GroupBox();
            this.textBoxSOVersion = new System.Windows.Forms.TextBox();
            this.labelSOVersion = new System.Windows.Forms.Label();
            this.labelSODescription = new System.Windows.Forms.Label();
            this.textBoxSODescription = new System.Windows.Forms.TextBox();
            this.groupBoxDeviceDescription = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.labelDeviceDescription = new System.Windows.Forms.Label();
            this.textBoxDeviceDescription = new System.Windows.Forms.TextBox();
            this.pictureBoxALNEREX = new System.Windows.Forms.PictureBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxProfileName.SuspendLayout();
            this.groupBoxScaleData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OPOSScale)).BeginInit();
            this.groupBoxControlObject.SuspendLayout();
            this.groupBoxServiceObject.SuspendLayout();
            this.groupBoxDeviceDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxALNEREX)).BeginInit();
            this.groupBoxStatus.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxProfileName
            // 
            this.groupBoxProfileName.Controls.Add(this.textBoxProfileName);
            this.groupBoxProfileName.Location = new System.Drawing.Point(362, 313);
            this.groupBoxProfileName.Name = "groupBoxProfileName";
            this.groupBoxProfileName.Size = new System.Drawing.Size(216, 83);
            this.groupBoxProfileName.TabIndex = 18;
            this.groupBoxProfileName.TabStop = false;
            this.groupBoxProfileName.Text = "Scale Profile";
            // 
            // textBoxProfileName
            // 
            this.textBoxProfileName.Location = new System.Drawing.Point(20, 32);
            this.textBoxProfileName.Name = "textBoxProfileName";
            this.textBoxProfileName.Size = new System.Drawing.Size(177, 20);
            this.textBoxProfileName.TabIndex = 1;
            // 
            // groupBoxScaleData
            // 
            this.groupBoxScaleData.Controls.Add(this.checkBoxAccept0Weight);
            this.groupBoxScaleData.Controls.Add(this.buttonZero);
            this.groupBoxScaleData.Controls.Add(this.buttonReadWeight);
            this.groupBoxScaleData.Controls.Add(this.textBoxScaleData);
            this.groupBoxScaleData.Location = new System.Drawing.Point(362, 402);
            this.groupBoxScaleData.Name = "groupBoxScaleData";
            this.groupBoxScaleData.Size = new System.Drawing.Size(216, 110);
            this.groupBoxScaleData.TabIndex = 19;
            this.groupBoxScaleData.TabStop = false;
            this.groupBoxScaleData.Text = "Scale Data";
            // 
            // checkBoxAccept0Weight
            // 
            this.checkBoxAccept0Weight.AutoSize = true;
            this.checkBoxAccept0Weight.Location = new System.Drawing.Point(20, 24);
            this.checkBoxAccept0Weight.Name = "checkBoxAccept0Weight";
            this.checkBoxAccept0Weight.Size = new System.Drawing.Size(118, 17);
            this.checkBoxAccept0Weight.TabIndex = 4;
            this.checkBoxAccept0Weight.Text = "Accept 0.00 weight";
            this.checkBoxAccept0Weight.UseVisualStyleBackColor = true;
            this.checkBoxAccept0Weight.Click += new System.EventHandler(this.checkBoxAccept0Weight_Click);
            // 
            // buttonZero
            // 
            this.buttonZero.AutoSize = true;
            this.buttonZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZero.Location = new System.Drawing.Point(20, 73);
            this.buttonZero.Name = "buttonZero";
            this.buttonZero.Size = new System.Drawing.Size(43, 23);
            this.buttonZero.TabIndex = 3;
            this.buttonZero.Text = ">0<";
            this.buttonZero.UseVisualStyleBackColor = true;
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // 
            // buttonReadWeight
            // 
            this.buttonReadWeight.AutoSize = true;
            this.buttonReadWeight.Location = new System.Drawing.Point(117, 73);
            this.buttonReadWeight.Name = "buttonReadWeight";
            this.buttonReadWeight.Size = new System.Drawing.Size(80, 23);
            this.buttonReadWeight.TabIndex = 2;
            this.buttonReadWeight.Text = "Read Weight";
            this.buttonReadWeight.UseVisualStyleBackColor = true;
            this.buttonReadWeight.Click += new System.EventHandler(this.buttonReadWeight_Click);
            // 
            // textBoxScaleData
            // 
            this.textBoxScaleData.Location = new System.Drawing.Point(20, 47);
            this.textBoxScaleData.Name = "textBoxScaleData";
            this.textBoxScaleData.Size = new System.Drawing.Size(177, 20);
            this.textBoxScaleData.TabIndex = 1;
            this.textBoxScaleData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OPOSScale
            // 
            this.OPOSScale.Enabled = true;
            this.OPOSScale.Location = new System.Drawing.Point(0, 0);
            this.OPOSScale.Name = "OPOSScale";
            this.OPOSScale.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("OPOSScale.OcxState")));
            this.OPOSScale.Size = new System.Drawing.Size(0, 0);
            this.OPOSScale.TabIndex = 20;
            // 
            // groupBoxControlObject
            // 
            this.groupBoxControlObject.Controls.Add(this.textBoxCOVersion);
            this.groupBoxControlObject.Controls.Add(this.labelCOVersion);
            this.groupBoxControlObject.Controls.Add(this.labelCODescription);
            this.groupBoxControlObject.Controls.Add(this.textBoxCODescription);
            this.groupBoxControlObject.Location = new System.Drawing.Point(40, 38);
            this.groupBoxControlObject.Name = "groupBoxControlObject";
            this.groupBoxControlObject.Size = new System.Drawing.Size(538, 80);
            this.groupBoxControlObject.TabIndex = 21;
            this.groupBoxControlObject.TabStop = false;
            this.groupBoxControlObject.Text = "Control Object";
            // 
            // textBoxCOVersion
            // 
            this.textBoxCOVersion.Location = new System.Drawing.Point(388, 40);
            this.textBoxCOVersion.Name = "textBoxCOVersion";
            this.textBoxCOVersion.Size = new System.Drawing.Size(120, 20);
            this.textBoxCOVersion.TabIndex = 5;
            // 
            // labelCOVersion
            // 
            this.labelCOVersion.AutoSize = true;
            this.labelCOVersion.Location = new System.Drawing.Point(385, 24);
            this.labelCOVersion.Name = "labelCOVersion";
            this.labelCOVersion.Size = new System.Drawing.Size(42, 13);
            this.labelCOVersion.TabIndex = 4;
            this.labelCOVersion.Text = "Version";
            // 
            // labelCODescription
            // 
            this.labelCODescription.AutoSize = true;
            this.labelCODescription.Location = new System.Drawing.Point(29, 24);
            this.labelCODescription.Name = "labelCODescription";
            this.labelCODescription.Size = new System.Drawing.Size(60, 13);
            this.labelCODescription.TabIndex = 3;
            this.labelCODescription.Text = "Description";
            // 
            // textBoxCODescription
            // 
            this.textBoxCODescription.Location = new System.Drawing.Point(32, 40);
            this.textBoxCODescription.Name = "textBoxCODescription";
            this.textBoxCODescription.Size = new System.Drawing.Size(350, 20);
            this.textBoxCODescription.TabIndex = 2;
            // 
            // groupBoxServiceObject
            // 
            this.groupBoxServiceObject.Controls.Add(this.textBoxSOVersion);
            this.groupBoxServiceObject.Controls.Add(this.labelSOVersion);
            this.groupBoxServiceObject.Controls.Add(this.labelSODescription);
            this.groupBoxServiceObject.Controls.Add(this.textBoxSODescription);
            this.groupBoxServiceObject.Location = new System.Drawing.Point(40, 124);
            this.groupBoxServiceObject.Name = "groupBoxServiceObject";
            this.groupBoxServiceObject.Size = new System.Drawing.Size(538, 80);
            this.groupBoxServiceObject.TabIndex = 22;
            this.groupBoxServiceObject.TabStop = false;
            this.groupBoxServiceObject.Text = "Service Object";
            // 
            // textBoxSOVersion
            // 
            this.textBoxSOVersion.Location = new System.Drawing.Point(388, 40);
            this.textBoxSOVersion.Name = "textBoxSOVersion";
            this.textBoxSOVersion.Size = new System.Drawing.Size(120, 20);
            this.textBoxSOVersion.TabIndex = 5;
            // 
            // labelSOVersion
            // 
            this.labelSOVersion.AutoSize = true;
            this.labelSOVersion.Location = new System.Drawing.Point(385, 24);
            this.labelSOVersion.Name = "labelSOVersion";
            this.labelSOVersion.Size = new System.Drawing.Size(42, 13);
            this.labelSOVersion.TabIndex = 4;
            this.labelSOVersion.Text = "Version";
            // 
            // labelSODescription
            // 
            this.labelSODescription.AutoSize = true;
            this.labelSODescription.Location = new System.Drawing.Point(29, 24);
            this.labelSODescription.Name = "labelSODescription";
            this.labelSODescription.Size = new System.Drawing.Size(60, 13);
            this.labelSODescription.TabIndex = 3;
            this.labelSODescription.Text = "Description";
            // 
            // textBoxSODescription
            // 
            this.textBoxSODescription.Location = new System.Drawing.Point(32, 40);
            this.textBoxSODescription.Name = "textBoxSODescription";
            this.textBoxSODescription.Size = new System.Drawing.Size(350, 20);
            this.textBoxSODescription.TabIndex = 2;
            // 
            // groupBoxDeviceDescription
            // 
            this.groupBoxDeviceDescription.Controls.Add(this.textBoxDeviceName);
            this.groupBoxDeviceDescription.Controls.Add(this.labelDeviceName);
            this.groupBoxDeviceDescription.Controls.Add(this.labelDeviceDescription);
            this.groupBoxDeviceDescription.Controls.Add(this.textBoxDeviceDescription);
            this.groupBoxDeviceDescription.Location = new System.Drawing.Point(40, 210);
            this.groupBoxDeviceDescription.Name = "groupBoxDeviceDescription";
            this.groupBoxDeviceDescription.Size = new System.Drawing.Size(538, 80);
            this.groupBoxDeviceDescription.TabIndex = 23;
            this.groupBoxDeviceDescription.TabStop = false;
            this.groupBoxDeviceDescription.Text = "Device";
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Location = new System.Drawing.Point(388, 40);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(120, 20);
            this.textBoxDeviceName.TabIndex = 5;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Location = new System.Drawing.Point(385, 24);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(35, 13);
            this.labelDeviceName.TabIndex = 4;
            this.labelDeviceName.Text = "Name";
            // 
            // labelDeviceDescription
            // 
            this.labelDeviceDescription.AutoSize = true;
            this.labelDeviceDescription.Location = new System.Drawing.Point(29, 24);
            this.labelDeviceDescription.Name = "labelDeviceDescription";
            this.labelDeviceDescription.Size = new System.Drawing.Size(60, 13);
            this.labelDeviceDescription.TabIndex = 3;
            this.labelDeviceDescription.Text = "Description";
            // 
            // textBoxDeviceDescription
            // 
            this.textBoxDeviceDescription.Location = new System.Drawing.Point(32, 40);
            this.textBoxDeviceDescription.Name = "textBoxDeviceDescription";
            this.textBoxDeviceDescription.Size = new System.Drawing.Size(350, 20);
            this.textBoxDeviceDescription.TabIndex = 2;
            // 
            // pictureBoxALNEREX
            // 
            this.pictureBoxALNEREX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxALNEREX.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxALNEREX.Image")));
            this.pictureBoxALNEREX.Location = new System.Drawing.Point(382, 529);
            this.pictureBoxALNEREX.Name = "pictureBoxALNEREX";
            this.pictureBoxALNEREX.Size = new System.Drawing.Size(192, 38);
            this.pictureBoxALNEREX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxALNEREX.TabIndex = 24;
            this.pictureBoxALNEREX.TabStop = false;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.buttonClear);
            this.groupBoxStatus.Controls.Add(this.textBoxStatus);
            this.groupBoxStatus.Location = new System.Drawing.Point(40, 313);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(316, 199);
            this.groupBoxStatus.TabIndex = 25;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(214, 162);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxStatus.Location = new System.Drawing.Point(32, 32);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(257, 124);
            this.textBoxStatus.TabIndex = 0;
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(121, 529);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 26;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(40, 529);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 27;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(621, 24);
            this.menuStrip1.TabIndex = 28;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aboutToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 579);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.pictureBoxALNEREX);
            this.Controls.Add(this.groupBoxDeviceDescription);
            this.Controls.Add(this.groupBoxServiceObject);
            this.Controls.Add(this.groupBoxControlObject);
            this.Controls.Add(this.OPOSScale);
            this.Controls.Add(this.groupBoxScaleData);
            this.Controls.Add(this.groupBoxProfileName);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MAIN";
            this.Text = "MiriLin Test";
            this.Load += new System.EventHandler(this.MAIN_Load);
            this.groupBoxProfileName.ResumeLayout(false);
            this.groupBoxProfileName.PerformLayout();
            this.groupBoxScaleData.ResumeLayout(false);
            this.groupBoxScaleData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OPOSScale)).EndInit();
            this.groupBoxControlObject.ResumeLayout(false);
            this.groupBoxControlObject.PerformLayout();
            this.groupBoxServiceObject.ResumeLayout(false);
            this.groupBoxServiceObject.PerformLayout();
            this.groupBoxDeviceDescription.ResumeLayout(false);
            this.groupBoxDeviceDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxALNEREX)).EndInit();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxProfileName;
        private System.Windows.Forms.TextBox textBoxProfileName;
        private System.Windows.Forms.GroupBox groupBoxScaleData;
        private System.Windows.Forms.TextBox textBoxScaleData;
        private System.Windows.Forms.Button buttonReadWeight;
        private AxOposScale_1_6_Lib.AxOPOSScale OPOSScale;
        private System.Windows.Forms.GroupBox groupBoxControlObject;
        private System.Windows.Forms.TextBox textBoxCODescription;
        private System.Windows.Forms.Label labelCODescription;
        private System.Windows.Forms.TextBox textBoxCOVersion;
        private System.Windows.Forms.Label labelCOVersion;
        private System.Windows.Forms.GroupBox groupBoxServiceObject;
        private System.Windows.Forms.TextBox textBoxSOVersion;
        private System.Windows.Forms.Label labelSOVersion;
        private System.Windows.Forms.Label labelSODescription;
        private System.Windows.Forms.TextBox textBoxSODescription;
        private System.Windows.Forms.GroupBox groupBoxDeviceDescription;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.Label labelDeviceDescription;
        private System.Windows.Forms.TextBox textBoxDeviceDescription;
        private System.Windows.Forms.PictureBox pictureBoxALNEREX;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonZero;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.CheckBox checkBoxAccept0Weight;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
