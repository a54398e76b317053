namespace OBSARIA.XRefTool.Offline
{
    partial class OBSARIACrossDetailsPanel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelOBSARIADetails;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Label labelRemarksText;
        private System.Windows.Forms.Label labelQoC;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.Label labelQoCText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelOBSARIADetails = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.labelRemarksText = new System.Windows.Forms.Label();
            this.labelQoC = new System.Windows.Forms.Label();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.labelQoCText = new System.Windows.Forms.Label();
            this.panelOBSARIADetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOBSARIADetails
            // 
            this.panelOBSARIADetails.Controls.Add(this.listView);
            this.panelOBSARIADetails.Controls.Add(this.labelRemarksText);
            this.panelOBSARIADetails.Controls.Add(this.labelQoC);
            this.panelOBSARIADetails.Controls.Add(this.labelRemarks);
            this.panelOBSARIADetails.Controls.Add(this.labelQoCText);
            this.panelOBSARIADetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOBSARIADetails.Location = new System.Drawing.Point(0, 0);
            this.panelOBSARIADetails.Name = "panelOBSARIADetails";
            this.panelOBSARIADetails.Size = new System.Drawing.Size(501, 66);
            this.panelOBSARIADetails.TabIndex = 4;
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(501, 45);
            this.listView.TabIndex = 22;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ItemActivate += new System.EventHandler(this.listView_ItemActivate);
            // 
            // labelRemarksText
            // 
            this.labelRemarksText.AutoSize = true;
            this.labelRemarksText.Location = new System.Drawing.Point(231, 47);
            this.labelRemarksText.Name = "labelRemarksText";
            this.labelRemarksText.Size = new System.Drawing.Size(0, 13);
            this.labelRemarksText.TabIndex = 7;
            // 
            // labelQoC
            // 
            this.labelQoC.AutoSize = true;
            this.labelQoC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQoC.Location = new System.Drawing.Point(3, 47);
            this.labelQoC.Name = "labelQoC";
            this.labelQoC.Size = new System.Drawing.Size(104, 13);
            this.labelQoC.TabIndex = 4;
            this.labelQoC.Text = "Quality of Cross :";
            // 
            // labelRemarks
            // 
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemarks.Location = new System.Drawing.Point(154, 47);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Size = new System.Drawing.Size(71, 13);
            this.labelRemarks.TabIndex = 5;
            this.labelRemarks.Text = "| Remarks :";
            // 
            // labelQoCText
            // 
            this.labelQoCText.AutoSize = true;
            this.labelQoCText.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelQoCText.Location = new System.Drawing.Point(113, 47);
            this.labelQoCText.Name = "labelQoCText";
            this.labelQoCText.Size = new System.Drawing.Size(37, 13);
            this.labelQoCText.TabIndex = 6;
            this.labelQoCText.Text = "quality";
            // 
            // OBSARIACrossDetailsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelOBSARIADetails);
            this.Name = "OBSARIACrossDetailsPanel";
            this.Size = new System.Drawing.Size(501, 66);
            this.panelOBSARIADetails.ResumeLayout(false);
            this.panelOBSARIADetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
