namespace MultimediaUpdater
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlStage1;
        private System.Windows.Forms.Panel pnlStage2;
        private System.Windows.Forms.Panel pnlStage3;
        private System.Windows.Forms.Panel pnlStage0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancelStage1;
        private System.Windows.Forms.Button btnOKStage1;
        private System.Windows.Forms.Button btnOKStage2;
        private System.Windows.Forms.Button btnBackStage2;
        private System.Windows.Forms.Button btnOKStage3;
        private System.Windows.Forms.Button btnCancelStage0;
        private System.Windows.Forms.Button btnOKStage0;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox cbLaunch;
        private System.Windows.Forms.Panel pnlStageEULA;
        private System.Windows.Forms.Button btnCancelStageEULA;
        private System.Windows.Forms.Button btnOKStageEULA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtbEULA;
        private System.Windows.Forms.RadioButton rdbNotAccept;
        private System.Windows.Forms.RadioButton rdbAccept;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pnlStage1 = new System.Windows.Forms.Panel();
            this.btnCancelStage1 = new System.Windows.Forms.Button();
            this.btnOKStage1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlStage2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnBackStage2 = new System.Windows.Forms.Button();
            this.btnOKStage2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlStage3 = new System.Windows.Forms.Panel();
            this.cbLaunch = new System.Windows.Forms.CheckBox();
            this.btnOKStage3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlStage0 = new System.Windows.Forms.Panel();
            this.btnCancelStage0 = new System.Windows.Forms.Button();
            this.btnOKStage0 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlStageEULA = new System.Windows.Forms.Panel();
            this.rdbNotAccept = new System.Windows.Forms.RadioButton();
            this.rdbAccept = new System.Windows.Forms.RadioButton();
            this.rtbEULA = new System.Windows.Forms.RichTextBox();
            this.btnCancelStageEULA = new System.Windows.Forms.Button();
            this.btnOKStageEULA = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlStage1.SuspendLayout();
            this.pnlStage2.SuspendLayout();
            this.pnlStage3.SuspendLayout();
            this.pnlStage0.SuspendLayout();
            this.pnlStageEULA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStage1
            // 
            this.pnlStage1.BackColor = System.Drawing.Color.White;
            this.pnlStage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStage1.BackgroundImage")));
            this.pnlStage1.Controls.Add(this.btnCancelStage1);
            this.pnlStage1.Controls.Add(this.btnOKStage1);
            this.pnlStage1.Controls.Add(this.label2);
            this.pnlStage1.Location = new System.Drawing.Point(1010, 2);
            this.pnlStage1.Name = "pnlStage1";
            this.pnlStage1.Size = new System.Drawing.Size(500, 316);
            this.pnlStage1.TabIndex = 1;
            // 
            // btnCancelStage1
            // 
            this.btnCancelStage1.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelStage1.Location = new System.Drawing.Point(333, 261);
            this.btnCancelStage1.Name = "btnCancelStage1";
            this.btnCancelStage1.Size = new System.Drawing.Size(75, 23);
            this.btnCancelStage1.TabIndex = 8;
            this.btnCancelStage1.Text = "Cancel";
            this.btnCancelStage1.UseVisualStyleBackColor = false;
            this.btnCancelStage1.Click += new System.EventHandler(this.btnCancelStage1_Click);
            // 
            // btnOKStage1
            // 
            this.btnOKStage1.BackColor = System.Drawing.SystemColors.Control;
            this.btnOKStage1.Location = new System.Drawing.Point(242, 261);
            this.btnOKStage1.Name = "btnOKStage1";
            this.btnOKStage1.Size = new System.Drawing.Size(75, 23);
            this.btnOKStage1.TabIndex = 7;
            this.btnOKStage1.Text = "OK";
            this.btnOKStage1.UseVisualStyleBackColor = false;
            this.btnOKStage1.Click += new System.EventHandler(this.btnOKStage1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(174, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 95);
            this.label2.TabIndex = 6;
            this.label2.Text = "We are about to close your Weltafen Digital Book.\r\nClick \'OK\' to continue, or \'" +
                "Cancel\' to exit. ";
            // 
            // pnlStage2
            // 
            this.pnlStage2.BackColor = System.Drawing.Color.White;
            this.pnlStage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStage2.BackgroundImage")));
            this.pnlStage2.Controls.Add(this.progressBar1);
            this.pnlStage2.Controls.Add(this.btnBackStage2);
            this.pnlStage2.Controls.Add(this.btnOKStage2);
            this.pnlStage2.Controls.Add(this.label3);
            this.pnlStage2.Location = new System.Drawing.Point(0, 327);
            this.pnlStage2.Name = "pnlStage2";
            this.pnlStage2.Size = new System.Drawing.Size(500, 316);
            this.pnlStage2.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBar1.Location = new System.Drawing.Point(194, 199);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(274, 23);
            this.progressBar1.TabIndex = 10;
            // 
            // btnBackStage2
            // 
            this.btnBackStage2.BackColor = System.Drawing.SystemColors.Control;
            this.btnBackStage2.Location = new System.Drawing.Point(333, 261);
            this.btnBackStage2.Name = "btnBackStage2";
            this.btnBackStage2.Size = new System.Drawing.Size(75, 23);
            this.btnBackStage2.TabIndex = 9;
            this.btnBackStage2.Text = "Back";
            this.btnBackStage2.UseVisualStyleBackColor = false;
            this.btnBackStage2.Click += new System.EventHandler(this.btnBackStage2_Click);
            // 
            // btnOKStage2
            // 
            this.btnOKStage2.BackColor = System.Drawing.SystemColors.Control;
            this.btnOKStage2.Location = new System.Drawing.Point(242, 261);
            this.btnOKStage2.Name = "btnOKStage2";
            this.btnOKStage2.Size = new System.Drawing.Size(75, 23);
            this.btnOKStage2.TabIndex = 7;
            this.btnOKStage2.Text = "OK";
            this.btnOKStage2.UseVisualStyleBackColor = false;
            this.btnOKStage2.Click += new System.EventHandler(this.btnOKStage2_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(174, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(310, 83);
            this.label3.TabIndex = 6;
            this.label3.Text = "We are about to copy updated files to your Weltafen Digital Book.\r\nClick \'OK\' t" +
                "o continue, or \'Back\' to return to the previous step. ";
            // 
            // pnlStage3
            // 
            this.pnlStage3.BackColor = System.Drawing.Color.White;
            this.pnlStage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStage3.BackgroundImage")));
            this.pnlStage3.Controls.Add(this.cbLaunch);
            this.pnlStage3.Controls.Add(this.btnOKStage3);
            this.pnlStage3.Controls.Add(this.label5);
            this.pnlStage3.Location = new System.Drawing.Point(506, 327);
            this.pnlStage3.Name = "pnlStage3";
            this.pnlStage3.Size = new System.Drawing.Size(500, 316);
            this.pnlStage3.TabIndex = 3;
            // 
            // cbLaunch
            // 
            this.cbLaunch.AutoSize = true;
            this.cbLaunch.Checked = true;
            this.cbLaunch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLaunch.Location = new System.Drawing.Point(203, 204);
            this.cbLaunch.Name = "cbLaunch";
            this.cbLaunch.Size = new System.Drawing.Size(144, 17);
            this.cbLaunch.TabIndex = 9;
            this.cbLaunch.Text = "Launch Weltafen Digital";
            this.cbLaunch.UseVisualStyleBackColor = true;
            // 
            // btnOKStage3
            // 
            this.btnOKStage3.BackColor = System.Drawing.SystemColors.Control;
            this.btnOKStage3.Location = new System.Drawing.Point(287, 261);
            this.btnOKStage3.Name = "btnOKStage3";
            this.btnOKStage3.Size = new System.Drawing.Size(75, 23);
            this.btnOKStage3.TabIndex = 8;
            this.btnOKStage3.Text = "OK";
            this.btnOKStage3.UseVisualStyleBackColor = false;
            this.btnOKStage3.Click += new System.EventHandler(this.btnOKStage3_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(174, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(279, 46);
            this.label5.TabIndex = 6;
            this.label5.Text = "Your Weltafen Digital Book has been successfully updated.";
            // 
            // pnlStage0
            // 
            this.pnlStage0.BackColor = System.Drawing.Color.White;
            this.pnlStage0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStage0.BackgroundImage")));
            this.pnlStage0.Controls.Add(this.btnCancelStage0);
            this.pnlStage0.Controls.Add(this.btnOKStage0);
            this.pnlStage0.Controls.Add(this.label4);
            this.pnlStage0.Location = new System.Drawing.Point(0, 2);
            this.pnlStage0.Name = "pnlStage0";
            this.pnlStage0.Size = new System.Drawing.Size(500, 316);
            this.pnlStage0.TabIndex = 4;
            // 
            // btnCancelStage0
            // 
            this.btnCancelStage0.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelStage0.Location = new System.Drawing.Point(333, 261);
            this.btnCancelStage0.Name = "btnCancelStage0";
            this.btnCancelStage0.Size = new System.Drawing.Size(75, 23);
            this.btnCancelStage0.TabIndex = 10;
            this.btnCancelStage0.Text = "Cancel";
            this.btnCancelStage0.UseVisualStyleBackColor = false;
            this.btnCancelStage0.Click += new System.EventHandler(this.btnCancelStage0_Click);
            // 
            // btnOKStage0
            // 
            this.btnOKStage0.BackColor = System.Drawing.SystemColors.Control;
            this.btnOKStage0.Location = new System.Drawing.Point(242, 261);
            this.btnOKStage0.Name = "btnOKStage0";
            this.btnOKStage0.Size = new System.Drawing.Size(75, 23);
            this.btnOKStage0.TabIndex = 9;
            this.btnOKStage0.Text = "OK";
            this.btnOKStage0.UseVisualStyleBackColor = false;
            this.btnOKStage0.Click += new System.EventHandler(this.btnOKStage0_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(174, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(310, 116);
            this.label4.TabIndex = 6;
            this.label4.Text = "Welcome to the Weltafen Digital Updater.\r\nTo update your book files, please fol" +
                "low the steps below.\r\nClick \'OK\' to continue, or \'Cancel\' to exit. ";
            // 
            // pnlStageEULA
            // 
            this.pnlStageEULA.BackColor = System.Drawing.Color.White;
            this.pnlStageEULA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStageEULA.BackgroundImage")));
            this.pnlStageEULA.Controls.Add(this.rdbNotAccept);
            this.pnlStageEULA.Controls.Add(this.rdbAccept);
            this.pnlStageEULA.Controls.Add(this.rtbEULA);
            this.pnlStageEULA.Controls.Add(this.btnCancelStageEULA);
            this.pnlStageEULA.Controls.Add(this.btnOKStageEULA);
            this.pnlStageEULA.Controls.Add(this.label1);
            this.pnlStageEULA.Location = new System.Drawing.Point(506, 2);
            this.pnlStageEULA.Name = "pnlStageEULA";
            this.pnlStageEULA.Size = new System.Drawing.Size(500, 316);
            this.pnlStageEULA.TabIndex = 5;
            // 
            // rdbNotAccept
            // 
            this.rdbNotAccept.AutoSize = true;
            this.rdbNotAccept.Location = new System.Drawing.Point(177, 232);
            this.rdbNotAccept.Name = "rdbNotAccept";
            this.rdbNotAccept.Size = new System.Drawing.Size(269, 17);
            this.rdbNotAccept.TabIndex = 11;
            this.rdbNotAccept.TabStop = true;
            this.rdbNotAccept.Text = "I do not accept the terms in the License Agreement.";
            this.rdbNotAccept.UseVisualStyleBackColor = true;
            this.rdbNotAccept.CheckedChanged += new System.EventHandler(this.rdbNotAccept_CheckedChanged);
            // 
            // rdbAccept
            // 
            this.rdbAccept.AutoSize = true;
            this.rdbAccept.Location = new System.Drawing.Point(177, 209);
            this.rdbAccept.Name = "rdbAccept";
            this.rdbAccept.Size = new System.Drawing.Size(236, 17);
            this.rdbAccept.TabIndex = 10;
            this.rdbAccept.TabStop = true;
            this.rdbAccept.Text = "I accept the terms in the License Agreement.";
            this.rdbAccept.UseVisualStyleBackColor = true;
            this.rdbAccept.CheckedChanged += new System.EventHandler(this.rdbAccept_CheckedChanged);
            // 
            // rtbEULA
            // 
            this.rtbEULA.Location = new System.Drawing.Point(177, 56);
            this.rtbEULA.Name = "rtbEULA";
            this.rtbEULA.ReadOnly = true;
            this.rtbEULA.Size = new System.Drawing.Size(307, 147);
            this.rtbEULA.TabIndex = 9;
            this.rtbEULA.Text = "";
            // 
            // btnCancelStageEULA
            // 
            this.btnCancelStageEULA.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelStageEULA.Location = new System.Drawing.Point(333, 261);
            this.btnCancelStageEULA.Name = "btnCancelStageEULA";
            this.btnCancelStageEULA.Size = new System.Drawing.Size(75, 23);
            this.btnCancelStageEULA.TabIndex = 8;
            this.btnCancelStageEULA.Text = "Cancel";
            this.btnCancelStageEULA.UseVisualStyleBackColor = false;
            this.btnCancelStageEULA.Click += new System.EventHandler(this.btnCancelStageEULA_Click);
            // 
            // btnOKStageEULA
            // 
            this.btnOKStageEULA.BackColor = System.Drawing.SystemColors.Control;
            this.btnOKStageEULA.Location = new System.Drawing.Point(242, 261);
            this.btnOKStageEULA.Name = "btnOKStageEULA";
            this.btnOKStageEULA.Size = new System.Drawing.Size(75, 23);
            this.btnOKStageEULA.TabIndex = 7;
            this.btnOKStageEULA.Text = "OK";
            this.btnOKStageEULA.UseVisualStyleBackColor = false;
            this.btnOKStageEULA.Click += new System.EventHandler(this.btnOKStageEULA_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(174, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 48);
            this.label1.TabIndex = 6;
            this.label1.Text = "End-User License Agreement\r\nPlease read the following license agreement carefully" +
                "";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1512, 649);
            this.Controls.Add(this.pnlStageEULA);
            this.Controls.Add(this.pnlStage0);
            this.Controls.Add(this.pnlStage3);
            this.Controls.Add(this.pnlStage2);
            this.Controls.Add(this.pnlStage1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Weltafen Digital Updater";
            this.pnlStage1.ResumeLayout(false);
            this.pnlStage2.ResumeLayout(false);
            this.pnlStage3.ResumeLayout(false);
            this.pnlStage3.PerformLayout();
            this.pnlStage0.ResumeLayout(false);
            this.pnlStageEULA.ResumeLayout(false);
            this.pnlStageEULA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
