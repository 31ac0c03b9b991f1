/*
 * Manages a home book library through three back ends, picked by the active tab: a text file, an
 * XML file, or a database. On the text and XML tabs, books live in the in-memory list myLibList.
 * Adding, removing and updating go through CommonEngine, and the list reaches disk only through
 * the Open and Save menu items. On the database tab, the engine field picks the connected layer,
 * the disconnected layer or the Entity Framework context. Each of those keeps its own data:
 * dt/dtLib/ds for the two layers and context for Entity Framework. Almost every handler first
 * branches on tabControlEngines.SelectedIndex (0 text, 1 XML, 2 database) and then on engine, and
 * ends by calling UpdateGrid to rebind the visible grids.
 */
using LibraryConnectedLayer;
using LibraryDisconnectedLayer;
using LibraryEntityFrameworkLayer;
using MyHomeLibrary.BL;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Book = MyHomeLibrary.BL.Book;

namespace MyHomeLibrary
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The same list serves both the text and XML tabs. Open, Remove and Update replace it with
        /// the list the engine returns, while Add hands it to CommonEngine.AddNewBook.
        /// </summary>
        List<Book> myLibList = new List<Book>();
        /// <summary>
        /// Holds the categories from the last FillTheCategory call. Each branch replaces it and
        /// binds it to that tab's ListBox.
        /// </summary>
        List<string> bookCategories = new List<string>();
        /// <summary>
        /// Book and category tables shown in the database grids. The connected layer refills them
        /// from queries; the disconnected layer takes them from the tables of ds.
        /// </summary>
        DataTable dt = null;
        DataTable dtLib = null;
        /// <summary>
        /// Data set from the disconnected layer. Its "Book" and "LibraryStock" tables are copied
        /// into dt and dtLib after every GetAllDataBase call.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Read once from the appSettings key "cnStr" when the form is created. It is passed to
        /// every OpenConnection call and to the disconnected-layer reads.
        /// </summary>
        String cnStr = ConfigurationManager.AppSettings["cnStr"];
        CommonEngine commEngine = new CommonEngine();
        TxtEngine textEngine = new TxtEngine();
        XMLEngine xmlEngine = new XMLEngine();
        /// <summary>
        /// Every use in this form opens the connection, does one piece of work and closes it again.
        /// </summary>
        LibraryConLayer lcl = new LibraryConLayer();
        /// <summary>
        /// Built with the same "cnStr" setting, read a second time.
        /// </summary>
        LibraryDisLayer ldl = new LibraryDisLayer(ConfigurationManager.AppSettings["cnStr"]);
        LibraryEntityFrameworkLayer.Book efEngine = new LibraryEntityFrameworkLayer.Book();
        /// <summary>
        /// One Entity Framework context lives for the whole form. Added and removed entities stay
        /// in it until SaveChanges, and mainForm_FormClosed disposes it last.
        /// </summary>
        LibraryLib.LibraryEntities context = new LibraryLib.LibraryEntities();
        /// <summary>
        /// Starts as ConnectedLayer, so the database tab uses the connected layer until one of the
        /// radio buttons assigns another engine.
        /// </summary>
        DBEngineType engine = DBEngineType.ConnectedLayer;
        /// <summary>
        /// Chooses the data-access path for the database tab. Each method tests it with separate if
        /// blocks rather than else-if.
        /// </summary>
        public enum DBEngineType
        {
            ConnectedLayer, DisconnectedLayer, EntiryFrameworkLayer
        }

        /// <summary>
        /// InitializeComponent must run first, because FillTheCategory reads tabControlEngines and
        /// binds listBoxShelfTXT. At this point SelectedIndex is 0, so only the text tab's category
        /// list is filled. The folders are created before that call.
        /// </summary>
        public mainForm()
        {
            InitializeComponent();
            DirectoryCreator();
            FillTheCategory();
        }

        /// <summary>
        /// The status bar setting is compared with the exact strings "TRUE" and "FALSE". Any other
        /// value, or a missing key, leaves the strip as the designer made it.
        /// statusBarToolStripMenuItem_Click writes this key through SaveAppKey.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            if (ConfigurationManager.AppSettings[StaticValue.statusBar] == "TRUE")
            {
                statusStripBarStatus.Visible = true;
            }
            if (ConfigurationManager.AppSettings[StaticValue.statusBar] == "FALSE")
            {
                statusStripBarStatus.Visible = false;
            }            
        }

        private void DirectoryCreator()
        {
            // Relative paths, so the folders are created under the process's current working
            // directory.
            if (!Directory.Exists("TXTEngine")) Directory.CreateDirectory("TXTEngine");
            if (!Directory.Exists("XMLEngine")) Directory.CreateDirectory("XMLEngine");
        }

        /// <summary>
        /// Chooses the category source by the active tab and, on the database tab, by engine.
        /// Setting DataSource to null before assigning the list makes the ListBox rebind even when
        /// it is handed the same list object again.
        /// </summary>
        private void FillTheCategory()
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                bookCategories = TxtEngine.FilltheCategory();
                listBoxShelfTXT.DataSource = null;
                listBoxShelfTXT.DataSource = bookCategories;
            }
            if (tabControlEngines.SelectedIndex == 1)
            {
                bookCategories = XMLEngine.FilltheCategory();
                listBoxShelfXML.DataSource = null;
                listBoxShelfXML.DataSource = bookCategories;
            }
            if (tabControlEngines.SelectedIndex == 2)
            {
                
                // The connection is closed before binding, so the ListBox gets a plain list of
                // strings.
                if (engine == DBEngineType.ConnectedLayer)
                {
                    lcl.OpenConnection(cnStr);
                    bookCategories = lcl.GetAllCategoriesAsString();
                    lcl.CloseConnection();
                    listBoxShelfDB.DataSource = null;
                    listBoxShelfDB.DataSource = bookCategories;

                }
               
                if (engine == DBEngineType.DisconnectedLayer)
                {
                    UpdateCategoryDisLayer(); 
                }

                // The Entity Framework list is bound directly and is not stored in bookCategories.
                if (engine == DBEngineType.EntiryFrameworkLayer)
                {
                    listBoxShelfDB.DataSource = null;
                    listBoxShelfDB.DataSource = LoadEFCategoryList();
                }

            }
        }

        /// <summary>
        /// Fetches the categories through the disconnected layer with the stored connection string
        /// and rebinds listBoxShelfDB.
        /// </summary>
        private void UpdateCategoryDisLayer()
        {
            bookCategories = ldl.GetAllCatFromDBDisLayer(cnStr);
            listBoxShelfDB.DataSource = null;
            listBoxShelfDB.DataSource = bookCategories;
        }

        /// <summary>
        /// Only the text and XML tabs save. tabControlEngines_SelectedIndexChanged hides this item
        /// on the database tab, and index 2 matches no branch here.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                SaveTxt();
            }            

            if (tabControlEngines.SelectedIndex == 1)
            {
                SaveXML();
            }
        }

        private void SaveXML()
        {
            // The dialog is shared with SaveTxt, so the filter is set again on every call.
            saveFileDialogMain.Filter = @"*.xml Files | *.xml";
            // Choosing an existing file brings no confirmation before xmlEngine.SaveLibrary gets
            // the path. This value stays on the shared dialog for later SaveTxt calls.
            saveFileDialogMain.OverwritePrompt = false;
            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                xmlEngine.SaveLibrary(saveFileDialogMain.FileName, myLibList);
                MessageBox.Show("success", "saved successfully");
            }
        }

        private void toolStripMenuExit_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// On the database tab this item reads "Load Data Base" and loads through the current
        /// engine. On the other tabs it replaces myLibList with the contents of the chosen file.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                // The shared dialog's filter is reset for each tab before it is shown.
                openFileDialogMain.Filter = "*.txt Files|*.txt";

                if (openFileDialogMain.ShowDialog() == DialogResult.OK)
                {
                    // The old list is dropped even if OpenLibrary returns nothing useful.
                    myLibList = null;
                    myLibList = textEngine.OpenLibrary(openFileDialogMain.FileName);
                    UpdateGrid();
                }
            }
            if (tabControlEngines.SelectedIndex == 1)
            {
                openFileDialogMain.Filter = @"*.xml Files |*.xml";
                if (openFileDialogMain.ShowDialog() == DialogResult.OK)
                {
                    myLibList = null;
                    myLibList = xmlEngine.OpenLibrary(openFileDialogMain.FileName);
                    UpdateGrid();
                }
            }
            if (tabControlEngines.SelectedIndex == 2)
            {
                if (engine == DBEngineType.ConnectedLayer)
                {
                    lcl.OpenConnection(cnStr);
                    dt = lcl.SelectAllFromDataBaseReturnDataTable();
                    dtLib = lcl.SelectAllCategories();

                    UpdateGrid();
                    lcl.CloseConnection();
                }
                if (engine == DBEngineType.DisconnectedLayer)
                {
                    // The previous set's tables are emptied before ds is replaced. The grids are
                    // then rebound to the new "Book" and "LibraryStock" tables.
                    if (ds != null)
                    {
                        ds.Clear();
                    }

                    ds = ldl.GetAllDataBase(cnStr);
                    dt = ds.Tables["Book"];
                    dtLib = ds.Tables["LibraryStock"];
                    UpdateGrid();
                }

                // The Entity Framework path needs no separate load, because UpdateGrid queries
                // context itself.
                if (engine == DBEngineType.EntiryFrameworkLayer)
                {
                    UpdateGrid();
                }
            }
        }

        /// <summary>
        /// Same path as the Remove buttons on all three tabs.
        /// </summary>
        private void removeBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveBook();
        }

        /// <summary>
        /// Dispatches by tab. The Update buttons each call one of these methods directly.
        /// </summary>
        private void updateBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                UpdateTxt();
            }

            if (tabControlEngines.SelectedIndex == 1)
            {
                UpdateXml();
            }

            if (tabControlEngines.SelectedIndex == 2)
            {
                UpdateDB();
            }
        }

        private string GetGuidAsString()
        {
            try
            {
                int index;
                DataGridViewRow row;

                if (tabControlEngines.SelectedIndex == 0)
                {
                    index = dataGridViewTXT.SelectedCells[0].RowIndex;
                    row = dataGridViewTXT.Rows[index];
                    return Convert.ToString(row.Cells["BookID"].Value);
                }

                if (tabControlEngines.SelectedIndex == 1)
                {
                    index = dataGridViewXML.SelectedCells[0].RowIndex;
                    row = dataGridViewXML.Rows[index];
                    return Convert.ToString(row.Cells["BookID"].Value);
                }

                if (tabControlEngines.SelectedIndex == 2)
                {
                    index = dataGridViewDB.SelectedCells[0].RowIndex;
                    row = dataGridViewDB.Rows[index];
                    return Convert.ToString(row.Cells[0].Value);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Please select a book or add books to empty lib", "No book selected");
                return null;
            }
            catch (System.Exception) { }
            return null;
        }

        /// <summary>
        /// Wired to the Remove buttons of all three tabs.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            RemoveBook();
        }      

        /// <summary>
        /// Also wired to the "Add New Book" menu item, so it dispatches by the active tab rather
        /// than assuming the text tab. The grid is rebound at the end whichever branch ran.
        /// </summary>
        private void buttonAddTXTEngine_Click(object sender, EventArgs e)
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                AddBookToTxt();
            }
            if (tabControlEngines.SelectedIndex == 1)
            {
                AddXmlBook();
            }

            if (tabControlEngines.SelectedIndex == 2)
            {
                AddBookToDB();
            }

            UpdateGrid();
        }

        /// <summary>
        /// The ID is read before branching, so all paths act on the selected row. The database
        /// branch covers only the connected and Entity Framework engines.
        /// radioButtonDisconnectedLayer_CheckedChanged disables buttonRemoveDB for the disconnected
        /// engine.
        /// </summary>
        private void RemoveBook()
        {
            string bookId = GetGuidAsString();
            if (tabControlEngines.SelectedIndex == 2)
            {
                if (engine == DBEngineType.ConnectedLayer)
                {
                    lcl.OpenConnection(cnStr);
                    lcl.DeleteBook(bookId);
                    lcl.CloseConnection();
                    UpdateGrid();
                }

                if (engine == DBEngineType.EntiryFrameworkLayer)
                {
                    // RemoveFromDBEF saves and rebinds on its own.
                    RemoveFromDBEF(bookId);
                }
            }
            else
            {
                // With the TXT or XML tab active, bookId may be null if nothing was selected; it is
                // passed through as is.
                myLibList = commEngine.RemoveTheBookFromLib(bookId, myLibList);
                UpdateGrid();
            }
        }

        /// <summary>
        /// For the TXT and XML tabs the grid shows the list as it is, empty or not.
        /// </summary>
        private void UpdateGrid()
        {
            if (tabControlEngines.SelectedIndex == 0)
            {
                dataGridViewTXT.DataSource = null;
                dataGridViewTXT.DataSource = myLibList;
            }

            if (tabControlEngines.SelectedIndex == 1)
            {
                dataGridViewXML.DataSource = null;
                dataGridViewXML.DataSource = myLibList;
            }

            // Each engine rebinds both database grids from its own source.
            if (tabControlEngines.SelectedIndex == 2)
            {
                // Re-queries both tables on every call, so after any connected-layer change the
                // grids show the stored database contents.
                if (engine == DBEngineType.ConnectedLayer)
                {
                    dataGridViewDB.DataSource = null;
                    dataGridViewCategoryDB.DataSource = null;
                    
                    lcl.OpenConnection(cnStr);
                    dt = lcl.SelectAllFromDataBaseReturnDataTable();
                    dataGridViewDB.DataSource = dt;

                    dtLib = lcl.SelectAllCategories();
                    dataGridViewCategoryDB.DataSource = dtLib;

                    lcl.CloseConnection();
                }
                // No query here. The grids show dt and dtLib as held in memory, including rows not
                // yet pushed by ldl.UpdateLibrary.
                if (engine == DBEngineType.DisconnectedLayer)
                {

                    dataGridViewDB.DataSource = null;
                    dataGridViewDB.DataSource = dt;
                    dataGridViewCategoryDB.DataSource = null;
                    dataGridViewCategoryDB.DataSource = dtLib;


                }

                // Builds fresh BindingSources on every call. Setting DataSource to the entity type
                // gives an empty typed list for the grid's column binding, and the rows are then
                // added one by one. ToList queries through the context, so the grid holds the
                // context's tracked entities. Edits made in the grid are written by the next
                // context.SaveChanges in UpdateDB or on close.
                if (engine == DBEngineType.EntiryFrameworkLayer)
                {
                    dataGridViewDB.DataSource = null;
                    dataGridViewCategoryDB.DataSource = null;

                    BindingSource bs = new BindingSource();
                    bs.DataSource = typeof(LibraryLib.Book);
                    context.Book
                     .ToList()
                     .ForEach(n => bs.Add(n));

                    dataGridViewDB.DataSource = bs;

                    BindingSource bstab2 = new BindingSource();
                    bstab2.DataSource = typeof(LibraryLib.LibraryStock);
                    context.LibraryStock
                     .ToList()
                     .ForEach(n => bstab2.Add(n));

                    dataGridViewCategoryDB.DataSource = bstab2;



                }
            }
        }

        /// <summary>
        /// Entering the DB tab hides Save and turns Open into Load Data Base; leaving it restores
        /// both and fills the category list of the TXT or XML tab from its file.
        /// </summary>
        private void tabControlEngines_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlEngines.SelectedIndex == 2)
            {
                saveToolStripMenuItem.Visible = false;
                openToolStripMenuItem.Text = "Load Data Base";
            }
            else
            {
                saveToolStripMenuItem.Visible = true;
                openToolStripMenuItem.Text = "Open...";
                // Leaving the database tab refreshes the text or XML category list. listBoxShelfDB
                // is refilled only by the engine radio buttons and the database category button.
                FillTheCategory();
            }

        }

        #region TXT
        /// <summary>
        /// Adds to myLibList in memory only; nothing reaches a file until Save. The category is the
        /// selected ListBox item's text, and the year cast fits an int because the designer limits
        /// the control to 1500–2020.
        /// </summary>
        private void AddBookToTxt()
        {
            commEngine.AddNewBook(textBoxAuthor.Text, textBoxBookName.Text, (int)numericUpDownYear.Value, textBoxGenre.Text, listBoxShelfTXT.Text, myLibList);
        }

        /// <summary>
        /// While a new category is being typed, the category list and the Add button are disabled,
        /// so no book can be added with a half-entered category. Unchecking calls FillTheCategory,
        /// so a category just added shows up in the list.
        /// </summary>
        private void checkBoxNewCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (tabControlEngines.TabIndex == 0)
            {
                if (checkBoxNewCategory.Checked)
                {
                    textBoxNewCategory.Enabled = true;
                    buttonAddCategory.Enabled = true;
                    listBoxShelfTXT.Enabled = false;
                    buttonAddTXTEngine.Enabled = false;
                }
                else
                {
                    textBoxNewCategory.Enabled = false;
                    buttonAddCategory.Enabled = false;
                    listBoxShelfTXT.Enabled = true;
                    buttonAddTXTEngine.Enabled = true;
                    FillTheCategory();
                }
            }
        }

        private void buttonAddCategory_Click(object sender, EventArgs e)
        {
            // The check uses trimmed text but stores the untrimmed text. "   " is rejected, while
            // " Poetry " is passed on with its spaces.
            if (textBoxNewCategory.Text.Trim() != "") TxtEngine.AddNewCategory(textBoxNewCategory.Text);
            else MessageBox.Show("Empty string", "Empty...");
        }

        /// <summary>
        /// OverwritePrompt is not set here, so it keeps whatever value SaveXML last gave the shared
        /// dialog.
        /// </summary>
        private void SaveTxt()
        {
            saveFileDialogMain.Filter = "*.txt Files|*.txt";

            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                textEngine.SaveLibrary(saveFileDialogMain.FileName, myLibList);
                MessageBox.Show("success", "saved successfully");
            }
        }

        private void buttonUpdateTXTEngine_Click(object sender, EventArgs e)
        {
                UpdateTxt();
        }

        /// <summary>
        /// Replaces the selected book's fields with the current inputs through CommonEngine and
        /// takes back the returned list. The year goes through ToString: a value of 1999 becomes
        /// "1999" and parses to 1999, since the control shows no decimal places.
        /// </summary>
        private void UpdateTxt()
        {
            string bookId = GetGuidAsString();
            myLibList = commEngine.UpdateBookByGuid(bookId, myLibList, textBoxAuthor.Text, textBoxBookName.Text, textBoxGenre.Text, int.Parse(numericUpDownYear.Value.ToString()), listBoxShelfTXT.Text);
            UpdateGrid();
        }

        /// <summary>
        /// Update mode enables only the Update button. It also paints every label in the text
        /// layout IndianRed as a cue and then sets the title label back to black. Leaving the mode
        /// restores Add and Remove and paints all labels black.
        /// </summary>
        private void checkBoxUpdateBookTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUpdateBookTxt.Checked)
            {
                buttonUpdateTXTEngine.Enabled = true;
                buttonRemoveTXTEngine.Enabled = false;
                buttonAddTXTEngine.Enabled = false;
                foreach (Label temp in tableLayoutPanelTXTTab.Controls.OfType<Label>())
                {
                    temp.ForeColor = Color.IndianRed;
                }
                labelTXTEngineDescription.ForeColor = Color.Black;
            }
            else
            {
                buttonUpdateTXTEngine.Enabled = false;
                buttonRemoveTXTEngine.Enabled = true;
                buttonAddTXTEngine.Enabled = true;
                foreach (Label temp in tableLayoutPanelTXTTab.Controls.OfType<Label>())
                {
                    temp.ForeColor = Color.Black;
                }
            }
        }
        #endregion

        #region XML

        private void buttonAddXMLEngine_Click(object sender, EventArgs e)
        {
            AddXmlBook();
        }

        /// <summary>
        /// Same flow as the text tab but with the XML tab's fields. It also works on the shared
        /// myLibList.
        /// </summary>
        private void AddXmlBook()
        {
            commEngine.AddNewBook(textBoxAuthorXMl.Text, textBoxBookNameXMl.Text, int.Parse(numericUpDownYearXML.Value.ToString()), textBoxGenreXML.Text, listBoxShelfXML.Text, myLibList);
            UpdateGrid();
        }

        /// <summary>
        /// Unlike the text tab, listBoxShelfXML stays enabled while a new category is typed.
        /// Unchecking refills the list so an added category appears.
        /// </summary>
        private void checkBoxAddCategoryXML_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAddCategoryXML.Checked)
            {
                textBoxCategoryXML.Enabled = true;
                buttonAddCategoryXML.Enabled = true;
                buttonAddXMLEngine.Enabled = false;
            }
            if (checkBoxAddCategoryXML.Checked == false)
            {
                textBoxCategoryXML.Enabled = false;
                buttonAddCategoryXML.Enabled = false;
                buttonAddXMLEngine.Enabled = true;
                FillTheCategory();
            }

        }

        /// <summary>
        /// Same mode switch as the text tab, applied to the XML tab's buttons and labels.
        /// </summary>
        private void checkBoxUpdateBookXML_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUpdateBookXML.Checked)
            {
                buttonUpdateXMLEngine.Enabled = true;
                buttonRemoveXMLEngine.Enabled = false;
                buttonAddXMLEngine.Enabled = false;
                foreach (Label temp in tableLayoutPanelXMLTab.Controls.OfType<Label>())
                {
                    temp.ForeColor = Color.IndianRed;
                }
                labelXMLengine.ForeColor = Color.Black;
            }
            else
            {
                buttonUpdateXMLEngine.Enabled = false;
                buttonRemoveXMLEngine.Enabled = true;
                buttonAddXMLEngine.Enabled = true;
                foreach (Label temp in tableLayoutPanelXMLTab.Controls.OfType<Label>())
                {
                    temp.ForeColor = Color.Black;
                }
            }
        }

        private void buttonAddCategoryXML_Click(object sender, EventArgs e)
        {
            // Same rule as the text tab: the trimmed text must be non-empty, and the untrimmed
            // text is stored.
            if (textBoxCategoryXML.Text.Trim() != "") XMLEngine.AddNewCategory(textBoxCategoryXML.Text);
            else MessageBox.Show("Empty string", "Empty...");
        }

        private void buttonUpdateXMLEngine_Click(object sender, EventArgs e)
        {
            UpdateXml();
        }

        /// <summary>
        /// Same as UpdateTxt, using the XML tab's inputs.
        /// </summary>
        private void UpdateXml()
        {
            string bookId = GetGuidAsString();
            myLibList = commEngine.UpdateBookByGuid(bookId, myLibList, textBoxAuthorXMl.Text, textBoxBookNameXMl.Text, textBoxGenreXML.Text, int.Parse(numericUpDownYearXML.Value.ToString()), listBoxShelfXML.Text);
            UpdateGrid();
        }
        #endregion
        #region DB
        /// <summary>
        /// Unlike the other tabs, unchecking does not refill the category list.
        /// buttonaddCategoryDb_Click refreshes it after each add.
        /// </summary>
        private void checkBoxCategoryDB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCategoryDB.Checked)
            {
                textBoxCategoryDB.Enabled = true;
                checkBoxCategoryDB.Enabled = true;
                buttonaddCategoryDb.Enabled = true;
                buttonAddDB.Enabled = false;
                listBoxShelfDB.Enabled = false;
            }
            if (checkBoxCategoryDB.Checked == false)
            {
                textBoxCategoryDB.Enabled = false;
                buttonaddCategoryDb.Enabled = false;
                buttonAddDB.Enabled = true;
                listBoxShelfDB.Enabled = true;
            }
        }

        /// <summary>
        /// Two update styles. For the connected and Entity Framework engines, the input fields
        /// supply the new values and Add and Remove are locked. For the disconnected engine,
        /// UpdateDB reads no fields, so every text box, the year and the category list are disabled
        /// and the edits are made in the grid itself.
        /// </summary>
        private void checkBoxUpdateBookDB_CheckedChanged(object sender, EventArgs e)
        {
            if (engine != DBEngineType.DisconnectedLayer)
            {
                if (checkBoxUpdateBookDB.Checked)
                {
                    buttonUpdateDB.Enabled = true;
                    buttonRemoveDB.Enabled = false;
                    buttonAddDB.Enabled = false;
                    foreach (Label temp in tableLayoutPanelDBtab.Controls.OfType<Label>())
                    {
                        temp.ForeColor = Color.IndianRed;
                    }
                    labelDB.ForeColor = Color.Black;
                }
                else
                {
                    buttonUpdateDB.Enabled = false;
                    buttonRemoveDB.Enabled = true;
                    buttonAddDB.Enabled = true;
                    foreach (Label temp in tableLayoutPanelDBtab.Controls.OfType<Label>())
                    {
                        temp.ForeColor = Color.Black;
                    }
                }
            }

            if (engine == DBEngineType.DisconnectedLayer)
            {
                if (checkBoxUpdateBookDB.Checked)
                {
                    buttonUpdateDB.Enabled = true;
                    foreach (TextBox temp in tableLayoutPanelDBtab.Controls.OfType<TextBox>())
                    {
                        temp.Enabled = false;
                    }
                    numericUpDownYearDB.Enabled = false;
                    listBoxShelfDB.Enabled = false;
                }
                else
                {
                    buttonUpdateDB.Enabled = false;
                    foreach (TextBox temp in tableLayoutPanelDBtab.Controls.OfType<TextBox>())
                    {
                        temp.Enabled = true;
                    }
                    numericUpDownYearDB.Enabled = true;
                    listBoxShelfDB.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Sets the engine, clears both grids and reloads the categories for the chosen engine. It
        /// also re-enables Remove, which the disconnected handler turns off.
        /// </summary>
        private void radioButtonConnectedLayer_CheckedChanged(object sender, EventArgs e)
        {
            engine = DBEngineType.ConnectedLayer;
            buttonRemoveDB.Enabled = true;
            buttonAddDB.Enabled = true;
            ResetDataSource();
            FillTheCategory();
        }

        /// <summary>
        /// Clears the grids so they stop showing data from the previous engine. The user loads
        /// again through the Open menu item.
        /// </summary>
        private void ResetDataSource()
        {
            dataGridViewCategoryDB.DataSource = null;
            dataGridViewDB.DataSource = null;
        }

        /// <summary>
        /// Remove is disabled because RemoveBook has no disconnected-layer branch.
        /// </summary>
        private void radioButtonDisconnectedLayer_CheckedChanged(object sender, EventArgs e)
        {
            engine = DBEngineType.DisconnectedLayer;
            buttonRemoveDB.Enabled = false;
            buttonAddDB.Enabled = true; 
            ResetDataSource();
            FillTheCategory();
        }

        private void buttonAddDB_Click(object sender, EventArgs e)
        {
            AddBookToDB();
        }

        /// <summary>
        /// The connected layer gets a fresh GUID string as the book's ID. The disconnected path
        /// rebinds inside AddNewBookDisLayer.
        /// </summary>
        private void AddBookToDB()
        {
            if (engine == DBEngineType.ConnectedLayer)
            {
                lcl.OpenConnection(cnStr);
                lcl.InsertBook(textBoxAuthorDB.Text, textBoxNameDB.Text, int.Parse(numericUpDownYearDB.Value.ToString()), textBoxGenreDB.Text, listBoxShelfDB.Text, Guid.NewGuid().ToString());
                lcl.CloseConnection();
                UpdateGrid();
            }
            if (engine == DBEngineType.DisconnectedLayer)
            {
                AddNewBookDisLayer();
            }

            if (engine == DBEngineType.EntiryFrameworkLayer)
            {
                AddNewBookEF();
                UpdateGrid();
                MessageBox.Show("Added correctly");
            }

        }

        /// <summary>
        /// First pushes pending changes and reloads ds, so dt and dtLib reflect the database before
        /// the new rows are added. The book row and the category row share one ID value, which
        /// links them. The second UpdateLibrary call writes both rows.
        /// </summary>
        private void AddNewBookDisLayer()
        {
            Book tempb = new Book(textBoxAuthorDB.Text, textBoxGenreDB.Text, textBoxNameDB.Text, int.Parse(numericUpDownYearDB.Value.ToString()), listBoxShelfDB.Text);
            ldl.UpdateLibrary();
            ds = ldl.GetAllDataBase(cnStr);
            dt = ds.Tables["Book"];
            dtLib = ds.Tables["LibraryStock"];
            DataRow row = dt.NewRow();
            row["ID"] = tempb.BookID.ToString();
            row["Author"] = tempb.BookAuthor;
            row["Name"] = tempb.BookName;
            row["Year"] = tempb.BookYear;
            row["Genre"] = tempb.BookGenre;
            dt.Rows.Add(row);
            row = dtLib.NewRow();
            row["ID"] = tempb.BookID.ToString();
            row["Category"] = tempb.BookCategory;
            dtLib.Rows.Add(row);
            ldl.UpdateLibrary();
            UpdateGrid();
        }

        private void buttonUpdateDB_Click(object sender, EventArgs e)
        {
            UpdateDB();
        }

        /// <summary>
        /// The connected layer gets the field values plus the selected row's ID; the category is
        /// not sent. The disconnected path pushes whatever was edited in the grid-bound tables.
        /// Entity Framework saves the tracked entities that the grid changed.
        /// </summary>
        private void UpdateDB()
        {
            if (engine == DBEngineType.ConnectedLayer)
            {
                lcl.OpenConnection(cnStr);
                lcl.UpdateBook(textBoxAuthorDB.Text, textBoxNameDB.Text, int.Parse(numericUpDownYearDB.Value.ToString()), textBoxGenreDB.Text, GetGuidAsString());
                lcl.CloseConnection();
                UpdateGrid();
            }
            if (engine == DBEngineType.DisconnectedLayer)
            {
                ldl.UpdateLibrary();
                UpdateGrid();
            }

            if (engine == DBEngineType.EntiryFrameworkLayer)
            {
                context.SaveChanges();
                UpdateGrid();
                MessageBox.Show("Data saved!");
            }
        }

        /// <summary>
        /// In the disconnected and Entity Framework paths, a category exists only as a LibraryStock
        /// row. Each new one is paired with a Book row that carries just the same ID. The connected
        /// path hands the text to lcl.AddNewCategory. All three paths refill the category list
        /// afterwards.
        /// </summary>
        private void buttonaddCategoryDb_Click(object sender, EventArgs e)
        {
            if (engine == DBEngineType.ConnectedLayer)
            {
                lcl.OpenConnection(cnStr);
                lcl.AddNewCategory(textBoxCategoryDB.Text);
                lcl.CloseConnection();
                FillTheCategory();
            }
            if (engine == DBEngineType.DisconnectedLayer)
            {
                ldl.UpdateLibrary();
                ds = ldl.GetAllDataBase(cnStr);
                dtLib = ds.Tables["LibraryStock"];
                dt = ds.Tables["Book"];
                // Only this Book's ID is used. The other fields are not copied into the new row.
                Book tempb = new Book(textBoxAuthorDB.Text, textBoxGenreDB.Text, textBoxNameDB.Text, int.Parse(numericUpDownYearDB.Value.ToString()), listBoxShelfDB.Text);
                DataRow row = dt.NewRow();
                row["ID"] = tempb.BookID;
                dt.Rows.Add(row);
                row = dtLib.NewRow();
                row["ID"] = tempb.BookID;
                row["Category"] = textBoxCategoryDB.Text;
                dtLib.Rows.Add(row);
                ldl.UpdateLibrary();
                UpdateGrid();
                FillTheCategory();
            }

            if (engine == DBEngineType.EntiryFrameworkLayer)
            {
                AddNewCategoryEntityFramework();
                FillTheCategory();
            }
        }

        private void radioButtonEF_CheckedChanged(object sender, EventArgs e)
        {
            engine = DBEngineType.EntiryFrameworkLayer;
            buttonRemoveDB.Enabled = true;
            buttonAddDB.Enabled = true;
            ResetDataSource();
            FillTheCategory();
        }

        /// <summary>
        /// Collects categories from every LibraryStock row, skipping nulls and trimming each one.
        /// Distinct then collapses repeats, because one category appears once per book. For
        /// example, " Poetry", "Poetry " and null give ["Poetry"].
        /// </summary>
        public List<string> LoadEFCategoryList()
        {
            List<string> lstring = new List<string>();

            foreach (LibraryLib.LibraryStock ls in context.LibraryStock.ToList())
            {
                if (ls.Category != null)
                    lstring.Add(ls.Category.Trim());
            }
            return lstring.Distinct().ToList();

        }

        /// <summary>
        /// Requires exactly one fully selected row. SelectedRows counts only whole-row selections,
        /// so a single clicked cell gives zero and shows the message. Both the Book and
        /// LibraryStock entities with that ID are removed, then one SaveChanges writes both
        /// deletions.
        /// </summary>
        public void RemoveFromDBEF(string bookId)
        {
            if (dataGridViewDB.SelectedRows.Count == 1)
            {
                foreach (LibraryLib.Book book in context.Book)
                {
                    if (book.ID == bookId)
                        context.Book.Remove(book);
                }

                foreach (LibraryLib.LibraryStock stock in context.LibraryStock)
                {
                    if (stock.ID == bookId)
                        context.LibraryStock.Remove(stock);
                }

                context.SaveChanges();
                UpdateGrid();
            }
            else
            {
                MessageBox.Show("Please select only one row for deleting in Book table");
            }
        }

        /// <summary>
        /// One GUID string becomes the ID of both entities, which links the book to its category.
        /// Both are added before a single SaveChanges.
        /// </summary>
        public void AddNewBookEF()
        {
            string idstring = Guid.NewGuid().ToString();
            LibraryLib.LibraryStock libraryRecord = new LibraryLib.LibraryStock();
            libraryRecord.ID = idstring;
            libraryRecord.Category = listBoxShelfDB.Text;
            context.LibraryStock.Add(libraryRecord);


            LibraryLib.Book newBook = new LibraryLib.Book();
            newBook.ID = idstring;
            newBook.Author = textBoxAuthorDB.Text;
            newBook.Name = textBoxNameDB.Text;
            newBook.Year = int.Parse(numericUpDownYearDB.Value.ToString());
            newBook.Genre = textBoxGenreDB.Text;
            context.Book.Add(newBook);
            context.SaveChanges();
        }

        /// <summary>
        /// Stores a new category the same way as the disconnected path: a Book with only an ID,
        /// paired with a LibraryStock row that holds the category text.
        /// </summary>
        public void AddNewCategoryEntityFramework()
        {
            string idstring = Guid.NewGuid().ToString();
            LibraryLib.Book newBook = new LibraryLib.Book();
            newBook.ID = idstring;
            context.Book.Add(newBook);


            LibraryLib.LibraryStock libraryRecord = new LibraryLib.LibraryStock();
            libraryRecord.ID = idstring;
            libraryRecord.Category = textBoxCategoryDB.Text;
            context.LibraryStock.Add(libraryRecord);

            context.SaveChanges();
        }

        #endregion

        /// <summary>
        /// Offers to save based on the active tab and engine. OK runs the matching save; Cancel
        /// skips it, and the form closes either way. The connected engine gets no question, since
        /// each of its operations has already written to the database. The context is disposed only
        /// after any SaveChanges here.
        /// </summary>
        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (engine == DBEngineType.EntiryFrameworkLayer)
            {
                if (tabControlEngines.SelectedIndex == 2)
                {
                    if (dataGridViewDB.ColumnCount > 0)
                        if (OnExitQuestion("Microsoft SQL DataBase") == DialogResult.OK)
                        {
                            context.SaveChanges();
                        }
                        
                }
            }

            if (engine == DBEngineType.DisconnectedLayer)
            {
                if (tabControlEngines.SelectedIndex == 2)
                {
                    if (OnExitQuestion("Microsoft SQL DataBase") == DialogResult.OK)
                    {
                        ldl.UpdateLibrary();
                    }

                }
            }

            if (tabControlEngines.SelectedIndex == 0)
            {
                // The text and XML grids get columns only once UpdateGrid has bound a list. A grid
                // never loaded or added to skips the question.
                if (dataGridViewTXT.ColumnCount > 0)
                {
                    if (OnExitQuestion("TXT DataBase") == DialogResult.OK)
                    {
                        SaveTxt();
                    }
                }
            }

            if (tabControlEngines.SelectedIndex == 1)
            {
                if (dataGridViewXML.ColumnCount > 0)
                    if (OnExitQuestion("XML DataBase") == DialogResult.OK)
                    {
                        SaveXML();
                    }
            }

            context.Dispose();
        }

        /// <summary>
        /// Only OK counts as yes: each caller saves only on DialogResult.OK.
        /// </summary>
        public static DialogResult OnExitQuestion(string libType)
        {
            return MessageBox.Show("Dou you want to save data from your " + libType + " before exit?", "Exit and save ...", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Flips the strip's visibility and stores the new state. mainForm_Load restores it on the
        /// next start.
        /// </summary>
        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (statusStripBarStatus.Visible)
            {
                statusStripBarStatus.Visible = false;
                SaveAppKey(StaticValue.statusBar, "FALSE");
            }
            else
            {
                statusStripBarStatus.Visible = true;
                SaveAppKey(StaticValue.statusBar, "TRUE");
            }
        }

        /// <summary>
        /// The key must already exist in the exe's appSettings: Settings[paramName] returns null
        /// for a missing key, and setting Value on it would throw. Modified mode writes back only
        /// the changed settings.
        /// </summary>
        private void SaveAppKey(string paramName, string value)
        {
            var conf = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            conf.AppSettings.Settings[paramName].Value = value;
            conf.Save(ConfigurationSaveMode.Modified);
        }

        #region Action status handlers
        private void buttonAddCategory_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Add new category to your Library...";
        }

        /// <summary>
        /// Shared MouseLeave handler for almost every input, button and checkbox on all three tabs.
        /// It resets the text to "Ready", the designer's starting text.
        /// </summary>
        private void buttonAddCategory_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Ready";
        }

        /// <summary>
        /// Also used by checkBoxUpdateBookXML.
        /// </summary>
        private void checkBoxUpdateBookTxt_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update choosen book - change any field and press button Update";
        }

        /// <summary>
        /// The author, name and genre hints are shared by the matching fields of all three tabs.
        /// </summary>
        private void textBoxAuthor_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update, Add: Add Author of new book here";
        }

        private void textBoxBookName_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update, Add: Add Name of new book here";
        }

        private void textBoxGenre_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update, Add: Add Genre of new book here";
        }

        private void listBoxShelfTXT_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update, Add: Choose category from list below or add new one using Add Category button";
        }

        /// <summary>
        /// Despite its name, it is also wired to the text and XML tabs' new-category boxes.
        /// </summary>
        private void textBoxCategoryDB_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Add new category: Add Name of new category here";
        }

        private void buttonAddTXTEngine_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Add new book to Library...";
        }

        /// <summary>
        /// Used by the Update buttons of all three tabs and by the database update checkbox.
        /// </summary>
        private void buttonUpdateDB_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Update Library/Book...";
        }

        /// <summary>
        /// Shared by the Remove buttons of all three tabs.
        /// </summary>
        private void buttonRemoveTXTEngine_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Select row with book and Delete it from library...";
        }

        private void radioButtonConnectedLayer_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Use Connected model for DB usage";
        }

        private void radioButtonDisconnectedLayer_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Use Disconnected model for DB usage";
        }

        private void radioButtonEF_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabelActionStatus.Text = "Use Entity FrameWork model for DB usage";
        }
        #endregion
    }
}
