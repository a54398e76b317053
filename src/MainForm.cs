/*
 * Runs the offline cross-reference search window over a local SQL Server Compact database: the
 * user types a type name (with * as wildcard) or clicks a suggested type, and Search fills the
 * supplier row, up to four OBSARIA cross-reference panels and a list of close type names. Every
 * query goes through the connection held by clientConnection, and CheckConnection or
 * ReInitConnection must run before a query so that the database file exists and the connection is
 * open. ReInitConnection also rebuilds autoCompleteCommand, which doAutoCompleteList reuses for
 * suggestions. ResetForm hides all result controls before each search, and each branch of Search
 * makes visible only the controls it fills.
 */
namespace OBSARIA.XRefTool.Offline {
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using System.Data.SqlServerCe;
    using OBSARIA.XRefTool.Offline.Database;
    using OBSARIA.XRefTool.Offline.Properties;
    using System.Diagnostics;
    using System.Deployment.Application;
    using System.IO;
    using System.Resources;

    public partial class MainForm : Form {

        /// <summary>
        /// Supplies the connection string and the SqlCeConnection that every command in this form
        /// is bound to; opening and closing it is managed here through CheckConnection,
        /// ReInitConnection, deleteDatabase and buttonPullData_Click.
        /// </summary>
        private ClientConnection clientConnection;

        /// <summary>
        /// Project resource table used for the description text and the format strings of the
        /// update and version labels.
        /// </summary>
        private System.Resources.ResourceManager resources;

        /// <summary>
        /// Last-update date read by setFormLabels from OfflineGlobalVariables; it keeps the default
        /// DateTime value when that table has no row, and it is the date handed to
        /// ApplicationUpdater.UpdateDatabase on a manual update.
        /// </summary>
        private DateTime _labelDate;
        /// <summary>
        /// Version text from OfflineGlobalVariables, or Application.ProductVersion when the stored
        /// value is empty; stays null if setFormLabels finds no row.
        /// </summary>
        private string _version;

        /// <summary>
        /// PipUrl of the exact OBSARIA match found by the last search; the same string is stored as
        /// the Tag of the only row in listViewObsaria.
        /// </summary>
        private string resultSetCompetitorPipURL;

        /// <summary>
        /// Any exception during setup is shown as a message box and the form is still created, so a
        /// failed database setup leaves the window usable but without an open connection.
        /// </summary>
        public MainForm() {
            try {
                this.InitializeComponent();
                this.resources = Resources.ResourceManager;
                this.clientConnection = ClientConnection.GetInstance();
                // Makes sure the database file exists and opens the connection before the
                // disclaimer or any query runs.
                this.ReInitConnection();
                this.showDisclaimer();

                Utilities.CheckForShortcut();
            } catch (Exception ex) {
                 MessageBox.Show(ex.ToString());
            }
        }

        #region --[Events]

        /// <summary>
        /// Shows the disclaimer on the first run of a deployed installation; when
        /// ApplicationDeployment.CurrentDeployment throws, as it does for an application not
        /// started through ClickOnce, the catch shows it on every start instead.
        /// </summary>
        private void showDisclaimer() {
            DisclaimerForm disclaimer = new DisclaimerForm();
            ApplicationDeployment ad = null;
            try {
                ad = ApplicationDeployment.CurrentDeployment;
                if (ad.IsFirstRun) {
                    disclaimer.ShowDialog(this);
                }
            } catch (Exception ex) {
                ex.ToString();
                disclaimer.ShowDialog(this);
            }
        }

        /// <summary>
        /// Load order matters: ResetForm hides the result area first, then setFormLabels fills
        /// _labelDate and _version, which the two label texts below are formatted from.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            this.textBoxDescription.Text = this.resources.GetString("MainForm_DescriptionLabel");
            this.textBoxDescription.Visible = true;
            this.MailToLinkLabel.Visible = true;
            this.ResetForm();
            this.setFormLabels();
            
            // Set LastUpdate and version
            this.labelUpdate.Text = string.Format(this.resources.GetString("MainForm_UpdateLabel"), this._labelDate.ToShortDateString());
            // With no row in OfflineGlobalVariables, _version is null and string.Format inserts an
            // empty string for it.
            this.labelVersion.Text = string.Format(this.resources.GetString("MainForm_VersionLabel"), this._version);
        }

        /// <summary>
        /// The Search label acts as the search button and uses the same path as pressing Return in
        /// the text box.
        /// </summary>
        private void labelSearch_Click(object sender, EventArgs e) {
            this.Search(this.textBoxTypeSelect.Text);
        }

        /// <summary>
        /// Opens the vendor web site through the shell's default handler when the logo picture is
        /// clicked.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        #endregion

        // Checks if the database exists, if it doesn't it creates it and uploads the data from the server
        private bool verifyDatabaseExists() {
            // True only when the file was already there before this call; after creating and
            // filling a new file the method returns false.
            bool databaseExists = false;
            // Make database connection
            using (SqlCeConnection conn = new SqlCeConnection()) {
                // conn is never opened for the check; it is used only to parse the connection
                // string so that conn.Database gives the file path.
                conn.ConnectionString = this.clientConnection.GetConnectionString();
                // Check if file is there
                if (!File.Exists(conn.Database)) {
                    // If not create database
                    using (SqlCeEngine db = new SqlCeEngine(conn.ConnectionString)) {
                        db.CreateDatabase();
                    }
                    conn.Open();
                    // Use that connection to create the table
                    SqlCeCommand command = conn.CreateCommand();
                    // The new file gets only the table that setFormLabels reads; the data tables
                    // are expected to come from ApplicationUpdater.UpdateDatabase below.
                    command.CommandText = @"CREATE TABLE [OfflineGlobalVariables](
	                        [lastUpdated] [datetime] NULL,
	                        [version] [nvarchar](50) NULL
                        )";
                    command.ExecuteNonQuery();
                    // The local connection is closed before the update so the updater is not
                    // working against a file this method still holds open.
                    conn.Close();
                    // Then initiate the upload of the data from server to database
                    ApplicationUpdater.UpdateDatabase(new DateTime(1, 1, 1));
                } else {
                    databaseExists = true;
                }
            }
            return databaseExists;
        }

        #region Helper Functions

        // Deletes the database
        private bool deleteDatabase() {
            // Returns false when no database file exists, so nothing is deleted.
            bool isDeleted = false;
            using (SqlCeConnection conn = new SqlCeConnection()) {
                conn.ConnectionString = this.clientConnection.GetConnectionString();
                if (File.Exists(conn.Database)) {
                    // First close connection
                    if (this.clientConnection.GetConnection().State == ConnectionState.Open) {
                        this.clientConnection.GetConnection().Close();
                    }

                    // The path comes from the connection string again, so this deletes the same
                    // file that clientConnection opens.
                    File.Delete(conn.Database);
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs on ItemActivate, which with one-click activation fires on a single click; the Tag
        /// is the ProductID boxed as int by loadCloseTypes, so the cast fails for an item filled
        /// any other way.
        /// </summary>
        private void listBoxTable_doubleClick(object sender, EventArgs e) {
            int productID = (int)listViewTable.FocusedItem.Tag;
            Search(productID);
        }

        #endregion

        #region DB Access

        // Helper Function to get the value of the row requested
        // as a string, if it is null the function returns an empty
        // string instead.
        private string GetStringValue(SqlCeResultSet rs, string column) {
            // A NULL column comes back from the result set as DBNull.Value, whose ToString is an
            // empty string, so both paths yield "" for it.
            if (rs[column] == null) {
                return "";
            }
            return rs[column].ToString();
        }

        /// <summary>
        /// Same as the column-name overload but by ordinal, which Search uses after looking up each
        /// ordinal once per result set.
        /// </summary>
        private string GetStringValue(SqlCeResultSet rs, int index) {
            if (rs[index] == null) {
                return "";
            }
            return rs[index].ToString();
        }

        // Used to search the Database for types
        private void Search(int productID) {
            // A product-id search passes an empty name; the real type name is taken from the first
            // result row later in Search.
            this.Search("", true, productID);
        }

        private void Search(string searchvalue) {
            // -1 is only a placeholder here, since useProductID is false and the id is never read.
            this.Search(searchvalue, false, -1);
        }

        private void Search(string searchvalue, bool useProductID, int productID) {
            // Reset runs before the connection check, so a failed check still leaves the form
            // emptied and the text box cleared.
            Cursor.Current = Cursors.WaitCursor;

            this.ResetForm();
            this.MailToLinkLabel.Visible = false;
            this.textBoxDescription.Visible = false;
            this.textBoxTypeSelect.Text = "";

            // First Check the Database connection
            if (!this.CheckConnection()) {
                return;
            }

            SqlCeCommand command = new SqlCeCommand();
            command.Connection = clientConnection.GetConnection();
            // Counts the OBSARIA rows placed into cross-detail panels; also decides the panel
            // height in the loop below.
            int numPanels = 0;
            bool isCompetitorOBSARIA = false;
            bool useMultiQuery = false;

            // Check if we received anything in typeSearch
            if (searchvalue != "" && !useProductID || useProductID) {
                try {

                    // We use a different query to get all the types if we search after Product ID or type name
                    // the ?!? is that the Type to ProductID relationship is 1:N so 1 Type can have many different
                    // product information (e.g. different packages etc..., like: TDA8007 can be TDA8007, TDA8007-C11
                    // Anyway back to statement: SQL_SearchType returns all types with the searchvalue in it. Then we check
                    // if there exist an type with the exact name value as the search value. That type will then ALWAYS be the first
                    // entry! So we search if this EXACT value exists to get the isCompetitorOBSARIA and then we simply always
                    // get the first thing we have. Analogue for productID so that we can get all product properties from 1
                    // row!
                    if (useProductID) {
                        command.CommandText = Resources.SQL_SearchProduct;
                        command.Parameters.AddWithValue("@ProductID", productID);
                    } else {
                        command.CommandText = Resources.SQL_SearchType;
                        // * typed by the user is turned into the SQL LIKE wildcard %, so BGY*
                        // searches as BGY%.
                        command.Parameters.AddWithValue("@typename", searchvalue.Replace("*", "%"));
                    }
                    bool isExactValue;
                    int pid;
                    SqlCeResultSet rs = command.ExecuteResultSet(ResultSetOptions.Scrollable);
                    if (rs.HasRows) {
                        int colIndexT = rs.GetOrdinal("Type");
                        int colIndexS = rs.GetOrdinal("Supplier");
                        int colIndexF = rs.GetOrdinal("Family");
                        int colIndexURL = rs.GetOrdinal("PipUrl");
                        int colIndexP = rs.GetOrdinal("Package");
                        int colIndexObsariaType = rs.GetOrdinal("ObsariaTypeID");
                        int colIndexStatus = rs.GetOrdinal("ProductStatusFrontend");

                        // Only the first row is inspected, both for the supplier check and for the
                        // exact-match test.
                        rs.ReadFirst();

                        isCompetitorOBSARIA = (this.GetStringValue(rs, colIndexS) == "OBSARIA");

                        // We need this here, but we also need to do it in the second resultset, that's why its not further below.
                        // We search if we searched after an exact type (not after product id)
                        if (useProductID) {
                            // We always have a exact match, we need this to fix the problem of a search
                            // of BGY803/A as the only thing we'd get is a row of number 103 bgy803/a
                            // before I was only searching after "BGY803" and therefore didn't find
                            // type 103 since it has a HL on it etc..
                            searchvalue = this.GetStringValue(rs, colIndexT);
                            isExactValue = true;
                        } else {
                            // The comparison is against the upper-cased input, so typing tda8007
                            // counts as exact only if the first row's Type reads TDA8007 exactly.
                            isExactValue = (this.GetStringValue(rs, colIndexT) == searchvalue.ToUpper());
                        }

                        // Rebuilds the columns of both detail lists before any row is added, since
                        // the OBSARIA list and the supplier list use different columns.
                        this.setupFirstPanelDetails(isCompetitorOBSARIA);

                        ListViewItem lvi = new ListViewItem();

                        // make panel visible in case we found something
                        this.panelTable.Visible = true;
                        this.labelTableHeader.Visible = true;
                        
                        // An exact hit on an OBSARIA type shows that single row itself; no
                        // cross-reference query is run in this case.
                        if (isCompetitorOBSARIA && isExactValue) {
                            // make obsaria crossref header visible
                            this.labelCompetitorDetails.Visible = true;
                            this.listViewObsaria.Visible = true;
                            this.labelSupplierCrossRef.Visible = true;

                            lvi.Text = this.GetStringValue(rs, colIndexT);
                            lvi.SubItems.Add(this.GetStringValue(rs, colIndexF));
                            lvi.SubItems.Add(this.GetStringValue(rs, colIndexP));
                            lvi.SubItems.Add(this.GetStringValue(rs, colIndexStatus));
                            this.resultSetCompetitorPipURL = this.GetStringValue(rs, colIndexURL);

                            // Make it clickable
                            this.listViewObsaria.Items.Add(lvi);
                            this.listViewObsaria.Items[0].Tag = this.resultSetCompetitorPipURL;
                            // With one-click activation a click on the row opens the PipUrl stored
                            // in its Tag through listViewCompetitor_ItemActivate.
                            this.listViewObsaria.Activation = ItemActivation.OneClick;
                            this.listViewObsaria.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                        } else {
                            // Check for KGD/Multitype
                            useMultiQuery = this.checkMultiTypes(searchvalue);
                            // A product-id search always takes the single-type path, even if the
                            // type name is shared by several types.
                            if (!useMultiQuery || useProductID) {

                                if (isExactValue) {
                                    // Add row stuff
                                    this.listViewCompetitor.Visible = true;
                                    this.labelCompetitorDetails.Visible = true;
                                    lvi.Text = this.GetStringValue(rs, colIndexT);
                                    lvi.SubItems.Add(this.GetStringValue(rs, colIndexS));
                                    lvi.SubItems.Add(this.GetStringValue(rs, colIndexF));
                                    lvi.SubItems.Add(this.GetStringValue(rs, colIndexP));
                                    this.listViewCompetitor.Items.Add(lvi);
                                    this.listViewCompetitor.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                                    // Get OBSARIA rows
                                    pid = rs.GetInt32(colIndexObsariaType);
                                    command.CommandText = Resources.SQL_OBSARIAProduct;
                                    // The command from the first query is reused, so its earlier
                                    // parameter stays in the collection next to @pid.
                                    command.Parameters.AddWithValue("@pid", pid);

                                    SqlCeResultSet rs2 = command.ExecuteResultSet(ResultSetOptions.Scrollable);

                                    if (rs2.HasRows) {
                                        if (isExactValue) {
                                            colIndexT = rs2.GetOrdinal("Type");
                                            colIndexF = rs2.GetOrdinal("Family");
                                            colIndexP = rs2.GetOrdinal("Package");

                                            int colIndexObsaria_QualityOfCross = rs2.GetOrdinal("Quality_of_Cross");
                                            int colIndexObsaria_PipUrl = rs2.GetOrdinal("PIP_Url");
                                            int colIndexObsaria_Status = rs2.GetOrdinal("Status");
                                            int colIndexObsaria_Remarks = rs2.GetOrdinal("Remarks");

                                            this.labelOBSARIADetails.Visible = true;

                                            // Read runs before the count test, so a fifth row is
                                            // still read but never shown; at most four panels are
                                            // filled.
                                            while (rs2.Read() && numPanels < 4) {
                                                OBSARIACrossDetailsPanel currentPanel = null;
                                                // Each extra panel is 66 high and placed 72 below
                                                // the previous one, so the table grows with the
                                                // count: one row gives height 191, two give 255,
                                                // three 326, four 408.
                                                switch (numPanels) {
                                                    case 0:
                                                        this.panelTable.Height = 191;
                                                        currentPanel = this.obsariaCrossDetailsPanel1;
                                                        break;
                                                    case 1:
                                                        this.panelTable.Height = 255;
                                                        currentPanel = this.obsariaCrossDetailsPanel2;
                                                        break;
                                                    case 2:
                                                        this.panelTable.Height = 326;
                                                        currentPanel = this.obsariaCrossDetailsPanel3;
                                                        break;
                                                    case 3:
                                                        this.panelTable.Height = 408;
                                                        currentPanel = this.obsariaCrossDetailsPanel4;
                                                        break;
                                                }
                                                if (currentPanel != null) {
                                                    currentPanel.SetOBSARIAControls(this.GetStringValue(rs2, colIndexT),
                                                                                this.GetStringValue(rs2, colIndexF),
                                                                                this.GetStringValue(rs2, colIndexP),
                                                                                this.GetStringValue(rs2, colIndexObsaria_Status),
                                                                                this.GetStringValue(rs2, colIndexObsaria_QualityOfCross),
                                                                                this.GetStringValue(rs2, colIndexObsaria_Remarks),
                                                                                this.GetStringValue(rs2, colIndexObsaria_PipUrl));
                                                    currentPanel.Visible = true;
                                                }
                                                numPanels++;
                                            }
                                        }
                                    } else {
                                        // Make the right typenotfound controls visible
                                        if (isCompetitorOBSARIA == false && numPanels == 0) {
                                            // Shown when the supplier type exists but has no
                                            // OBSARIA cross reference rows.
                                            this.labelError.Text = Resources.MainForm_ErrorNoReference;
                                            this.labelError.Visible = true;
                                        }
                                    }
                                    rs2.Close();
                                } else {
                                    if (isExactValue == false) {
                                        // The search matched types but none exactly, so the error
                                        // points the user to the close-type list on the right.
                                        this.labelError.Text = string.Format(Resources.MainForm_ErrorNoFoundWithList, searchvalue);
                                        this.labelError.Visible = true;
                                        this.pictureBoxGrayArrow.Visible = true;
                                    }
                                }
                            } else {
                                if (!isCompetitorOBSARIA) {
                                    if (useMultiQuery) {
                                        // The name is used by several types, so the user must pick
                                        // one from the close-type list, which then searches by
                                        // product id.
                                        this.labelError.Text = string.Format(Resources.MainForm_ErrorVariousTypes, searchvalue);
                                        this.labelError.Visible = true;
                                        this.pictureBoxGrayArrow.Visible = true;
                                    }
                                }
                            }
                        }
                        // The close-type list is shown for every search that found rows, whatever
                        // branch ran above.
                        this.listViewTable.Visible = true;
                        this.labelListViewTable.Visible = true;
                        // A product-id search keeps the list from the previous name search,
                        // because ResetCloseTypeNames only hides it and does not clear it.
                        if (!useProductID) {
                            // Regardless of what we found out before
                            this.loadCloseTypes(searchvalue);
                        }
                    } else {
                        // finding types matching search
                        this.typeNotFound(searchvalue);
                    }
                    rs.Close();
                } catch (Exception ex) {
                    // The cursor is restored before the blocking message box so the user does not
                    // see a wait cursor while reading the error.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.ToString());
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void setupFirstPanelDetails(bool isCompetitorOBSARIA) {
            // ListView.Clear removes both items and columns, so the columns are added again on
            // every search.
            this.listViewCompetitor.Clear();
            this.listViewObsaria.Clear();
            if (isCompetitorOBSARIA) {
                this.labelCompetitorDetails.Text = "OBSARIA Details";
                this.listViewObsaria.Columns.Add("Type");
                // A width of -1 sizes a column to its longest item; Search later resizes to the
                // header text with AutoResizeColumns after adding the row.
                this.listViewObsaria.Columns[0].Width = -1;
                this.listViewObsaria.Columns.Add("Family");
                this.listViewObsaria.Columns[1].Width = -1;
                this.listViewObsaria.Columns.Add("Package");
                this.listViewObsaria.Columns[2].Width = -1;
                this.listViewObsaria.Columns.Add("Status");
                this.listViewObsaria.Columns[3].Width = -1;
            } else {
                this.labelCompetitorDetails.Text = "Supplier Details";
                this.listViewCompetitor.Columns.Add("Type");
                this.listViewCompetitor.Columns[0].Width = -1;
                this.listViewCompetitor.Columns.Add("Supplier");
                this.listViewCompetitor.Columns[1].Width = -1;
                this.listViewCompetitor.Columns.Add("Family");
                this.listViewCompetitor.Columns[2].Width = -1;
                this.listViewCompetitor.Columns.Add("Package");
                this.listViewCompetitor.Columns[3].Width = -1;
            }
        }

        private void typeNotFound(string searchvalue) {
            // Used only when the type query returned no rows at all.
            labelError.Text = string.Format(Resources.MainForm_ErrorNoFound, searchvalue);
            labelError.Visible = true;
        }

        private void resetOBSARIACrossControls() {
            // 191 is the height for at most one cross-detail panel, the same height the loop sets
            // for the first panel.
            this.panelTable.Height = 191;
            this.labelOBSARIADetails.Visible = false;
            this.obsariaCrossDetailsPanel1.Visible = false;
            this.obsariaCrossDetailsPanel2.Visible = false;
            this.obsariaCrossDetailsPanel3.Visible = false;
            this.obsariaCrossDetailsPanel4.Visible = false;
        }

        /// <summary>
        /// Fills the right-hand list with Type and Supplier and keeps each ProductID in the item's
        /// Tag for listBoxTable_doubleClick; a NULL Type or Supplier makes GetString throw.
        /// </summary>
        private void loadCloseTypes(string searchvalue) {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = this.clientConnection.GetConnection();
            command.CommandText = Resources.SQL_CloseTypes;
            command.Parameters.AddWithValue("@typename", searchvalue.Replace("*", "%"));
            SqlCeDataReader rd = command.ExecuteReader();
            // The list has no header row (HeaderStyle None), so the two columns are added with
            // empty captions.
            this.listViewTable.Clear();
            this.listViewTable.Columns.Add("");
            this.listViewTable.Columns[0].Width = -1;
            this.listViewTable.Columns.Add("");
            this.listViewTable.Columns[1].Width = -1;

            int colIndexT = rd.GetOrdinal("Type");
            int colIndexS = rd.GetOrdinal("Supplier");
            int colIndexPId = rd.GetOrdinal("ProductID");
            while (rd.Read()) {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = rd.GetString(colIndexT);
                lvi.Tag = rd.GetInt32(colIndexPId);
                lvi.SubItems.Add(rd.GetString(colIndexS));
                this.listViewTable.Items.Add(lvi);
            }
            rd.Close();
            this.listViewTable.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void setFormLabels() {
            // Skipped when the connection cannot be opened, leaving _labelDate and _version at
            // their earlier values.
            if (this.CheckConnection()) {
                try {
                    SqlCeCommand command = new SqlCeCommand();
                    command.Connection = this.clientConnection.GetConnection();
                    command.CommandText = "SELECT TOP(1) * from OfflineGlobalVariables";
                    SqlCeResultSet rs = command.ExecuteResultSet(ResultSetOptions.Scrollable);

                    if (rs.HasRows) {
                        int colIndexDate = rs.GetOrdinal("lastUpdated");
                        int colIndexVers = rs.GetOrdinal("version");
                        // Only the first row is read; any further rows in the table are ignored.
                        rs.ReadFirst();
                        this._labelDate = rs.GetDateTime(colIndexDate);
                        this._version = this.GetStringValue(rs, colIndexVers);
                        if (string.IsNullOrEmpty(this._version)) {
                            this._version = Application.ProductVersion;
                        }
                    }
                    rs.Close();

                } catch (SqlCeException ex) {
                   MessageBox.Show(ex.Message, "SQL Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Return starts a search with the typed text; pressing Ctrl rebuilds the suggestion list
        /// from the text typed so far.
        /// </summary>
        private void textBoxTypeSelect_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.Search(this.textBoxTypeSelect.Text);
            }
            if (e.KeyCode == Keys.ControlKey) {
                this.doAutoCompleteList();
            }
        }

        private void doAutoCompleteList() {
            string prefix = this.textBoxTypeSelect.Text;
            this.doAutoCompleteList(prefix);
        }

        private void doAutoCompleteList(string prefix) {
            // An empty prefix leaves the current suggestion list unchanged.
            if (prefix == "") {
                return;
            }

            AutoCompleteStringCollection data = new AutoCompleteStringCollection();
            try {

                // The result is not checked, so the reader below runs against the connection in
                // whatever state it is in.
                this.CheckConnection();
                // The parameter was added once in ReInitConnection; only its value changes here,
                // so the prepared command is reused.
                autoCompleteCommand.Parameters["@Prefix"].Value = prefix;
                SqlCeDataReader rd = autoCompleteCommand.ExecuteReader();

                while (rd.Read()) {
                    // Only the first column of each row becomes a suggestion.
                    data.Add(rd[0].ToString());
                } 

                rd.Close();

                // Switches from the designer's Suggest mode to SuggestAppend once a list has been
                // loaded, so the first match is also filled into the box.
                this.textBoxTypeSelect.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.textBoxTypeSelect.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.textBoxTypeSelect.AutoCompleteCustomSource = data;

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        private void textBoxTypeSelect_MouseHover(object sender, EventArgs e) {
            // Sets the hover text for the type box each time the mouse hovers over it.
            this.toolTipTextBox.SetToolTip(this.textBoxTypeSelect, "Activate the autocomplete wth CTRL + backspace");
        }

        #endregion

        /// <summary>
        /// Prepared in ReInitConnection against the current connection and reused by
        /// doAutoCompleteList; it is replaced on every reconnect.
        /// </summary>
        private SqlCeCommand autoCompleteCommand;
        #region Database Connection Functions

        // retruns wether the connection is open or not
        public bool CheckConnection() {
            // An open connection is used as is; any other state, including Broken, goes through a
            // full reconnect.
            if (this.clientConnection.GetConnection().State == ConnectionState.Open) {
                return true;
            } else {
                return this.ReInitConnection();
            }
        }

        // Returns if its possible to create DB
        public bool ReInitConnection() {
            // On the call that had to create the file this returns false before opening the
            // connection, so the open and the autocomplete command wait for the next call.
            if (!this.verifyDatabaseExists()) {
                return false;
            }

            // Closing first turns any state other than Closed into Closed, so the Open below
            // starts from a known state.
            if (this.clientConnection.GetConnection().State != ConnectionState.Closed) {
                this.clientConnection.GetConnection().Close();
            }
            if (this.clientConnection.GetConnection().State != ConnectionState.Open) {
                this.clientConnection.GetConnection().Open();
            }

            this.autoCompleteCommand = new SqlCeCommand();
            this.autoCompleteCommand.Connection = this.clientConnection.GetConnection();
            this.autoCompleteCommand.CommandText = Resources.SQL_AutoComplete;
            // Adds @Prefix once so doAutoCompleteList can set its value by name without adding it
            // again.
            this.autoCompleteCommand.Parameters.AddWithValue("@Prefix", "");    // To prevent rubbish first resultarray
            return true;
        }

        #endregion

        #region GUI Reset Function

        // Resets the error message
        public void ResetErrorMessage() {
            // Hidden before cleared so a later search that shows the label starts from empty text.
            this.labelError.Visible = false;
            this.labelError.Text = "";
        }

        // Resets the Close Type Names table
        public void ResetCloseTypeNames() {
            // Only hides the list; its items stay until loadCloseTypes clears them.
            this.listViewTable.Visible = false;
            this.labelListViewTable.Visible = false;
        }

        // Resets everything
        public void ResetForm() {
            this.ResetErrorMessage();
            this.ResetCloseTypeNames();
            // Puts the cross-detail panels back to the one-panel height and hides all four.
            this.resetOBSARIACrossControls();
            this.panelTable.Visible = false;
            this.labelTableHeader.Visible = false;
            this.pictureBoxGrayArrow.Visible = false;
            this.listViewCompetitor.Visible = false;
            this.labelCompetitorDetails.Visible = false;
            // setupFirstPanelDetails may have changed this caption to the OBSARIA one, so it is
            // set back here.
            this.labelCompetitorDetails.Text = "Supplier Details";
            this.labelSupplierCrossRef.Visible = false;
            this.listViewObsaria.Visible = false;
        }

        // Checks whether the type name belongs to more than one type
        private bool checkMultiTypes(string searchvalue) {
            bool isMultiType = false;
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = this.clientConnection.GetConnection();
            command.CommandText = Resources.SQL_Multi;
            // The raw search text is passed without the * to % replacement that Search and
            // loadCloseTypes apply.
            command.Parameters.AddWithValue("@typename", searchvalue);
            SqlCeDataReader rd = command.ExecuteReader();

            if (rd.Read()) {
                // A count above 1 marks a multi-type name; a count of 0 or 1, or no row, gives
                // false.
                int multi = rd.GetInt32(rd.GetOrdinal("multi"));
                if (multi > 1) {
                    isMultiType = true;
                } else {
                    isMultiType = false;
                }
            } else {
                isMultiType = false;
            }
            rd.Close();
            return isMultiType;
        }

        #endregion

        private void buttonPullData_Click(object sender, EventArgs e) {
            // we need to close the database before we can try to delete it
            this.clientConnection.GetConnection().Close();
            Cursor.Current = Cursors.WaitCursor;
            // Passes the date read at load time; the update and version labels are not refreshed
            // here.
            ApplicationUpdater.UpdateDatabase(this._labelDate);
            Cursor.Current = Cursors.Default;
            this.ReInitConnection();
        }

        private void MailTo_Click(object sender, EventArgs e) {
            // Opens the default mail client through the shell with a prefilled subject line.
            System.Diagnostics.Process.Start("mailto:contact@vendor.example?subject=X-Reference Offline Tool Contact Mail");
        }

        /// <summary>
        /// Wired to listViewObsaria's Click event, so it runs on a click anywhere in that list.
        /// </summary>
        private void listViewCompetitor_ItemActivate(object sender, EventArgs e) {
            // This always opens the link of the first item in listViewObsaria, which Search only
            // fills for an exact OBSARIA type match.
            Process.Start(this.listViewObsaria.Items[0].Tag.ToString());
        }
    }
}
