namespace RegHMITalk
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkRegSrv32 = new System.Windows.Forms.CheckBox();
            this.chkRegSrv64 = new System.Windows.Forms.CheckBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.tbLogger = new System.Windows.Forms.RichTextBox();
            this.chkCopyOcxs = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(12, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 35);
            this.label2.TabIndex = 2;
            this.label2.Text = "IMPORTANT: This utility must be run \"As Administrator\" when the option is availab" +
    "le.";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(472, 418);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(93, 32);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkRegSrv32
            // 
            this.chkRegSrv32.AutoSize = true;
            this.chkRegSrv32.Checked = true;
            this.chkRegSrv32.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegSrv32.Location = new System.Drawing.Point(15, 12);
            this.chkRegSrv32.Name = "chkRegSrv32";
            this.chkRegSrv32.Size = new System.Drawing.Size(203, 19);
            this.chkRegSrv32.TabIndex = 5;
            this.chkRegSrv32.Text = "Register 32-bit HMITalk Controls";
            this.chkRegSrv32.UseVisualStyleBackColor = true;
            this.chkRegSrv32.CheckedChanged += new System.EventHandler(this.chkRegSrv32_CheckedChanged);
            // 
            // chkRegSrv64
            // 
            this.chkRegSrv64.AutoSize = true;
            this.chkRegSrv64.Enabled = false;
            this.chkRegSrv64.Location = new System.Drawing.Point(15, 37);
            this.chkRegSrv64.Name = "chkRegSrv64";
            this.chkRegSrv64.Size = new System.Drawing.Size(203, 19);
            this.chkRegSrv64.TabIndex = 6;
            this.chkRegSrv64.Text = "Register 64-bit HMITalk Controls";
            this.chkRegSrv64.UseVisualStyleBackColor = true;
            this.chkRegSrv64.CheckedChanged += new System.EventHandler(this.chkRegSrv64_CheckedChanged);
            // 
            // btnRegister
            // 
            this.btnRegister.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.Location = new System.Drawing.Point(365, 17);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(200, 33);
            this.btnRegister.TabIndex = 7;
            this.btnRegister.Text = "Register HMITalk OCX";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // tbLogger
            // 
            this.tbLogger.Location = new System.Drawing.Point(15, 98);
            this.tbLogger.Name = "tbLogger";
            this.tbLogger.Size = new System.Drawing.Size(550, 303);
            this.tbLogger.TabIndex = 10;
            this.tbLogger.Text = "";
            // 
            // chkCopyOcxs
            // 
            this.chkCopyOcxs.AutoSize = true;
            this.chkCopyOcxs.Checked = true;
            this.chkCopyOcxs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCopyOcxs.Location = new System.Drawing.Point(15, 62);
            this.chkCopyOcxs.Name = "chkCopyOcxs";
            this.chkCopyOcxs.Size = new System.Drawing.Size(199, 19);
            this.chkCopyOcxs.TabIndex = 11;
            this.chkCopyOcxs.Text = "Copy OCX files to System folder";
            this.chkCopyOcxs.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 461);
            this.Controls.Add(this.chkCopyOcxs);
            this.Controls.Add(this.tbLogger);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.chkRegSrv64);
            this.Controls.Add(this.chkRegSrv32);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(446, 244);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HMITalk/LineChart OCX registration";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkRegSrv32;
        private System.Windows.Forms.CheckBox chkRegSrv64;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.RichTextBox tbLogger;
        private System.Windows.Forms.CheckBox chkCopyOcxs;
    }
}
