/*
 * Shows one cross-reference result as a single-row, four-column list (type, family, package,
 * status) with quality and remarks labels, and opens the row's stored link when it is clicked.
 * SetOBSARIAControls is the normal entry point: it resets everything through ClearOBSARIAControls
 * and InitOBSARIAListView, then writes each value through the properties. The properties map onto
 * the row's text, its sub-items 1 to 3 and its Tag. Their setters rebuild the row when the list is
 * empty, so they rely on InitOBSARIAListView always leaving exactly one item with three sub-items.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace OBSARIA.XRefTool.Offline
{
    public partial class OBSARIACrossDetailsPanel : UserControl
    {
        #region Properties Section

        public string OBSARIAQualityOfCross
        {
            get { return this.labelQoCText.Text; }
            set { this.labelQoCText.Text = value; }
        }
        public string OBSARIARemarks
        {
            get { return this.labelRemarksText.Text; }
            set { this.labelRemarksText.Text = value; }
        }
        /// <summary>
        /// The link is kept in the Tag of the only row rather than in a visible column. The getter
        /// returns an empty string when there is no row, and Convert.ToString also turns a null Tag
        /// into an empty string.
        /// </summary>
        public string OBSARIAProductURL
        {
            get { 
                if ( this.listView != null && this.listView.Items != null && this.listView.Items.Count > 0)
                {
                    ListViewItem item = this.listView.Items[0];
                    return Convert.ToString(item.Tag); 
                }
                return "";
            }
            set 
            {
                if (this.listView != null && this.listView.Items != null )
                {
                    // A setter called before any clear or set creates the row first, so Items[0]
                    // exists when it is written; the same guard repeats in the setters below.
                    if (this.listView.Items.Count == 0)
                        InitOBSARIAListView();
                    this.listView.Items[0].Tag = value;
                }
            }
        }
        public string OBSARIATypeName
        {
            get
            {
                if (this.listView != null && this.listView.Items.Count > 0)
                {
                    ListViewItem item = this.listView.Items[0];
                    return item.Text;
                }
                return "";
            }
            set
            {
                if ( this.listView.Items.Count == 0 )
                    InitOBSARIAListView();
                this.listView.Items[0].Text = value;
            }
        }
        public string OBSARIAFamily
        {
            get
            {
                if ( this.listView.Items.Count > 0 )
                {
                    ListViewItem item = this.listView.Items[0];
                    if ( item.SubItems.Count > 0 )
                    {
                        // Sub-item 0 is the row's own text (the type), so family, package and
                        // status sit at indices 1, 2 and 3, in the order InitOBSARIAListView adds
                        // the columns.
                        return item.SubItems[1].Text;
                    }
                }
                return "";
            }
            set
            {
                if (this.listView.Items.Count == 0)
                    InitOBSARIAListView();
                this.listView.Items[0].SubItems[1].Text = value;
            }
        }
        public string OBSARIAPackage
        {
            get
            {
                if (this.listView.Items.Count > 0)
                {
                    ListViewItem item = this.listView.Items[0];
                    if (item.SubItems.Count > 0)
                    {
                        return item.SubItems[2].Text;
                    }
                }
                return "";
            }
            set
            {
                if (this.listView.Items.Count == 0)
                    InitOBSARIAListView();
                this.listView.Items[0].SubItems[2].Text = value;
            }
        }
        public string OBSARIAStatus
        {
            get
            {
                if (this.listView.Items.Count > 0)
                {
                    ListViewItem item = this.listView.Items[0];
                    if (item.SubItems.Count > 0)
                    {
                        return item.SubItems[3].Text;
                    }
                }
                return "";
            }
            set
            {
                if (this.listView.Items.Count == 0)
                    InitOBSARIAListView();
                this.listView.Items[0].SubItems[3].Text = value;
            }
        }

        #endregion Properties Section


        /// <summary>
        /// Constructor
        /// </summary>
        public OBSARIACrossDetailsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear all fields
        /// </summary>
        public void ClearOBSARIAControls()
        {
            // Rebuilding the list, rather than blanking the cells, also drops the old Tag, so a
            // previous link does not survive a clear.
            InitOBSARIAListView();
            this.labelQoCText.Text = "";
            this.labelRemarksText.Text = "";
        }

        /// <summary>
        /// Set the fields values
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="family"></param>
        /// <param name="package"></param>
        /// <param name="status"></param>
        /// <param name="quality"></param>
        /// <param name="remarks"></param>
        /// <param name="url"></param>
        public void SetOBSARIAControls(string typeName, string family, string package, string status , string quality, string remarks, string url)
        {
            //in case of Simulation file, there is no url
            if (url == string.Empty)
                url = "http://www.vendor.example";
            // Clearing first gives the setters below a fresh single row. For example,
            // SetOBSARIAControls("T", "F", "P", "S", ...) leaves Items[0].Text as "T" and SubItems
            // 1 to 3 as "F", "P" and "S".
            this.ClearOBSARIAControls();
            this.OBSARIATypeName = typeName;
            this.OBSARIAFamily = family;
            this.OBSARIAPackage = package;
            this.OBSARIAStatus = status;
            this.OBSARIAQualityOfCross = quality;
            this.OBSARIARemarks = remarks;
            this.OBSARIAProductURL = url;
            // Columns are resized only after every cell holds its final text.
            this.listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// init columns of description panel listview
        /// </summary>
        public void InitOBSARIAListView()
        {
            // Clear removes the columns as well as the items, which is why all four columns are
            // added again on every call.
            this.listView.Clear();

            this.listView.Columns.Add("Type");
            // A width of -1 sizes the column to its longest item, which at this point is still the
            // empty row.
            this.listView.Columns[0].Width = -1;
            this.listView.Columns.Add("Family");
            this.listView.Columns[1].Width = -1;
            this.listView.Columns.Add("Package");
            this.listView.Columns[2].Width = -1;
            this.listView.Columns.Add("Status");
            this.listView.Columns[3].Width = -1;

            // One item plus three sub-items gives the row one cell per column; every property
            // indexes into this exact shape.
            ListViewItem obsariaItem = new ListViewItem("");
            obsariaItem.SubItems.Add("");
            obsariaItem.SubItems.Add("");
            obsariaItem.SubItems.Add("");
            this.listView.Items.Add(obsariaItem);
        }

        /// <summary>
        /// go to url in description pane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemActivate(object sender, EventArgs e)
        {
            // Activation is OneClick, so a single click on the row passes the Tag's string to
            // Process.Start. Nothing happens when the list is empty or the Tag is null.
            if ( this.listView.Items.Count > 0 )
            {
                if ( this.listView.Items[0].Tag != null )
                {
                    Process.Start(this.listView.Items[0].Tag.ToString());
                }
            }
        }
    }
}
