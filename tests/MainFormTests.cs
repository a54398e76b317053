/*
 * Drive MainForm by reflection on the shared sample database. Each test opens the form, which
 * shows and then closes the disclaimer, fills the type entry and raises the same protected On...
 * methods that a key press, click or item activation would. It then reads private controls by
 * field name. Search does the Enter step, Rows turns a ListView into one pipe-joined string per
 * item, and Error reports the error text only while its label is visible. The expected names and
 * texts are those the sample data is meant to give.
 */
using System.Linq;
using System.Windows.Forms;
using OBSARIA.XRefTool.Offline;
using OBSARIA.XRefTool.Offline.Properties;
using Xunit;
using static XRefTool.Tests.SampleDatabase;

namespace XRefTool.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheDisclaimerThenTheDateAndVersionOfTheDatabase()
        {
            bool disclaimerShown;
            using (MainForm form = OpenMainForm(out disclaimerShown))
            {
                Assert.True(disclaimerShown);
                // ToShortDateString follows the current culture, so the expected text is built the
                // same way instead of being fixed.
                Assert.Equal("Update available on: " + new System.DateTime(2026, 12, 1).ToShortDateString(), Field<Label>(form, "labelUpdate").Text);
                Assert.Equal("Version: 2026.12", Field<Label>(form, "labelVersion").Text);
                Assert.Equal("Keywords: 74HC*", Field<TextBox>(form, "textBoxDescription").Text);
            }
        }

        /// <summary>
        /// Returns an open form that the caller must dispose; whether the disclaimer was shown is
        /// not checked here.
        /// </summary>
        private static MainForm Search(string typed)
        {
            bool disclaimerShown;
            MainForm form = OpenMainForm(out disclaimerShown);
            TextBox typeEntry = Field<TextBox>(form, "textBoxTypeSelect");
            typeEntry.Text = typed;
            // Enter is sent as a KeyDown with Keys.Return, through OnKeyDown, so that every
            // KeyDown handler of the box runs.
            Raise(typeEntry, "OnKeyDown", new KeyEventArgs(Keys.Return));
            return form;
        }

        private static string[] Rows(MainForm form, string listView)
        {
            // SubItems[0] is the item's own text, so an item AC7805 with one subitem ACME gives
            // AC7805|ACME.
            return Field<ListView>(form, listView).Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))).ToArray();
        }

        private static string Error(MainForm form)
        {
            Label error = Field<Label>(form, "labelError");
            // Null when the label is hidden, so a stale text left in it does not count as an
            // error.
            return error.Visible ? error.Text : null;
        }

        [Fact]
        public void EnterOnASupplierTypeShowsItsDetailsItsCrossesAndCloseTypeNames()
        {
            // Typed in lower case, yet the row must show AC7805, so the search is expected not to
            // depend on case.
            using (MainForm form = Search("ac7805"))
            {
                Assert.Null(Error(form));
                Assert.Equal("Supplier Details", Field<Label>(form, "labelCompetitorDetails").Text);
                Assert.Equal(new[] { "AC7805|ACME|Voltage regulator|TO220" }, Rows(form, "listViewCompetitor"));
                OBSARIACrossDetailsPanel first = Field<OBSARIACrossDetailsPanel>(form, "obsariaCrossDetailsPanel1");
                OBSARIACrossDetailsPanel second = Field<OBSARIACrossDetailsPanel>(form, "obsariaCrossDetailsPanel2");
                Assert.True(first.Visible && second.Visible);
                // Two crosses are expected, filling the first two panels, so the third stays
                // hidden.
                Assert.False(Field<OBSARIACrossDetailsPanel>(form, "obsariaCrossDetailsPanel3").Visible);
                Assert.Equal(new[] { "OBX7805", "Voltage regulator", "TO220", "Active", "Drop-in", "Same pinning", "http://www.vendor.example/products/OBX7805" },
                    new[] { first.OBSARIATypeName, first.OBSARIAFamily, first.OBSARIAPackage, first.OBSARIAStatus, first.OBSARIAQualityOfCross, first.OBSARIARemarks, first.OBSARIAProductURL });
                Assert.Equal("OBX7805A", second.OBSARIATypeName);
                Assert.Equal(new[] { "AC7805|ACME", "AC7805B|ACME", "OBX7805|OBSARIA", "OBX7805A|OBSARIA" }, Rows(form, "listViewTable"));
            }
        }

        [Fact]
        public void SearchLabelOnAnObsariaTypeShowsItsDetailsAndLink()
        {
            bool disclaimerShown;
            using (MainForm form = OpenMainForm(out disclaimerShown))
            {
                Field<TextBox>(form, "textBoxTypeSelect").Text = "OBX7805";
                // A click on the search label must search as Enter does.
                Raise(Field<Label>(form, "labelSearch"), "OnClick", System.EventArgs.Empty);
                Assert.Equal("OBSARIA Details", Field<Label>(form, "labelCompetitorDetails").Text);
                Assert.True(Field<Label>(form, "labelSupplierCrossRef").Visible);
                Assert.False(Field<ListView>(form, "listViewCompetitor").Visible);
                Assert.Equal(new[] { "OBX7805|Voltage regulator|TO220|Active" }, Rows(form, "listViewObsaria"));
                // The row's Tag, not a column, holds the product link.
                Assert.Equal("http://www.vendor.example/products/OBX7805", Field<ListView>(form, "listViewObsaria").Items[0].Tag);
                Assert.Contains("AC7805|ACME", Rows(form, "listViewTable"));
            }
        }

        [Fact]
        public void ASupplierTypeWithoutCrossSaysSo()
        {
            using (MainForm form = Search("GX358"))
            {
                // Messages are compared with the resource strings, so a changed wording does not
                // break the tests.
                Assert.Equal(Resources.MainForm_ErrorNoReference, Error(form));
                Assert.Equal(new[] { "GX358|GLOBEX|Op amp|SO8" }, Rows(form, "listViewCompetitor"));
                Assert.False(Field<OBSARIACrossDetailsPanel>(form, "obsariaCrossDetailsPanel1").Visible);
            }
        }

        [Fact]
        public void ANameOfSeveralTypesListsThemAndAClickShowsTheChosenOne()
        {
            using (MainForm form = Search("IN2222"))
            {
                Assert.Equal(Resources.MainForm_ErrorVariousTypes, Error(form));
                Assert.True(Field<PictureBox>(form, "pictureBoxGrayArrow").Visible);
                Assert.Empty(Rows(form, "listViewCompetitor"));
                string[] closeTypes = { "IN2222|ACME", "IN2222|GLOBEX", "OBX2222|OBSARIA" };
                Assert.Equal(closeTypes, Rows(form, "listViewTable"));

                ListView closeTypeNames = Field<ListView>(form, "listViewTable");
                // ItemActivate names no item, so the first row, IN2222 of ACME, is chosen as the
                // focused item before the event is raised.
                closeTypeNames.FocusedItem = closeTypeNames.Items[0];
                Raise(closeTypeNames, "OnItemActivate", System.EventArgs.Empty);
                Assert.Null(Error(form));
                Assert.Equal(new[] { "IN2222|ACME|Transistor|SOT23" }, Rows(form, "listViewCompetitor"));
                Assert.Equal("OBX2222", Field<OBSARIACrossDetailsPanel>(form, "obsariaCrossDetailsPanel1").OBSARIATypeName);
                // The list of close names stays as it was after the choice.
                Assert.Equal(closeTypes, Rows(form, "listViewTable"));
            }
        }

        [Fact]
        public void AWildcardNameOffersTheCloseTypeNames()
        {
            using (MainForm form = Search("AC78*"))
            {
                Assert.Equal(Resources.MainForm_ErrorNoFoundWithList, Error(form));
                Assert.True(Field<PictureBox>(form, "pictureBoxGrayArrow").Visible);
                Assert.Empty(Rows(form, "listViewCompetitor"));
                Assert.Equal(new[] { "AC7805|ACME", "AC7805B|ACME", "OBX7805|OBSARIA", "OBX7805A|OBSARIA" }, Rows(form, "listViewTable"));
            }
        }

        [Fact]
        public void AnUnknownNameFindsNothingAndAnEmptyBoxSearchesNothing()
        {
            using (MainForm form = Search("ZZZ"))
            {
                Assert.Equal(Resources.MainForm_ErrorNoFound, Error(form));
                Assert.False(Field<Panel>(form, "panelTable").Visible);
                Assert.False(Field<ListView>(form, "listViewTable").Visible);
            }
            // A second form checks that an empty box shows no error and no table.
            using (MainForm form = Search(""))
            {
                Assert.Null(Error(form));
                Assert.False(Field<Panel>(form, "panelTable").Visible);
            }
        }

        [Fact]
        public void CtrlOffersTheTypeNamesThatStartWithTheTypedText()
        {
            bool disclaimerShown;
            using (MainForm form = OpenMainForm(out disclaimerShown))
            {
                TextBox typeEntry = Field<TextBox>(form, "textBoxTypeSelect");
                typeEntry.Text = "ac78";
                // ControlKey as key code with the Control modifier is what pressing Ctrl alone
                // gives. The offered names must match the start of ac78 regardless of case and
                // leave out the OBX names.
                Raise(typeEntry, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
                Assert.Equal(new[] { "AC7805", "AC7805B" }, typeEntry.AutoCompleteCustomSource.Cast<string>());
            }
        }
    }
}
