namespace OBSARIA.XRefTool.Offline
{
    partial class DisclaimerForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDisclaimer;
        private System.Windows.Forms.Button buttonOK;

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
            this.labelDisclaimer = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDisclaimer
            // 
            this.labelDisclaimer.Location = new System.Drawing.Point(13, 13);
            this.labelDisclaimer.Name = "labelDisclaimer";
            this.labelDisclaimer.Size = new System.Drawing.Size(426, 80);
            this.labelDisclaimer.TabIndex = 0;
            this.labelDisclaimer.Text = "The cross references of this tool are given for guidance only and without warranty. Check the data sheets of both parts before you replace one part by another.";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(354, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // DisclaimerForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 142);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelDisclaimer);
            this.Name = "DisclaimerForm";
            this.Text = "X-Reference : Disclaimer";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
