namespace OBSARIA.XRefTool.Offline {
    partial class MainForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelXrefHeader = new System.Windows.Forms.Panel();
            this.MailToLinkLabel = new System.Windows.Forms.LinkLabel();
            this.labelSelectTypeHeader = new System.Windows.Forms.Label();
            this.textBoxTypeSelect = new System.Windows.Forms.TextBox();
            this.labelTypeSelect = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.panelTable = new System.Windows.Forms.Panel();
            this.obsariaCrossDetailsPanel4 = new OBSARIACrossDetailsPanel();
            this.obsariaCrossDetailsPanel3 = new OBSARIACrossDetailsPanel();
            this.obsariaCrossDetailsPanel2 = new OBSARIACrossDetailsPanel();
            this.obsariaCrossDetailsPanel1 = new OBSARIACrossDetailsPanel();
            this.pictureBoxGrayArrow = new System.Windows.Forms.PictureBox();
            this.labelSupplierCrossRef = new System.Windows.Forms.Label();
            this.panelCompetitorDetails = new System.Windows.Forms.Panel();
            this.listViewCompetitor = new System.Windows.Forms.ListView();
            this.listViewObsaria = new System.Windows.Forms.ListView();
            this.labelOBSARIADetails = new System.Windows.Forms.Label();
            this.labelCompetitorDetails = new System.Windows.Forms.Label();
            this.bindingSourceOBSARIA = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceCompetitor = new System.Windows.Forms.BindingSource(this.components);
            this.labelTableHeader = new System.Windows.Forms.Label();
            this.buttonPullData = new System.Windows.Forms.Button();
            this.listViewTable = new System.Windows.Forms.ListView();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelListViewTable = new System.Windows.Forms.Label();
            this.toolTipTextBox = new System.Windows.Forms.ToolTip(this.components);
            this.labelError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelXrefHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrayArrow)).BeginInit();
            this.panelCompetitorDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOBSARIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompetitor)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(110, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(404, 81);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelXrefHeader
            // 
            this.panelXrefHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelXrefHeader.BackgroundImage")));
            this.panelXrefHeader.Controls.Add(this.MailToLinkLabel);
            this.panelXrefHeader.Controls.Add(this.pictureBox1);
            this.panelXrefHeader.Location = new System.Drawing.Point(0, 1);
            this.panelXrefHeader.Name = "panelXrefHeader";
            this.panelXrefHeader.Size = new System.Drawing.Size(894, 107);
            this.panelXrefHeader.TabIndex = 1;
            // 
            // MailToLinkLabel
            // 
            this.MailToLinkLabel.AutoSize = true;
            this.MailToLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.MailToLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MailToLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MailToLinkLabel.ForeColor = System.Drawing.Color.Black;
            this.MailToLinkLabel.LinkColor = System.Drawing.Color.White;
            this.MailToLinkLabel.Location = new System.Drawing.Point(4, 5);
            this.MailToLinkLabel.Name = "MailToLinkLabel";
            this.MailToLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.MailToLinkLabel.TabIndex = 25;
            this.MailToLinkLabel.TabStop = true;
            this.MailToLinkLabel.Text = "Contact";
            this.MailToLinkLabel.Visible = false;
            this.MailToLinkLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.MailToLinkLabel.Click += new System.EventHandler(this.MailTo_Click);
            // 
            // labelSelectTypeHeader
            // 
            this.labelSelectTypeHeader.AutoSize = true;
            this.labelSelectTypeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectTypeHeader.Location = new System.Drawing.Point(107, 155);
            this.labelSelectTypeHeader.Name = "labelSelectTypeHeader";
            this.labelSelectTypeHeader.Size = new System.Drawing.Size(201, 17);
            this.labelSelectTypeHeader.TabIndex = 2;
            this.labelSelectTypeHeader.Text = "Enter type name in field below:";
            // 
            // textBoxTypeSelect
            // 
            this.textBoxTypeSelect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxTypeSelect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxTypeSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTypeSelect.Location = new System.Drawing.Point(110, 186);
            this.textBoxTypeSelect.Name = "textBoxTypeSelect";
            this.textBoxTypeSelect.Size = new System.Drawing.Size(183, 23);
            this.textBoxTypeSelect.TabIndex = 3;
            this.textBoxTypeSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTypeSelect_KeyDown);
            this.textBoxTypeSelect.MouseHover += new System.EventHandler(this.textBoxTypeSelect_MouseHover);
            // 
            // labelTypeSelect
            // 
            this.labelTypeSelect.AutoSize = true;
            this.labelTypeSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeSelect.Location = new System.Drawing.Point(25, 189);
            this.labelTypeSelect.Name = "labelTypeSelect";
            this.labelTypeSelect.Size = new System.Drawing.Size(77, 17);
            this.labelTypeSelect.TabIndex = 4;
            this.labelTypeSelect.Text = "Type Entry";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(709, 600);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(150, 79);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDescription.Location = new System.Drawing.Point(112, 267);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(408, 170);
            this.textBoxDescription.TabIndex = 12;
            this.textBoxDescription.Text = "Description";
            // 
            // labelSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSearch.Location = new System.Drawing.Point(303, 189);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(55, 19);
            this.labelSearch.TabIndex = 13;
            this.labelSearch.Text = "Search";
            this.labelSearch.Click += new System.EventHandler(this.labelSearch_Click);
            // 
            // panelTable
            // 
            this.panelTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTable.Controls.Add(this.obsariaCrossDetailsPanel4);
            this.panelTable.Controls.Add(this.obsariaCrossDetailsPanel3);
            this.panelTable.Controls.Add(this.obsariaCrossDetailsPanel2);
            this.panelTable.Controls.Add(this.obsariaCrossDetailsPanel1);
            this.panelTable.Controls.Add(this.pictureBoxGrayArrow);
            this.panelTable.Controls.Add(this.labelSupplierCrossRef);
            this.panelTable.Controls.Add(this.panelCompetitorDetails);
            this.panelTable.Controls.Add(this.labelOBSARIADetails);
            this.panelTable.Controls.Add(this.labelCompetitorDetails);
            this.panelTable.Location = new System.Drawing.Point(106, 280);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(488, 244);
            this.panelTable.TabIndex = 15;
            // 
            // obsariaCrossDetailsPanel4
            // 
            this.obsariaCrossDetailsPanel4.AutoSize = true;
            this.obsariaCrossDetailsPanel4.Location = new System.Drawing.Point(3, 319);
            this.obsariaCrossDetailsPanel4.Name = "obsariaCrossDetailsPanel4";
            this.obsariaCrossDetailsPanel4.OBSARIAFamily = "";
            this.obsariaCrossDetailsPanel4.OBSARIAPackage = "";
            this.obsariaCrossDetailsPanel4.OBSARIAQualityOfCross = "quality";
            this.obsariaCrossDetailsPanel4.OBSARIARemarks = "";
            this.obsariaCrossDetailsPanel4.OBSARIAStatus = "";
            this.obsariaCrossDetailsPanel4.OBSARIATypeName = "";
            this.obsariaCrossDetailsPanel4.Size = new System.Drawing.Size(450, 66);
            this.obsariaCrossDetailsPanel4.TabIndex = 12;
            // 
            // obsariaCrossDetailsPanel3
            // 
            this.obsariaCrossDetailsPanel3.AutoSize = true;
            this.obsariaCrossDetailsPanel3.Location = new System.Drawing.Point(3, 247);
            this.obsariaCrossDetailsPanel3.Name = "obsariaCrossDetailsPanel3";
            this.obsariaCrossDetailsPanel3.OBSARIAFamily = "";
            this.obsariaCrossDetailsPanel3.OBSARIAPackage = "";
            this.obsariaCrossDetailsPanel3.OBSARIAQualityOfCross = "quality";
            this.obsariaCrossDetailsPanel3.OBSARIARemarks = "";
            this.obsariaCrossDetailsPanel3.OBSARIAStatus = "";
            this.obsariaCrossDetailsPanel3.OBSARIATypeName = "";
            this.obsariaCrossDetailsPanel3.Size = new System.Drawing.Size(450, 66);
            this.obsariaCrossDetailsPanel3.TabIndex = 11;
            // 
            // obsariaCrossDetailsPanel2
            // 
            this.obsariaCrossDetailsPanel2.AutoSize = true;
            this.obsariaCrossDetailsPanel2.Location = new System.Drawing.Point(3, 175);
            this.obsariaCrossDetailsPanel2.Name = "obsariaCrossDetailsPanel2";
            this.obsariaCrossDetailsPanel2.OBSARIAFamily = "";
            this.obsariaCrossDetailsPanel2.OBSARIAPackage = "";
            this.obsariaCrossDetailsPanel2.OBSARIAQualityOfCross = "quality";
            this.obsariaCrossDetailsPanel2.OBSARIARemarks = "";
            this.obsariaCrossDetailsPanel2.OBSARIAStatus = "";
            this.obsariaCrossDetailsPanel2.OBSARIATypeName = "";
            this.obsariaCrossDetailsPanel2.Size = new System.Drawing.Size(450, 66);
            this.obsariaCrossDetailsPanel2.TabIndex = 10;
            // 
            // obsariaCrossDetailsPanel1
            // 
            this.obsariaCrossDetailsPanel1.AutoSize = true;
            this.obsariaCrossDetailsPanel1.Location = new System.Drawing.Point(3, 103);
            this.obsariaCrossDetailsPanel1.Name = "obsariaCrossDetailsPanel1";
            this.obsariaCrossDetailsPanel1.OBSARIAFamily = "";
            this.obsariaCrossDetailsPanel1.OBSARIAPackage = "";
            this.obsariaCrossDetailsPanel1.OBSARIAQualityOfCross = "quality";
            this.obsariaCrossDetailsPanel1.OBSARIARemarks = "";
            this.obsariaCrossDetailsPanel1.OBSARIAStatus = "";
            this.obsariaCrossDetailsPanel1.OBSARIATypeName = "";
            this.obsariaCrossDetailsPanel1.Size = new System.Drawing.Size(450, 66);
            this.obsariaCrossDetailsPanel1.TabIndex = 9;
            // 
            // pictureBoxGrayArrow
            // 
            this.pictureBoxGrayArrow.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGrayArrow.Image")));
            this.pictureBoxGrayArrow.Location = new System.Drawing.Point(385, -1);
            this.pictureBoxGrayArrow.Name = "pictureBoxGrayArrow";
            this.pictureBoxGrayArrow.Size = new System.Drawing.Size(92, 98);
            this.pictureBoxGrayArrow.TabIndex = 7;
            this.pictureBoxGrayArrow.TabStop = false;
            this.pictureBoxGrayArrow.Visible = false;
            // 
            // labelSupplierCrossRef
            // 
            this.labelSupplierCrossRef.AutoSize = true;
            this.labelSupplierCrossRef.Location = new System.Drawing.Point(3, 77);
            this.labelSupplierCrossRef.Name = "labelSupplierCrossRef";
            this.labelSupplierCrossRef.Size = new System.Drawing.Size(238, 13);
            this.labelSupplierCrossRef.TabIndex = 6;
            this.labelSupplierCrossRef.Text = "Select supplier type for cross reference details. ->";
            this.labelSupplierCrossRef.Visible = false;
            // 
            // panelCompetitorDetails
            // 
            this.panelCompetitorDetails.Controls.Add(this.listViewCompetitor);
            this.panelCompetitorDetails.Controls.Add(this.listViewObsaria);
            this.panelCompetitorDetails.Location = new System.Drawing.Point(3, 25);
            this.panelCompetitorDetails.Name = "panelCompetitorDetails";
            this.panelCompetitorDetails.Size = new System.Drawing.Size(450, 45);
            this.panelCompetitorDetails.TabIndex = 2;
            // 
            // listViewCompetitor
            // 
            this.listViewCompetitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCompetitor.FullRowSelect = true;
            this.listViewCompetitor.GridLines = true;
            this.listViewCompetitor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewCompetitor.Location = new System.Drawing.Point(0, 0);
            this.listViewCompetitor.Name = "listViewCompetitor";
            this.listViewCompetitor.Scrollable = false;
            this.listViewCompetitor.Size = new System.Drawing.Size(450, 45);
            this.listViewCompetitor.TabIndex = 22;
            this.listViewCompetitor.UseCompatibleStateImageBehavior = false;
            this.listViewCompetitor.View = System.Windows.Forms.View.Details;
            // 
            // listViewObsaria
            // 
            this.listViewObsaria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewObsaria.FullRowSelect = true;
            this.listViewObsaria.GridLines = true;
            this.listViewObsaria.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewObsaria.Location = new System.Drawing.Point(0, 0);
            this.listViewObsaria.Name = "listViewObsaria";
            this.listViewObsaria.Scrollable = false;
            this.listViewObsaria.Size = new System.Drawing.Size(450, 45);
            this.listViewObsaria.TabIndex = 23;
            this.listViewObsaria.UseCompatibleStateImageBehavior = false;
            this.listViewObsaria.View = System.Windows.Forms.View.Details;
            this.listViewObsaria.Click += new System.EventHandler(this.listViewCompetitor_ItemActivate);
            // 
            // labelOBSARIADetails
            // 
            this.labelOBSARIADetails.AutoSize = true;
            this.labelOBSARIADetails.Location = new System.Drawing.Point(3, 87);
            this.labelOBSARIADetails.Name = "labelOBSARIADetails";
            this.labelOBSARIADetails.Size = new System.Drawing.Size(67, 13);
            this.labelOBSARIADetails.TabIndex = 1;
            this.labelOBSARIADetails.Text = "OBSARIA Details ";
            // 
            // labelCompetitorDetails
            // 
            this.labelCompetitorDetails.AutoSize = true;
            this.labelCompetitorDetails.Location = new System.Drawing.Point(3, 9);
            this.labelCompetitorDetails.Name = "labelCompetitorDetails";
            this.labelCompetitorDetails.Size = new System.Drawing.Size(83, 13);
            this.labelCompetitorDetails.TabIndex = 0;
            this.labelCompetitorDetails.Text = "Supplier Details ";
            // 
            // labelTableHeader
            // 
            this.labelTableHeader.AutoSize = true;
            this.labelTableHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableHeader.Location = new System.Drawing.Point(107, 246);
            this.labelTableHeader.Name = "labelTableHeader";
            this.labelTableHeader.Size = new System.Drawing.Size(158, 18);
            this.labelTableHeader.TabIndex = 16;
            this.labelTableHeader.Text = "Type Found Details ";
            // 
            // buttonPullData
            // 
            this.buttonPullData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPullData.Location = new System.Drawing.Point(757, 130);
            this.buttonPullData.Name = "buttonPullData";
            this.buttonPullData.Size = new System.Drawing.Size(102, 23);
            this.buttonPullData.TabIndex = 17;
            this.buttonPullData.Text = "Update database";
            this.buttonPullData.UseVisualStyleBackColor = true;
            this.buttonPullData.Click += new System.EventHandler(this.buttonPullData_Click);
            // 
            // listViewTable
            // 
            this.listViewTable.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewTable.Location = new System.Drawing.Point(614, 280);
            this.listViewTable.Name = "listViewTable";
            this.listViewTable.Size = new System.Drawing.Size(245, 191);
            this.listViewTable.TabIndex = 18;
            this.listViewTable.UseCompatibleStateImageBehavior = false;
            this.listViewTable.View = System.Windows.Forms.View.Details;
            this.listViewTable.ItemActivate += new System.EventHandler(this.listBoxTable_doubleClick);
            // 
            // labelUpdate
            // 
            this.labelUpdate.AutoSize = true;
            this.labelUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdate.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelUpdate.Location = new System.Drawing.Point(581, 129);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(153, 13);
            this.labelUpdate.TabIndex = 19;
            this.labelUpdate.Text = "Last updated: 00.00.0000";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.SystemColors.Window;
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelVersion.Location = new System.Drawing.Point(613, 142);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(75, 13);
            this.labelVersion.TabIndex = 20;
            this.labelVersion.Text = "Version: 1.0";
            // 
            // labelListViewTable
            // 
            this.labelListViewTable.AutoSize = true;
            this.labelListViewTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelListViewTable.Location = new System.Drawing.Point(611, 249);
            this.labelListViewTable.Name = "labelListViewTable";
            this.labelListViewTable.Size = new System.Drawing.Size(151, 18);
            this.labelListViewTable.TabIndex = 21;
            this.labelListViewTable.Text = "Close Type Names";
            // 
            // labelError
            // 
            this.labelError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(364, 189);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(486, 60);
            this.labelError.TabIndex = 22;
            this.labelError.Text = "error";
            this.labelError.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(871, 687);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelListViewTable);
            this.Controls.Add(this.labelUpdate);
            this.Controls.Add(this.listViewTable);
            this.Controls.Add(this.buttonPullData);
            this.Controls.Add(this.labelTableHeader);
            this.Controls.Add(this.panelTable);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelTypeSelect);
            this.Controls.Add(this.textBoxTypeSelect);
            this.Controls.Add(this.labelSelectTypeHeader);
            this.Controls.Add(this.panelXrefHeader);
            this.Controls.Add(this.textBoxDescription);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(15, 10);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "X-Reference-Tool";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelXrefHeader.ResumeLayout(false);
            this.panelXrefHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelTable.ResumeLayout(false);
            this.panelTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrayArrow)).EndInit();
            this.panelCompetitorDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOBSARIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompetitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelXrefHeader;
        private System.Windows.Forms.Label labelSelectTypeHeader;
        private System.Windows.Forms.TextBox textBoxTypeSelect;
        private System.Windows.Forms.Label labelTypeSelect;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.Panel panelTable;
        private System.Windows.Forms.Label labelTableHeader;
        private System.Windows.Forms.Label labelOBSARIADetails;
        private System.Windows.Forms.Label labelCompetitorDetails;
        private System.Windows.Forms.Panel panelCompetitorDetails;
        private System.Windows.Forms.BindingSource bindingSourceOBSARIA;
        private System.Windows.Forms.BindingSource bindingSourceCompetitor;
        private System.Windows.Forms.Button buttonPullData;
        private System.Windows.Forms.ListView listViewTable;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelListViewTable;
        private System.Windows.Forms.ListView listViewCompetitor;
        private System.Windows.Forms.ToolTip toolTipTextBox;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelSupplierCrossRef;
        private System.Windows.Forms.PictureBox pictureBoxGrayArrow;
        private OBSARIACrossDetailsPanel obsariaCrossDetailsPanel4;
        private OBSARIACrossDetailsPanel obsariaCrossDetailsPanel3;
        private OBSARIACrossDetailsPanel obsariaCrossDetailsPanel2;
        private OBSARIACrossDetailsPanel obsariaCrossDetailsPanel1;
        private System.Windows.Forms.LinkLabel MailToLinkLabel;
        private System.Windows.Forms.ListView listViewObsaria;
    }
}
