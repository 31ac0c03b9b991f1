/*
 * Drives the main window through its controls, reached by field name with Get, in a fresh working
 * folder so the category files start as shipped. Each test gets a shown form, and Dispose answers
 * with Cancel any box that opens while the form is disposed. The tests cover the TXT and XML tabs'
 * add, update and remove buttons against their grids, adding a category and the blank-name
 * warning, the XML list after a category is added directly, menu changes on the database tab, and
 * the save offer on closing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyHomeLibrary.Tests
{
    /// <summary>
    /// Drives the window as a user does, through its controls, under a display (Xvfb).
    /// </summary>
    public class MainFormTests : InFreshFolder
    {
        readonly mainForm form;

        public MainFormTests()
        {
            // Show raises the Load event, after which the first test expects the TXT category list
            // and the status bar filled in.
            form = new mainForm();
            form.Show();
        }

        public override void Dispose()
        {
            // Disposing can open the save box seen in the closing test; Cancel answers it so
            // teardown does not wait on it.
            Ui.Answer(DialogResult.Cancel, form.Dispose);
            base.Dispose();
        }

        static IEnumerable<object> Column(DataGridView grid, string name)
        {
            // The new-row placeholder at the grid's end holds no book, so it is left out.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[name].Value);
        }

        [Fact]
        public void StartFillsTheTxtCategoryListAndShowsTheStatusBar()
        {
            Assert.Contains("General", form.Get<ListBox>("listBoxShelfTXT").Items.Cast<string>());
            Assert.True(form.Get<StatusStrip>("statusStripBarStatus").Visible);
        }

        [Theory]
        [InlineData(0, "textBoxAuthor", "buttonAddTXTEngine", "checkBoxUpdateBookTxt", "buttonUpdateTXTEngine", "buttonRemoveTXTEngine", "dataGridViewTXT")]
        [InlineData(1, "textBoxAuthorXMl", "buttonAddXMLEngine", "checkBoxUpdateBookXML", "buttonUpdateXMLEngine", "buttonRemoveXMLEngine", "dataGridViewXML")]
        public void AddUpdateAndRemoveABook(int tab, string author, string add, string updateMode, string update, string remove, string grid)
        {
            // Index 0 is the TXT tab and 1 the XML tab; the other parameters name that tab's
            // controls.
            form.Get<TabControl>("tabControlEngines").SelectedIndex = tab;
            var authorBox = form.Get<TextBox>(author);
            var view = form.Get<DataGridView>(grid);
            authorBox.Text = "Tolstoy";
            form.Get<Button>(add).PerformClick();
            authorBox.Text = "Pushkin";
            form.Get<Button>(add).PerformClick();
            Assert.Equal(new[] { "Tolstoy", "Pushkin" }, Column(view, "BookAuthor"));

            // The current cell picks row 0 as the book the update changes.
            view.CurrentCell = view.Rows[0].Cells["BookAuthor"];
            form.Get<CheckBox>(updateMode).Checked = true;
            authorBox.Text = "Chekhov";
            form.Get<Button>(update).PerformClick();
            form.Get<CheckBox>(updateMode).Checked = false;
            // Only the selected first row changes; Pushkin stays.
            Assert.Equal(new[] { "Chekhov", "Pushkin" }, Column(view, "BookAuthor"));

            view.CurrentCell = view.Rows[1].Cells["BookAuthor"];
            form.Get<Button>(remove).PerformClick();
            Assert.Equal(new[] { "Chekhov" }, Column(view, "BookAuthor"));

            // Removing the last row must leave the grid empty, covering remove on a one-book list.
            view.CurrentCell = view.Rows[0].Cells["BookAuthor"];
            form.Get<Button>(remove).PerformClick();
            Assert.Empty(Column(view, "BookAuthor"));
        }

        [Theory]
        [InlineData(0, "checkBoxNewCategory", "textBoxNewCategory", "buttonAddCategory", "listBoxShelfTXT", "TXTEngine/categories.txt")]
        [InlineData(1, "checkBoxAddCategoryXML", "textBoxCategoryXML", "buttonAddCategoryXML", "listBoxShelfXML", "XMLEngine/categories.xml")]
        public void AddACategoryThenAnEmptyOneThatOnlyWarns(int tab, string newMode, string name, string add, string list, string file)
        {
            form.Get<TabControl>("tabControlEngines").SelectedIndex = tab;
            form.Get<CheckBox>(newMode).Checked = true;
            form.Get<TextBox>(name).Text = "Poetry";
            // OK answers any box the first add opens; the file text after it is kept to show the
            // blank add writes nothing.
            Ui.Answer(DialogResult.OK, form.Get<Button>(add).PerformClick);
            string saved = File.ReadAllText(file);

            form.Get<TextBox>(name).Text = "  ";
            // A name of spaces only must show exactly one box, captioned "Empty...", and leave the
            // file unchanged.
            Assert.Equal(new[] { "Empty..." }, Ui.Answer(DialogResult.OK, form.Get<Button>(add).PerformClick));
            Assert.Equal(saved, File.ReadAllText(file));

            form.Get<CheckBox>(newMode).Checked = false;
            // The list must hold General and Poetry only, so the blank name was never added.
            Assert.Equal(new[] { "General", "Poetry" }, form.Get<ListBox>(list).Items.Cast<string>());
        }

        [Fact]
        public void TheXmlTabShowsTheCategoriesOfItsFile()
        {
            // The category is added through XMLEngine directly, with the XML tab not shown;
            // selecting tab 1 must then show it.
            Ui.Answer(DialogResult.OK, () => BL.XMLEngine.AddNewCategory("Poetry"));
            form.Get<TabControl>("tabControlEngines").SelectedIndex = 1;
            Assert.Equal(new[] { "General", "Poetry" }, form.Get<ListBox>("listBoxShelfXML").Items.Cast<string>());
        }

        [Fact]
        public void TheDbTabLoadsTheDataBaseInsteadOfOpeningAndSavingFiles()
        {
            form.Get<TabControl>("tabControlEngines").SelectedIndex = 2;
            // On tab 2 Save is hidden and Open reads "Load Data Base"; returning to a file tab
            // restores both.
            Assert.False(form.Get<ToolStripMenuItem>("saveToolStripMenuItem").Available);
            Assert.Equal("Load Data Base", form.Get<ToolStripMenuItem>("openToolStripMenuItem").Text);

            form.Get<TabControl>("tabControlEngines").SelectedIndex = 1;
            Assert.True(form.Get<ToolStripMenuItem>("saveToolStripMenuItem").Available);
            Assert.Equal("Open...", form.Get<ToolStripMenuItem>("openToolStripMenuItem").Text);
        }

        [Fact]
        public void ClosingOffersTheBooksOfTheActiveTabForSaving()
        {
            // Adds one book with empty text boxes to the TXT tab, which is the active tab at
            // start.
            form.Get<Button>("buttonAddTXTEngine").PerformClick();
            // Closing must show exactly one box, "Exit and save ...".
            Assert.Equal(new[] { "Exit and save ..." }, Ui.Answer(DialogResult.Cancel, form.Close));
        }
    }
}
