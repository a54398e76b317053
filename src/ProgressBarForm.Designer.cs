namespace OBSARIA.XRefTool.Offline
{
    partial class ProgressBarForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar DownloadProgressBar;
        private System.Windows.Forms.Button CancelBTN;
        private System.Windows.Forms.Label percentLBL;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DownloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.CancelBTN = new System.Windows.Forms.Button();
            this.percentLBL = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DownloadProgressBar
            // 
            this.DownloadProgressBar.Location = new System.Drawing.Point(13, 13);
            this.DownloadProgressBar.Name = "DownloadProgressBar";
            this.DownloadProgressBar.Size = new System.Drawing.Size(335, 30);
            this.DownloadProgressBar.TabIndex = 0;
            // 
            // CancelBTN
            // 
            this.CancelBTN.Location = new System.Drawing.Point(354, 13);
            this.CancelBTN.Name = "CancelBTN";
            this.CancelBTN.Size = new System.Drawing.Size(85, 30);
            this.CancelBTN.TabIndex = 1;
            this.CancelBTN.Text = "Cancel";
            this.CancelBTN.UseVisualStyleBackColor = true;
            this.CancelBTN.Click += new System.EventHandler(this.CancelBTN_Click);
            // 
            // percentLBL
            // 
            this.percentLBL.AutoSize = true;
            this.percentLBL.BackColor = System.Drawing.SystemColors.Control;
            this.percentLBL.Location = new System.Drawing.Point(87, 22);
            this.percentLBL.Name = "percentLBL";
            this.percentLBL.Size = new System.Drawing.Size(182, 13);
            this.percentLBL.TabIndex = 3;
            this.percentLBL.Text = "Please wait download starting soon...";
            // 
            // ProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 65);
            this.Controls.Add(this.percentLBL);
            this.Controls.Add(this.CancelBTN);
            this.Controls.Add(this.DownloadProgressBar);
            this.Name = "ProgressBarForm";
            this.Text = "X-Reference : Download Progressbar";
            this.Load += new System.EventHandler(this.ProgressBarForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressBarForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
