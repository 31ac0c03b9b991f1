using System;
using System.Windows.Forms;

namespace MyHomeLibrary
{
    partial class mainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the EF context is disposed in FormClosed
            // instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.tableLayoutPanelMainWindow = new System.Windows.Forms.TableLayoutPanel();
            this.statusStripBarStatus = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelActionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlEngines = new System.Windows.Forms.TabControl();
            this.tabPageTXTEngine = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelTXTTab = new System.Windows.Forms.TableLayoutPanel();
            this.labelTXTEngineDescription = new System.Windows.Forms.Label();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.labelGenre = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.textBoxBookName = new System.Windows.Forms.TextBox();
            this.numericUpDownYear = new System.Windows.Forms.NumericUpDown();
            this.textBoxGenre = new System.Windows.Forms.TextBox();
            this.labelShelf = new System.Windows.Forms.Label();
            this.listBoxShelfTXT = new System.Windows.Forms.ListBox();
            this.dataGridViewTXT = new System.Windows.Forms.DataGridView();
            this.checkBoxNewCategory = new System.Windows.Forms.CheckBox();
            this.textBoxNewCategory = new System.Windows.Forms.TextBox();
            this.buttonAddCategory = new System.Windows.Forms.Button();
            this.buttonAddTXTEngine = new System.Windows.Forms.Button();
            this.buttonUpdateTXTEngine = new System.Windows.Forms.Button();
            this.buttonRemoveTXTEngine = new System.Windows.Forms.Button();
            this.checkBoxUpdateBookTxt = new System.Windows.Forms.CheckBox();
            this.tabPageXMLEngine = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelXMLTab = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAddCategoryXML = new System.Windows.Forms.CheckBox();
            this.labelXMLengine = new System.Windows.Forms.Label();
            this.labelAutorXML = new System.Windows.Forms.Label();
            this.labelNameXML = new System.Windows.Forms.Label();
            this.labelYearXML = new System.Windows.Forms.Label();
            this.labelGenreXML = new System.Windows.Forms.Label();
            this.textBoxAuthorXMl = new System.Windows.Forms.TextBox();
            this.textBoxBookNameXMl = new System.Windows.Forms.TextBox();
            this.numericUpDownYearXML = new System.Windows.Forms.NumericUpDown();
            this.textBoxGenreXML = new System.Windows.Forms.TextBox();
            this.labelshelfBookXML = new System.Windows.Forms.Label();
            this.listBoxShelfXML = new System.Windows.Forms.ListBox();
            this.dataGridViewXML = new System.Windows.Forms.DataGridView();
            this.textBoxCategoryXML = new System.Windows.Forms.TextBox();
            this.checkBoxUpdateBookXML = new System.Windows.Forms.CheckBox();
            this.buttonAddCategoryXML = new System.Windows.Forms.Button();
            this.buttonRemoveXMLEngine = new System.Windows.Forms.Button();
            this.buttonUpdateXMLEngine = new System.Windows.Forms.Button();
            this.buttonAddXMLEngine = new System.Windows.Forms.Button();
            this.tabPageBDEngine = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDBtab = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxCategoryDB = new System.Windows.Forms.TextBox();
            this.labelDB = new System.Windows.Forms.Label();
            this.labelAuthorDB = new System.Windows.Forms.Label();
            this.labelBookNameDB = new System.Windows.Forms.Label();
            this.labelYearDB = new System.Windows.Forms.Label();
            this.labelGenreDB = new System.Windows.Forms.Label();
            this.textBoxAuthorDB = new System.Windows.Forms.TextBox();
            this.textBoxNameDB = new System.Windows.Forms.TextBox();
            this.numericUpDownYearDB = new System.Windows.Forms.NumericUpDown();
            this.textBoxGenreDB = new System.Windows.Forms.TextBox();
            this.labelshelfDB = new System.Windows.Forms.Label();
            this.listBoxShelfDB = new System.Windows.Forms.ListBox();
            this.dataGridViewDB = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.authorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxCategoryDB = new System.Windows.Forms.CheckBox();
            this.buttonaddCategoryDb = new System.Windows.Forms.Button();
            this.checkBoxUpdateBookDB = new System.Windows.Forms.CheckBox();
            this.groupBoxDBEngine = new System.Windows.Forms.GroupBox();
            this.radioButtonDisconnectedLayer = new System.Windows.Forms.RadioButton();
            this.radioButtonConnectedLayer = new System.Windows.Forms.RadioButton();
            this.radioButtonEF = new System.Windows.Forms.RadioButton();
            this.buttonAddDB = new System.Windows.Forms.Button();
            this.buttonUpdateDB = new System.Windows.Forms.Button();
            this.buttonRemoveDB = new System.Windows.Forms.Button();
            this.dataGridViewCategoryDB = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.libraryStockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanelMainWindow.SuspendLayout();
            this.statusStripBarStatus.SuspendLayout();
            this.tabControlEngines.SuspendLayout();
            this.tabPageTXTEngine.SuspendLayout();
            this.tableLayoutPanelTXTTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTXT)).BeginInit();
            this.tabPageXMLEngine.SuspendLayout();
            this.tableLayoutPanelXMLTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYearXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXML)).BeginInit();
            this.tabPageBDEngine.SuspendLayout();
            this.tableLayoutPanelDBtab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYearDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookBindingSource)).BeginInit();
            this.groupBoxDBEngine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCategoryDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryStockBindingSource)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMainWindow
            // 
            this.tableLayoutPanelMainWindow.ColumnCount = 1;
            this.tableLayoutPanelMainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainWindow.Controls.Add(this.statusStripBarStatus, 0, 2);
            this.tableLayoutPanelMainWindow.Controls.Add(this.tabControlEngines, 0, 1);
            this.tableLayoutPanelMainWindow.Controls.Add(this.menuStrip1, 0, 0);
            this.tableLayoutPanelMainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainWindow.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMainWindow.Name = "tableLayoutPanelMainWindow";
            this.tableLayoutPanelMainWindow.RowCount = 3;
            this.tableLayoutPanelMainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMainWindow.Size = new System.Drawing.Size(946, 441);
            this.tableLayoutPanelMainWindow.TabIndex = 0;
            // 
            // statusStripBarStatus
            // 
            this.statusStripBarStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelActionStatus});
            this.statusStripBarStatus.Location = new System.Drawing.Point(0, 419);
            this.statusStripBarStatus.Name = "statusStripBarStatus";
            this.statusStripBarStatus.Size = new System.Drawing.Size(946, 22);
            this.statusStripBarStatus.TabIndex = 2;
            this.statusStripBarStatus.Text = "statusStrip1";
            // 
            // toolStripStatusLabelActionStatus
            // 
            this.toolStripStatusLabelActionStatus.Name = "toolStripStatusLabelActionStatus";
            this.toolStripStatusLabelActionStatus.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabelActionStatus.Text = "Ready";
            // 
            // tabControlEngines
            // 
            this.tabControlEngines.Controls.Add(this.tabPageTXTEngine);
            this.tabControlEngines.Controls.Add(this.tabPageXMLEngine);
            this.tabControlEngines.Controls.Add(this.tabPageBDEngine);
            this.tabControlEngines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEngines.Location = new System.Drawing.Point(3, 27);
            this.tabControlEngines.Name = "tabControlEngines";
            this.tabControlEngines.SelectedIndex = 0;
            this.tabControlEngines.Size = new System.Drawing.Size(940, 389);
            this.tabControlEngines.TabIndex = 0;
            this.tabControlEngines.SelectedIndexChanged += new System.EventHandler(this.tabControlEngines_SelectedIndexChanged);
            // 
            // tabPageTXTEngine
            // 
            this.tabPageTXTEngine.Controls.Add(this.tableLayoutPanelTXTTab);
            this.tabPageTXTEngine.Location = new System.Drawing.Point(4, 22);
            this.tabPageTXTEngine.Name = "tabPageTXTEngine";
            this.tabPageTXTEngine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTXTEngine.Size = new System.Drawing.Size(932, 363);
            this.tabPageTXTEngine.TabIndex = 0;
            this.tabPageTXTEngine.Text = "TxtEngine";
            this.tabPageTXTEngine.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTXTTab
            // 
            this.tableLayoutPanelTXTTab.ColumnCount = 5;
            this.tableLayoutPanelTXTTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTXTTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanelTXTTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTXTTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTXTTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelTXTEngineDescription, 2, 0);
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelAuthor, 0, 1);
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelName, 0, 2);
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelYear, 0, 3);
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelGenre, 0, 4);
            this.tableLayoutPanelTXTTab.Controls.Add(this.textBoxAuthor, 1, 1);
            this.tableLayoutPanelTXTTab.Controls.Add(this.textBoxBookName, 1, 2);
            this.tableLayoutPanelTXTTab.Controls.Add(this.numericUpDownYear, 1, 3);
            this.tableLayoutPanelTXTTab.Controls.Add(this.textBoxGenre, 1, 4);
            this.tableLayoutPanelTXTTab.Controls.Add(this.labelShelf, 0, 5);
            this.tableLayoutPanelTXTTab.Controls.Add(this.listBoxShelfTXT, 1, 5);
            this.tableLayoutPanelTXTTab.Controls.Add(this.dataGridViewTXT, 2, 1);
            this.tableLayoutPanelTXTTab.Controls.Add(this.checkBoxNewCategory, 0, 6);
            this.tableLayoutPanelTXTTab.Controls.Add(this.textBoxNewCategory, 1, 6);
            this.tableLayoutPanelTXTTab.Controls.Add(this.buttonAddCategory, 1, 7);
            this.tableLayoutPanelTXTTab.Controls.Add(this.buttonAddTXTEngine, 2, 8);
            this.tableLayoutPanelTXTTab.Controls.Add(this.buttonUpdateTXTEngine, 3, 8);
            this.tableLayoutPanelTXTTab.Controls.Add(this.buttonRemoveTXTEngine, 4, 8);
            this.tableLayoutPanelTXTTab.Controls.Add(this.checkBoxUpdateBookTxt, 1, 0);
            this.tableLayoutPanelTXTTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTXTTab.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelTXTTab.Name = "tableLayoutPanelTXTTab";
            this.tableLayoutPanelTXTTab.RowCount = 9;
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTXTTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTXTTab.Size = new System.Drawing.Size(926, 357);
            this.tableLayoutPanelTXTTab.TabIndex = 0;
            // 
            // labelTXTEngineDescription
            // 
            this.labelTXTEngineDescription.AutoSize = true;
            this.tableLayoutPanelTXTTab.SetColumnSpan(this.labelTXTEngineDescription, 3);
            this.labelTXTEngineDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTXTEngineDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTXTEngineDescription.Location = new System.Drawing.Point(235, 0);
            this.labelTXTEngineDescription.Name = "labelTXTEngineDescription";
            this.labelTXTEngineDescription.Size = new System.Drawing.Size(688, 24);
            this.labelTXTEngineDescription.TabIndex = 2;
            this.labelTXTEngineDescription.Text = "Contoll your lib with TXT Engine";
            // 
            // labelAuthor
            // 
            this.labelAuthor.AutoSize = true;
            this.labelAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAuthor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAuthor.Location = new System.Drawing.Point(3, 24);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(113, 26);
            this.labelAuthor.TabIndex = 1;
            this.labelAuthor.Text = "Author of Book";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelName.Location = new System.Drawing.Point(3, 50);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(113, 26);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name of Book";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelYear.Location = new System.Drawing.Point(3, 76);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(113, 26);
            this.labelYear.TabIndex = 1;
            this.labelYear.Text = "Year of Publishing";
            // 
            // labelGenre
            // 
            this.labelGenre.AutoSize = true;
            this.labelGenre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGenre.Location = new System.Drawing.Point(3, 102);
            this.labelGenre.Name = "labelGenre";
            this.labelGenre.Size = new System.Drawing.Size(113, 26);
            this.labelGenre.TabIndex = 1;
            this.labelGenre.Text = "Genre of book";
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAuthor.Location = new System.Drawing.Point(122, 27);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(107, 20);
            this.textBoxAuthor.TabIndex = 3;
            this.textBoxAuthor.MouseEnter += new System.EventHandler(this.textBoxAuthor_MouseEnter);
            this.textBoxAuthor.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // textBoxBookName
            // 
            this.textBoxBookName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxBookName.Location = new System.Drawing.Point(122, 53);
            this.textBoxBookName.Name = "textBoxBookName";
            this.textBoxBookName.Size = new System.Drawing.Size(107, 20);
            this.textBoxBookName.TabIndex = 3;
            this.textBoxBookName.MouseEnter += new System.EventHandler(this.textBoxBookName_MouseEnter);
            this.textBoxBookName.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // numericUpDownYear
            // 
            this.numericUpDownYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownYear.Location = new System.Drawing.Point(122, 79);
            this.numericUpDownYear.Maximum = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.numericUpDownYear.Minimum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numericUpDownYear.Name = "numericUpDownYear";
            this.numericUpDownYear.Size = new System.Drawing.Size(107, 20);
            this.numericUpDownYear.TabIndex = 4;
            this.numericUpDownYear.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // textBoxGenre
            // 
            this.textBoxGenre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGenre.Location = new System.Drawing.Point(122, 105);
            this.textBoxGenre.Name = "textBoxGenre";
            this.textBoxGenre.Size = new System.Drawing.Size(107, 20);
            this.textBoxGenre.TabIndex = 3;
            this.textBoxGenre.MouseEnter += new System.EventHandler(this.textBoxGenre_MouseEnter);
            this.textBoxGenre.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // labelShelf
            // 
            this.labelShelf.AutoSize = true;
            this.labelShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelShelf.Location = new System.Drawing.Point(3, 128);
            this.labelShelf.Name = "labelShelf";
            this.labelShelf.Size = new System.Drawing.Size(113, 108);
            this.labelShelf.TabIndex = 1;
            this.labelShelf.Text = "Category of Book";
            // 
            // listBoxShelfTXT
            // 
            this.listBoxShelfTXT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxShelfTXT.FormattingEnabled = true;
            this.listBoxShelfTXT.Items.AddRange(new object[] {
            "General"});
            this.listBoxShelfTXT.Location = new System.Drawing.Point(122, 131);
            this.listBoxShelfTXT.Name = "listBoxShelfTXT";
            this.listBoxShelfTXT.Size = new System.Drawing.Size(107, 102);
            this.listBoxShelfTXT.TabIndex = 5;
            this.listBoxShelfTXT.MouseEnter += new System.EventHandler(this.listBoxShelfTXT_MouseEnter);
            this.listBoxShelfTXT.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // dataGridViewTXT
            // 
            this.dataGridViewTXT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanelTXTTab.SetColumnSpan(this.dataGridViewTXT, 3);
            this.dataGridViewTXT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTXT.Location = new System.Drawing.Point(235, 27);
            this.dataGridViewTXT.Name = "dataGridViewTXT";
            this.tableLayoutPanelTXTTab.SetRowSpan(this.dataGridViewTXT, 7);
            this.dataGridViewTXT.Size = new System.Drawing.Size(688, 297);
            this.dataGridViewTXT.TabIndex = 7;
            // 
            // checkBoxNewCategory
            // 
            this.checkBoxNewCategory.AutoSize = true;
            this.checkBoxNewCategory.Location = new System.Drawing.Point(3, 239);
            this.checkBoxNewCategory.Name = "checkBoxNewCategory";
            this.checkBoxNewCategory.Size = new System.Drawing.Size(113, 17);
            this.checkBoxNewCategory.TabIndex = 8;
            this.checkBoxNewCategory.Text = "Add new Category";
            this.checkBoxNewCategory.UseVisualStyleBackColor = true;
            this.checkBoxNewCategory.CheckedChanged += new System.EventHandler(this.checkBoxNewCategory_CheckedChanged);
            this.checkBoxNewCategory.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.checkBoxNewCategory.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // textBoxNewCategory
            // 
            this.textBoxNewCategory.Enabled = false;
            this.textBoxNewCategory.Location = new System.Drawing.Point(122, 239);
            this.textBoxNewCategory.Name = "textBoxNewCategory";
            this.textBoxNewCategory.Size = new System.Drawing.Size(107, 20);
            this.textBoxNewCategory.TabIndex = 9;
            this.textBoxNewCategory.MouseEnter += new System.EventHandler(this.textBoxCategoryDB_MouseEnter);
            this.textBoxNewCategory.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonAddCategory
            // 
            this.buttonAddCategory.Enabled = false;
            this.buttonAddCategory.Location = new System.Drawing.Point(122, 265);
            this.buttonAddCategory.Name = "buttonAddCategory";
            this.buttonAddCategory.Size = new System.Drawing.Size(107, 23);
            this.buttonAddCategory.TabIndex = 10;
            this.buttonAddCategory.Text = "Add category";
            this.buttonAddCategory.UseVisualStyleBackColor = true;
            this.buttonAddCategory.Click += new System.EventHandler(this.buttonAddCategory_Click);
            this.buttonAddCategory.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.buttonAddCategory.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonAddTXTEngine
            // 
            this.buttonAddTXTEngine.Location = new System.Drawing.Point(235, 330);
            this.buttonAddTXTEngine.Name = "buttonAddTXTEngine";
            this.buttonAddTXTEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonAddTXTEngine.TabIndex = 6;
            this.buttonAddTXTEngine.Text = "Add";
            this.buttonAddTXTEngine.UseVisualStyleBackColor = true;
            this.buttonAddTXTEngine.Click += new System.EventHandler(this.buttonAddTXTEngine_Click);
            this.buttonAddTXTEngine.MouseEnter += new System.EventHandler(this.buttonAddTXTEngine_MouseEnter);
            this.buttonAddTXTEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonUpdateTXTEngine
            // 
            this.buttonUpdateTXTEngine.Enabled = false;
            this.buttonUpdateTXTEngine.Location = new System.Drawing.Point(316, 330);
            this.buttonUpdateTXTEngine.Name = "buttonUpdateTXTEngine";
            this.buttonUpdateTXTEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateTXTEngine.TabIndex = 6;
            this.buttonUpdateTXTEngine.Text = "Update Book";
            this.buttonUpdateTXTEngine.UseVisualStyleBackColor = true;
            this.buttonUpdateTXTEngine.Click += new System.EventHandler(this.buttonUpdateTXTEngine_Click);
            this.buttonUpdateTXTEngine.MouseEnter += new System.EventHandler(this.buttonUpdateDB_MouseEnter);
            this.buttonUpdateTXTEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonRemoveTXTEngine
            // 
            this.buttonRemoveTXTEngine.Location = new System.Drawing.Point(397, 330);
            this.buttonRemoveTXTEngine.Name = "buttonRemoveTXTEngine";
            this.buttonRemoveTXTEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveTXTEngine.TabIndex = 6;
            this.buttonRemoveTXTEngine.Text = "Remove";
            this.buttonRemoveTXTEngine.UseVisualStyleBackColor = true;
            this.buttonRemoveTXTEngine.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonRemoveTXTEngine.MouseEnter += new System.EventHandler(this.buttonRemoveTXTEngine_MouseEnter);
            this.buttonRemoveTXTEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // checkBoxUpdateBookTxt
            // 
            this.checkBoxUpdateBookTxt.AutoSize = true;
            this.checkBoxUpdateBookTxt.Location = new System.Drawing.Point(122, 3);
            this.checkBoxUpdateBookTxt.Name = "checkBoxUpdateBookTxt";
            this.checkBoxUpdateBookTxt.Size = new System.Drawing.Size(89, 17);
            this.checkBoxUpdateBookTxt.TabIndex = 8;
            this.checkBoxUpdateBookTxt.Text = "Update Book";
            this.checkBoxUpdateBookTxt.UseVisualStyleBackColor = true;
            this.checkBoxUpdateBookTxt.CheckedChanged += new System.EventHandler(this.checkBoxUpdateBookTxt_CheckedChanged);
            this.checkBoxUpdateBookTxt.MouseEnter += new System.EventHandler(this.checkBoxUpdateBookTxt_MouseEnter);
            this.checkBoxUpdateBookTxt.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // tabPageXMLEngine
            // 
            this.tabPageXMLEngine.Controls.Add(this.tableLayoutPanelXMLTab);
            this.tabPageXMLEngine.Location = new System.Drawing.Point(4, 22);
            this.tabPageXMLEngine.Name = "tabPageXMLEngine";
            this.tabPageXMLEngine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageXMLEngine.Size = new System.Drawing.Size(932, 363);
            this.tabPageXMLEngine.TabIndex = 1;
            this.tabPageXMLEngine.Text = "XMLEngine";
            this.tabPageXMLEngine.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelXMLTab
            // 
            this.tableLayoutPanelXMLTab.ColumnCount = 5;
            this.tableLayoutPanelXMLTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelXMLTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanelXMLTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelXMLTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelXMLTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelXMLTab.Controls.Add(this.checkBoxAddCategoryXML, 0, 6);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelXMLengine, 2, 0);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelAutorXML, 0, 1);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelNameXML, 0, 2);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelYearXML, 0, 3);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelGenreXML, 0, 4);
            this.tableLayoutPanelXMLTab.Controls.Add(this.textBoxAuthorXMl, 1, 1);
            this.tableLayoutPanelXMLTab.Controls.Add(this.textBoxBookNameXMl, 1, 2);
            this.tableLayoutPanelXMLTab.Controls.Add(this.numericUpDownYearXML, 1, 3);
            this.tableLayoutPanelXMLTab.Controls.Add(this.textBoxGenreXML, 1, 4);
            this.tableLayoutPanelXMLTab.Controls.Add(this.labelshelfBookXML, 0, 5);
            this.tableLayoutPanelXMLTab.Controls.Add(this.listBoxShelfXML, 1, 5);
            this.tableLayoutPanelXMLTab.Controls.Add(this.dataGridViewXML, 2, 1);
            this.tableLayoutPanelXMLTab.Controls.Add(this.textBoxCategoryXML, 1, 6);
            this.tableLayoutPanelXMLTab.Controls.Add(this.checkBoxUpdateBookXML, 1, 0);
            this.tableLayoutPanelXMLTab.Controls.Add(this.buttonAddCategoryXML, 1, 7);
            this.tableLayoutPanelXMLTab.Controls.Add(this.buttonRemoveXMLEngine, 4, 8);
            this.tableLayoutPanelXMLTab.Controls.Add(this.buttonUpdateXMLEngine, 3, 8);
            this.tableLayoutPanelXMLTab.Controls.Add(this.buttonAddXMLEngine, 2, 8);
            this.tableLayoutPanelXMLTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelXMLTab.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelXMLTab.Name = "tableLayoutPanelXMLTab";
            this.tableLayoutPanelXMLTab.RowCount = 9;
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelXMLTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelXMLTab.Size = new System.Drawing.Size(926, 357);
            this.tableLayoutPanelXMLTab.TabIndex = 1;
            // 
            // checkBoxAddCategoryXML
            // 
            this.checkBoxAddCategoryXML.AutoSize = true;
            this.checkBoxAddCategoryXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAddCategoryXML.Location = new System.Drawing.Point(3, 232);
            this.checkBoxAddCategoryXML.Name = "checkBoxAddCategoryXML";
            this.checkBoxAddCategoryXML.Size = new System.Drawing.Size(113, 20);
            this.checkBoxAddCategoryXML.TabIndex = 13;
            this.checkBoxAddCategoryXML.Text = "Add new Category";
            this.checkBoxAddCategoryXML.UseVisualStyleBackColor = true;
            this.checkBoxAddCategoryXML.CheckedChanged += new System.EventHandler(this.checkBoxAddCategoryXML_CheckedChanged);
            this.checkBoxAddCategoryXML.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.checkBoxAddCategoryXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // labelXMLengine
            // 
            this.labelXMLengine.AutoSize = true;
            this.tableLayoutPanelXMLTab.SetColumnSpan(this.labelXMLengine, 3);
            this.labelXMLengine.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXMLengine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelXMLengine.Location = new System.Drawing.Point(239, 0);
            this.labelXMLengine.Name = "labelXMLengine";
            this.labelXMLengine.Size = new System.Drawing.Size(684, 24);
            this.labelXMLengine.TabIndex = 2;
            this.labelXMLengine.Text = "Contoll your lib with XML Engine";
            // 
            // labelAutorXML
            // 
            this.labelAutorXML.AutoSize = true;
            this.labelAutorXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutorXML.Location = new System.Drawing.Point(3, 24);
            this.labelAutorXML.Name = "labelAutorXML";
            this.labelAutorXML.Size = new System.Drawing.Size(113, 26);
            this.labelAutorXML.TabIndex = 1;
            this.labelAutorXML.Text = "Author of Book";
            // 
            // labelNameXML
            // 
            this.labelNameXML.AutoSize = true;
            this.labelNameXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNameXML.Location = new System.Drawing.Point(3, 50);
            this.labelNameXML.Name = "labelNameXML";
            this.labelNameXML.Size = new System.Drawing.Size(113, 26);
            this.labelNameXML.TabIndex = 1;
            this.labelNameXML.Text = "Name of Book";
            // 
            // labelYearXML
            // 
            this.labelYearXML.AutoSize = true;
            this.labelYearXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelYearXML.Location = new System.Drawing.Point(3, 76);
            this.labelYearXML.Name = "labelYearXML";
            this.labelYearXML.Size = new System.Drawing.Size(113, 26);
            this.labelYearXML.TabIndex = 1;
            this.labelYearXML.Text = "Year of Publishing";
            // 
            // labelGenreXML
            // 
            this.labelGenreXML.AutoSize = true;
            this.labelGenreXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGenreXML.Location = new System.Drawing.Point(3, 102);
            this.labelGenreXML.Name = "labelGenreXML";
            this.labelGenreXML.Size = new System.Drawing.Size(113, 26);
            this.labelGenreXML.TabIndex = 1;
            this.labelGenreXML.Text = "Genre of book";
            // 
            // textBoxAuthorXMl
            // 
            this.textBoxAuthorXMl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAuthorXMl.Location = new System.Drawing.Point(122, 27);
            this.textBoxAuthorXMl.Name = "textBoxAuthorXMl";
            this.textBoxAuthorXMl.Size = new System.Drawing.Size(111, 20);
            this.textBoxAuthorXMl.TabIndex = 3;
            this.textBoxAuthorXMl.MouseEnter += new System.EventHandler(this.textBoxAuthor_MouseEnter);
            this.textBoxAuthorXMl.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // textBoxBookNameXMl
            // 
            this.textBoxBookNameXMl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxBookNameXMl.Location = new System.Drawing.Point(122, 53);
            this.textBoxBookNameXMl.Name = "textBoxBookNameXMl";
            this.textBoxBookNameXMl.Size = new System.Drawing.Size(111, 20);
            this.textBoxBookNameXMl.TabIndex = 3;
            this.textBoxBookNameXMl.MouseEnter += new System.EventHandler(this.textBoxBookName_MouseEnter);
            this.textBoxBookNameXMl.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // numericUpDownYearXML
            // 
            this.numericUpDownYearXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownYearXML.Location = new System.Drawing.Point(122, 79);
            this.numericUpDownYearXML.Maximum = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.numericUpDownYearXML.Minimum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numericUpDownYearXML.Name = "numericUpDownYearXML";
            this.numericUpDownYearXML.Size = new System.Drawing.Size(111, 20);
            this.numericUpDownYearXML.TabIndex = 4;
            this.numericUpDownYearXML.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // textBoxGenreXML
            // 
            this.textBoxGenreXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGenreXML.Location = new System.Drawing.Point(122, 105);
            this.textBoxGenreXML.Name = "textBoxGenreXML";
            this.textBoxGenreXML.Size = new System.Drawing.Size(111, 20);
            this.textBoxGenreXML.TabIndex = 3;
            this.textBoxGenreXML.MouseEnter += new System.EventHandler(this.textBoxGenre_MouseEnter);
            this.textBoxGenreXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // labelshelfBookXML
            // 
            this.labelshelfBookXML.AutoSize = true;
            this.labelshelfBookXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelshelfBookXML.Location = new System.Drawing.Point(3, 128);
            this.labelshelfBookXML.Name = "labelshelfBookXML";
            this.labelshelfBookXML.Size = new System.Drawing.Size(113, 101);
            this.labelshelfBookXML.TabIndex = 1;
            this.labelshelfBookXML.Text = "Category of Book";
            // 
            // listBoxShelfXML
            // 
            this.listBoxShelfXML.FormattingEnabled = true;
            this.listBoxShelfXML.Items.AddRange(new object[] {
            "General"});
            this.listBoxShelfXML.Location = new System.Drawing.Point(122, 131);
            this.listBoxShelfXML.Name = "listBoxShelfXML";
            this.listBoxShelfXML.Size = new System.Drawing.Size(111, 95);
            this.listBoxShelfXML.TabIndex = 5;
            this.listBoxShelfXML.MouseEnter += new System.EventHandler(this.listBoxShelfTXT_MouseEnter);
            this.listBoxShelfXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // dataGridViewXML
            // 
            this.dataGridViewXML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanelXMLTab.SetColumnSpan(this.dataGridViewXML, 3);
            this.dataGridViewXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXML.Location = new System.Drawing.Point(239, 27);
            this.dataGridViewXML.Name = "dataGridViewXML";
            this.tableLayoutPanelXMLTab.SetRowSpan(this.dataGridViewXML, 7);
            this.dataGridViewXML.Size = new System.Drawing.Size(684, 297);
            this.dataGridViewXML.TabIndex = 7;
            this.dataGridViewXML.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.dataGridViewXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // textBoxCategoryXML
            // 
            this.textBoxCategoryXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCategoryXML.Enabled = false;
            this.textBoxCategoryXML.Location = new System.Drawing.Point(122, 232);
            this.textBoxCategoryXML.Name = "textBoxCategoryXML";
            this.textBoxCategoryXML.Size = new System.Drawing.Size(111, 20);
            this.textBoxCategoryXML.TabIndex = 11;
            this.textBoxCategoryXML.MouseEnter += new System.EventHandler(this.textBoxCategoryDB_MouseEnter);
            this.textBoxCategoryXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // checkBoxUpdateBookXML
            // 
            this.checkBoxUpdateBookXML.AutoSize = true;
            this.checkBoxUpdateBookXML.Location = new System.Drawing.Point(122, 3);
            this.checkBoxUpdateBookXML.Name = "checkBoxUpdateBookXML";
            this.checkBoxUpdateBookXML.Size = new System.Drawing.Size(89, 17);
            this.checkBoxUpdateBookXML.TabIndex = 12;
            this.checkBoxUpdateBookXML.Text = "Update Book";
            this.checkBoxUpdateBookXML.UseVisualStyleBackColor = true;
            this.checkBoxUpdateBookXML.CheckedChanged += new System.EventHandler(this.checkBoxUpdateBookXML_CheckedChanged);
            this.checkBoxUpdateBookXML.MouseEnter += new System.EventHandler(this.checkBoxUpdateBookTxt_MouseEnter);
            this.checkBoxUpdateBookXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonAddCategoryXML
            // 
            this.buttonAddCategoryXML.Enabled = false;
            this.buttonAddCategoryXML.Location = new System.Drawing.Point(122, 258);
            this.buttonAddCategoryXML.Name = "buttonAddCategoryXML";
            this.buttonAddCategoryXML.Size = new System.Drawing.Size(111, 23);
            this.buttonAddCategoryXML.TabIndex = 14;
            this.buttonAddCategoryXML.Text = "Add category";
            this.buttonAddCategoryXML.UseVisualStyleBackColor = true;
            this.buttonAddCategoryXML.Click += new System.EventHandler(this.buttonAddCategoryXML_Click);
            this.buttonAddCategoryXML.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.buttonAddCategoryXML.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonRemoveXMLEngine
            // 
            this.buttonRemoveXMLEngine.Location = new System.Drawing.Point(401, 330);
            this.buttonRemoveXMLEngine.Name = "buttonRemoveXMLEngine";
            this.buttonRemoveXMLEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveXMLEngine.TabIndex = 6;
            this.buttonRemoveXMLEngine.Text = "Remove";
            this.buttonRemoveXMLEngine.UseVisualStyleBackColor = true;
            this.buttonRemoveXMLEngine.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonRemoveXMLEngine.MouseEnter += new System.EventHandler(this.buttonRemoveTXTEngine_MouseEnter);
            this.buttonRemoveXMLEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonUpdateXMLEngine
            // 
            this.buttonUpdateXMLEngine.Enabled = false;
            this.buttonUpdateXMLEngine.Location = new System.Drawing.Point(320, 330);
            this.buttonUpdateXMLEngine.Name = "buttonUpdateXMLEngine";
            this.buttonUpdateXMLEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateXMLEngine.TabIndex = 6;
            this.buttonUpdateXMLEngine.Text = "Update Book";
            this.buttonUpdateXMLEngine.UseVisualStyleBackColor = true;
            this.buttonUpdateXMLEngine.Click += new System.EventHandler(this.buttonUpdateXMLEngine_Click);
            this.buttonUpdateXMLEngine.MouseEnter += new System.EventHandler(this.buttonUpdateDB_MouseEnter);
            this.buttonUpdateXMLEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonAddXMLEngine
            // 
            this.buttonAddXMLEngine.Location = new System.Drawing.Point(239, 330);
            this.buttonAddXMLEngine.Name = "buttonAddXMLEngine";
            this.buttonAddXMLEngine.Size = new System.Drawing.Size(75, 23);
            this.buttonAddXMLEngine.TabIndex = 6;
            this.buttonAddXMLEngine.Text = "Add";
            this.buttonAddXMLEngine.UseVisualStyleBackColor = true;
            this.buttonAddXMLEngine.Click += new System.EventHandler(this.buttonAddXMLEngine_Click);
            this.buttonAddXMLEngine.MouseEnter += new System.EventHandler(this.buttonAddTXTEngine_MouseEnter);
            this.buttonAddXMLEngine.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // tabPageBDEngine
            // 
            this.tabPageBDEngine.Controls.Add(this.tableLayoutPanelDBtab);
            this.tabPageBDEngine.Location = new System.Drawing.Point(4, 22);
            this.tabPageBDEngine.Name = "tabPageBDEngine";
            this.tabPageBDEngine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBDEngine.Size = new System.Drawing.Size(932, 363);
            this.tabPageBDEngine.TabIndex = 2;
            this.tabPageBDEngine.Text = "DBEngine";
            this.tabPageBDEngine.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDBtab
            // 
            this.tableLayoutPanelDBtab.ColumnCount = 6;
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDBtab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanelDBtab.Controls.Add(this.textBoxCategoryDB, 1, 6);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelDB, 2, 0);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelAuthorDB, 0, 1);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelBookNameDB, 0, 2);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelYearDB, 0, 3);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelGenreDB, 0, 4);
            this.tableLayoutPanelDBtab.Controls.Add(this.textBoxAuthorDB, 1, 1);
            this.tableLayoutPanelDBtab.Controls.Add(this.textBoxNameDB, 1, 2);
            this.tableLayoutPanelDBtab.Controls.Add(this.numericUpDownYearDB, 1, 3);
            this.tableLayoutPanelDBtab.Controls.Add(this.textBoxGenreDB, 1, 4);
            this.tableLayoutPanelDBtab.Controls.Add(this.labelshelfDB, 0, 5);
            this.tableLayoutPanelDBtab.Controls.Add(this.listBoxShelfDB, 1, 5);
            this.tableLayoutPanelDBtab.Controls.Add(this.dataGridViewDB, 2, 1);
            this.tableLayoutPanelDBtab.Controls.Add(this.checkBoxCategoryDB, 0, 6);
            this.tableLayoutPanelDBtab.Controls.Add(this.buttonaddCategoryDb, 1, 7);
            this.tableLayoutPanelDBtab.Controls.Add(this.checkBoxUpdateBookDB, 1, 0);
            this.tableLayoutPanelDBtab.Controls.Add(this.groupBoxDBEngine, 0, 7);
            this.tableLayoutPanelDBtab.Controls.Add(this.buttonAddDB, 2, 8);
            this.tableLayoutPanelDBtab.Controls.Add(this.buttonUpdateDB, 3, 8);
            this.tableLayoutPanelDBtab.Controls.Add(this.buttonRemoveDB, 4, 8);
            this.tableLayoutPanelDBtab.Controls.Add(this.dataGridViewCategoryDB, 5, 1);
            this.tableLayoutPanelDBtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDBtab.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDBtab.Name = "tableLayoutPanelDBtab";
            this.tableLayoutPanelDBtab.RowCount = 9;
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDBtab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDBtab.Size = new System.Drawing.Size(926, 357);
            this.tableLayoutPanelDBtab.TabIndex = 2;
            // 
            // textBoxCategoryDB
            // 
            this.textBoxCategoryDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCategoryDB.Enabled = false;
            this.textBoxCategoryDB.Location = new System.Drawing.Point(130, 259);
            this.textBoxCategoryDB.Name = "textBoxCategoryDB";
            this.textBoxCategoryDB.Size = new System.Drawing.Size(113, 20);
            this.textBoxCategoryDB.TabIndex = 12;
            this.textBoxCategoryDB.MouseEnter += new System.EventHandler(this.textBoxCategoryDB_MouseEnter);
            this.textBoxCategoryDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // labelDB
            // 
            this.labelDB.AutoSize = true;
            this.tableLayoutPanelDBtab.SetColumnSpan(this.labelDB, 3);
            this.labelDB.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDB.Location = new System.Drawing.Point(249, 0);
            this.labelDB.Name = "labelDB";
            this.labelDB.Size = new System.Drawing.Size(495, 24);
            this.labelDB.TabIndex = 2;
            this.labelDB.Text = "Contoll your lib with DB Engine";
            // 
            // labelAuthorDB
            // 
            this.labelAuthorDB.AutoSize = true;
            this.labelAuthorDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAuthorDB.Location = new System.Drawing.Point(3, 24);
            this.labelAuthorDB.Name = "labelAuthorDB";
            this.labelAuthorDB.Size = new System.Drawing.Size(121, 26);
            this.labelAuthorDB.TabIndex = 1;
            this.labelAuthorDB.Text = "Author of Book";
            // 
            // labelBookNameDB
            // 
            this.labelBookNameDB.AutoSize = true;
            this.labelBookNameDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBookNameDB.Location = new System.Drawing.Point(3, 50);
            this.labelBookNameDB.Name = "labelBookNameDB";
            this.labelBookNameDB.Size = new System.Drawing.Size(121, 26);
            this.labelBookNameDB.TabIndex = 1;
            this.labelBookNameDB.Text = "Name of Book";
            // 
            // labelYearDB
            // 
            this.labelYearDB.AutoSize = true;
            this.labelYearDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelYearDB.Location = new System.Drawing.Point(3, 76);
            this.labelYearDB.Name = "labelYearDB";
            this.labelYearDB.Size = new System.Drawing.Size(121, 26);
            this.labelYearDB.TabIndex = 1;
            this.labelYearDB.Text = "Year of Publishing";
            // 
            // labelGenreDB
            // 
            this.labelGenreDB.AutoSize = true;
            this.labelGenreDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGenreDB.Location = new System.Drawing.Point(3, 102);
            this.labelGenreDB.Name = "labelGenreDB";
            this.labelGenreDB.Size = new System.Drawing.Size(121, 26);
            this.labelGenreDB.TabIndex = 1;
            this.labelGenreDB.Text = "Genre of book";
            // 
            // textBoxAuthorDB
            // 
            this.textBoxAuthorDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAuthorDB.Location = new System.Drawing.Point(130, 27);
            this.textBoxAuthorDB.Name = "textBoxAuthorDB";
            this.textBoxAuthorDB.Size = new System.Drawing.Size(113, 20);
            this.textBoxAuthorDB.TabIndex = 3;
            this.textBoxAuthorDB.MouseEnter += new System.EventHandler(this.textBoxAuthor_MouseEnter);
            this.textBoxAuthorDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // textBoxNameDB
            // 
            this.textBoxNameDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNameDB.Location = new System.Drawing.Point(130, 53);
            this.textBoxNameDB.Name = "textBoxNameDB";
            this.textBoxNameDB.Size = new System.Drawing.Size(113, 20);
            this.textBoxNameDB.TabIndex = 3;
            this.textBoxNameDB.MouseEnter += new System.EventHandler(this.textBoxBookName_MouseEnter);
            this.textBoxNameDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // numericUpDownYearDB
            // 
            this.numericUpDownYearDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownYearDB.Location = new System.Drawing.Point(130, 79);
            this.numericUpDownYearDB.Maximum = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.numericUpDownYearDB.Minimum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numericUpDownYearDB.Name = "numericUpDownYearDB";
            this.numericUpDownYearDB.Size = new System.Drawing.Size(113, 20);
            this.numericUpDownYearDB.TabIndex = 4;
            this.numericUpDownYearDB.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // textBoxGenreDB
            // 
            this.textBoxGenreDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGenreDB.Location = new System.Drawing.Point(130, 105);
            this.textBoxGenreDB.Name = "textBoxGenreDB";
            this.textBoxGenreDB.Size = new System.Drawing.Size(113, 20);
            this.textBoxGenreDB.TabIndex = 3;
            this.textBoxGenreDB.MouseEnter += new System.EventHandler(this.textBoxGenre_MouseEnter);
            this.textBoxGenreDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // labelshelfDB
            // 
            this.labelshelfDB.AutoSize = true;
            this.labelshelfDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelshelfDB.Location = new System.Drawing.Point(3, 128);
            this.labelshelfDB.Name = "labelshelfDB";
            this.labelshelfDB.Size = new System.Drawing.Size(121, 128);
            this.labelshelfDB.TabIndex = 1;
            this.labelshelfDB.Text = "Category of Book";
            // 
            // listBoxShelfDB
            // 
            this.listBoxShelfDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxShelfDB.FormattingEnabled = true;
            this.listBoxShelfDB.Items.AddRange(new object[] {
            "General"});
            this.listBoxShelfDB.Location = new System.Drawing.Point(130, 131);
            this.listBoxShelfDB.Name = "listBoxShelfDB";
            this.listBoxShelfDB.Size = new System.Drawing.Size(113, 122);
            this.listBoxShelfDB.TabIndex = 5;
            this.listBoxShelfDB.MouseEnter += new System.EventHandler(this.listBoxShelfTXT_MouseEnter);
            this.listBoxShelfDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // dataGridViewDB
            // 
            this.dataGridViewDB.AutoGenerateColumns = false;
            this.dataGridViewDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.authorDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.genreDataGridViewTextBoxColumn,
            this.yearDataGridViewTextBoxColumn});
            this.tableLayoutPanelDBtab.SetColumnSpan(this.dataGridViewDB, 3);
            this.dataGridViewDB.DataSource = this.bookBindingSource;
            this.dataGridViewDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDB.Location = new System.Drawing.Point(249, 27);
            this.dataGridViewDB.Name = "dataGridViewDB";
            this.tableLayoutPanelDBtab.SetRowSpan(this.dataGridViewDB, 7);
            this.dataGridViewDB.Size = new System.Drawing.Size(495, 297);
            this.dataGridViewDB.TabIndex = 7;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            // 
            // authorDataGridViewTextBoxColumn
            // 
            this.authorDataGridViewTextBoxColumn.DataPropertyName = "Author";
            this.authorDataGridViewTextBoxColumn.HeaderText = "Author";
            this.authorDataGridViewTextBoxColumn.Name = "authorDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // genreDataGridViewTextBoxColumn
            // 
            this.genreDataGridViewTextBoxColumn.DataPropertyName = "Genre";
            this.genreDataGridViewTextBoxColumn.HeaderText = "Genre";
            this.genreDataGridViewTextBoxColumn.Name = "genreDataGridViewTextBoxColumn";
            // 
            // yearDataGridViewTextBoxColumn
            // 
            this.yearDataGridViewTextBoxColumn.DataPropertyName = "Year";
            this.yearDataGridViewTextBoxColumn.HeaderText = "Year";
            this.yearDataGridViewTextBoxColumn.Name = "yearDataGridViewTextBoxColumn";
            // 
            // bookBindingSource
            // 
            this.bookBindingSource.DataSource = typeof(LibraryLib.Book);
            // 
            // checkBoxCategoryDB
            // 
            this.checkBoxCategoryDB.AutoSize = true;
            this.checkBoxCategoryDB.Location = new System.Drawing.Point(3, 259);
            this.checkBoxCategoryDB.Name = "checkBoxCategoryDB";
            this.checkBoxCategoryDB.Size = new System.Drawing.Size(113, 17);
            this.checkBoxCategoryDB.TabIndex = 10;
            this.checkBoxCategoryDB.Text = "Add new Category";
            this.checkBoxCategoryDB.UseVisualStyleBackColor = true;
            this.checkBoxCategoryDB.CheckedChanged += new System.EventHandler(this.checkBoxCategoryDB_CheckedChanged);
            this.checkBoxCategoryDB.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.checkBoxCategoryDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonaddCategoryDb
            // 
            this.buttonaddCategoryDb.Enabled = false;
            this.buttonaddCategoryDb.Location = new System.Drawing.Point(130, 285);
            this.buttonaddCategoryDb.Name = "buttonaddCategoryDb";
            this.buttonaddCategoryDb.Size = new System.Drawing.Size(113, 23);
            this.buttonaddCategoryDb.TabIndex = 15;
            this.buttonaddCategoryDb.Text = "Add category";
            this.buttonaddCategoryDb.UseVisualStyleBackColor = true;
            this.buttonaddCategoryDb.Click += new System.EventHandler(this.buttonaddCategoryDb_Click);
            this.buttonaddCategoryDb.MouseEnter += new System.EventHandler(this.buttonAddCategory_MouseEnter);
            this.buttonaddCategoryDb.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // checkBoxUpdateBookDB
            // 
            this.checkBoxUpdateBookDB.AutoSize = true;
            this.checkBoxUpdateBookDB.Location = new System.Drawing.Point(130, 3);
            this.checkBoxUpdateBookDB.Name = "checkBoxUpdateBookDB";
            this.checkBoxUpdateBookDB.Size = new System.Drawing.Size(89, 17);
            this.checkBoxUpdateBookDB.TabIndex = 16;
            this.checkBoxUpdateBookDB.Text = "Update Book";
            this.checkBoxUpdateBookDB.UseVisualStyleBackColor = true;
            this.checkBoxUpdateBookDB.CheckedChanged += new System.EventHandler(this.checkBoxUpdateBookDB_CheckedChanged);
            this.checkBoxUpdateBookDB.MouseEnter += new System.EventHandler(this.buttonUpdateDB_MouseEnter);
            this.checkBoxUpdateBookDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // groupBoxDBEngine
            // 
            this.groupBoxDBEngine.Controls.Add(this.radioButtonDisconnectedLayer);
            this.groupBoxDBEngine.Controls.Add(this.radioButtonConnectedLayer);
            this.groupBoxDBEngine.Controls.Add(this.radioButtonEF);
            this.groupBoxDBEngine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDBEngine.Location = new System.Drawing.Point(3, 285);
            this.groupBoxDBEngine.Name = "groupBoxDBEngine";
            this.tableLayoutPanelDBtab.SetRowSpan(this.groupBoxDBEngine, 2);
            this.groupBoxDBEngine.Size = new System.Drawing.Size(121, 69);
            this.groupBoxDBEngine.TabIndex = 17;
            this.groupBoxDBEngine.TabStop = false;
            this.groupBoxDBEngine.Text = "Select DB engine";
            // 
            // radioButtonDisconnectedLayer
            // 
            this.radioButtonDisconnectedLayer.AutoSize = true;
            this.radioButtonDisconnectedLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonDisconnectedLayer.Location = new System.Drawing.Point(3, 32);
            this.radioButtonDisconnectedLayer.Name = "radioButtonDisconnectedLayer";
            this.radioButtonDisconnectedLayer.Size = new System.Drawing.Size(118, 17);
            this.radioButtonDisconnectedLayer.TabIndex = 0;
            this.radioButtonDisconnectedLayer.Text = "Disconnected Layer";
            this.radioButtonDisconnectedLayer.UseVisualStyleBackColor = true;
            this.radioButtonDisconnectedLayer.CheckedChanged += new System.EventHandler(this.radioButtonDisconnectedLayer_CheckedChanged);
            this.radioButtonDisconnectedLayer.MouseEnter += new System.EventHandler(this.radioButtonDisconnectedLayer_MouseEnter);
            this.radioButtonDisconnectedLayer.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // radioButtonConnectedLayer
            // 
            this.radioButtonConnectedLayer.AutoSize = true;
            this.radioButtonConnectedLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonConnectedLayer.Location = new System.Drawing.Point(3, 15);
            this.radioButtonConnectedLayer.Name = "radioButtonConnectedLayer";
            this.radioButtonConnectedLayer.Size = new System.Drawing.Size(105, 17);
            this.radioButtonConnectedLayer.TabIndex = 0;
            this.radioButtonConnectedLayer.Text = "Connected Layer";
            this.radioButtonConnectedLayer.UseVisualStyleBackColor = true;
            this.radioButtonConnectedLayer.CheckedChanged += new System.EventHandler(this.radioButtonConnectedLayer_CheckedChanged);
            this.radioButtonConnectedLayer.MouseEnter += new System.EventHandler(this.radioButtonConnectedLayer_MouseEnter);
            this.radioButtonConnectedLayer.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // radioButtonEF
            // 
            this.radioButtonEF.AutoSize = true;
            this.radioButtonEF.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButtonEF.Location = new System.Drawing.Point(3, 48);
            this.radioButtonEF.Name = "radioButtonEF";
            this.radioButtonEF.Size = new System.Drawing.Size(105, 17);
            this.radioButtonEF.TabIndex = 0;
            this.radioButtonEF.Text = "Entity Framework";
            this.radioButtonEF.UseVisualStyleBackColor = true;
            this.radioButtonEF.CheckedChanged += new System.EventHandler(this.radioButtonEF_CheckedChanged);
            this.radioButtonEF.MouseEnter += new System.EventHandler(this.radioButtonEF_MouseEnter);
            this.radioButtonEF.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonAddDB
            // 
            this.buttonAddDB.Location = new System.Drawing.Point(249, 330);
            this.buttonAddDB.Name = "buttonAddDB";
            this.buttonAddDB.Size = new System.Drawing.Size(75, 23);
            this.buttonAddDB.TabIndex = 6;
            this.buttonAddDB.Text = "Add";
            this.buttonAddDB.UseVisualStyleBackColor = true;
            this.buttonAddDB.Click += new System.EventHandler(this.buttonAddDB_Click);
            this.buttonAddDB.MouseEnter += new System.EventHandler(this.buttonAddTXTEngine_MouseEnter);
            this.buttonAddDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonUpdateDB
            // 
            this.buttonUpdateDB.Enabled = false;
            this.buttonUpdateDB.Location = new System.Drawing.Point(330, 330);
            this.buttonUpdateDB.Name = "buttonUpdateDB";
            this.buttonUpdateDB.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateDB.TabIndex = 6;
            this.buttonUpdateDB.Text = "Update Book";
            this.buttonUpdateDB.UseVisualStyleBackColor = true;
            this.buttonUpdateDB.Click += new System.EventHandler(this.buttonUpdateDB_Click);
            this.buttonUpdateDB.MouseEnter += new System.EventHandler(this.buttonUpdateDB_MouseEnter);
            this.buttonUpdateDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // buttonRemoveDB
            // 
            this.buttonRemoveDB.Location = new System.Drawing.Point(411, 330);
            this.buttonRemoveDB.Name = "buttonRemoveDB";
            this.buttonRemoveDB.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveDB.TabIndex = 6;
            this.buttonRemoveDB.Text = "Remove";
            this.buttonRemoveDB.UseVisualStyleBackColor = true;
            this.buttonRemoveDB.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonRemoveDB.MouseEnter += new System.EventHandler(this.buttonRemoveTXTEngine_MouseEnter);
            this.buttonRemoveDB.MouseLeave += new System.EventHandler(this.buttonAddCategory_MouseLeave);
            // 
            // dataGridViewCategoryDB
            // 
            this.dataGridViewCategoryDB.AutoGenerateColumns = false;
            this.dataGridViewCategoryDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCategoryDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.categoryDataGridViewTextBoxColumn});
            this.dataGridViewCategoryDB.DataSource = this.libraryStockBindingSource;
            this.dataGridViewCategoryDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCategoryDB.Location = new System.Drawing.Point(750, 27);
            this.dataGridViewCategoryDB.Name = "dataGridViewCategoryDB";
            this.tableLayoutPanelDBtab.SetRowSpan(this.dataGridViewCategoryDB, 7);
            this.dataGridViewCategoryDB.Size = new System.Drawing.Size(173, 297);
            this.dataGridViewCategoryDB.TabIndex = 18;
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            this.categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            this.categoryDataGridViewTextBoxColumn.HeaderText = "Category";
            this.categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            // 
            // libraryStockBindingSource
            // 
            this.libraryStockBindingSource.DataSource = typeof(LibraryLib.LibraryStock);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(946, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItemExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemExit.Text = "Exit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuExit_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeBookToolStripMenuItem,
            this.addNewBookToolStripMenuItem,
            this.updateBookToolStripMenuItem,
            this.panelsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // removeBookToolStripMenuItem
            // 
            this.removeBookToolStripMenuItem.Name = "removeBookToolStripMenuItem";
            this.removeBookToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.removeBookToolStripMenuItem.Text = "Remove Book";
            this.removeBookToolStripMenuItem.Click += new System.EventHandler(this.removeBookToolStripMenuItem_Click);
            // 
            // addNewBookToolStripMenuItem
            // 
            this.addNewBookToolStripMenuItem.Name = "addNewBookToolStripMenuItem";
            this.addNewBookToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addNewBookToolStripMenuItem.Text = "Add New Book";
            this.addNewBookToolStripMenuItem.Click += new System.EventHandler(this.buttonAddTXTEngine_Click);
            // 
            // updateBookToolStripMenuItem
            // 
            this.updateBookToolStripMenuItem.Name = "updateBookToolStripMenuItem";
            this.updateBookToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.updateBookToolStripMenuItem.Text = "Update Book";
            this.updateBookToolStripMenuItem.Click += new System.EventHandler(this.updateBookToolStripMenuItem_Click);
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarToolStripMenuItem});
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.panelsToolStripMenuItem.Text = "Panels";
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.statusBarToolStripMenuItem.Text = "Status Bar";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 441);
            this.Controls.Add(this.tableLayoutPanelMainWindow);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mainForm";
            this.Text = "Home Library";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainForm_FormClosed);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.tableLayoutPanelMainWindow.ResumeLayout(false);
            this.tableLayoutPanelMainWindow.PerformLayout();
            this.statusStripBarStatus.ResumeLayout(false);
            this.statusStripBarStatus.PerformLayout();
            this.tabControlEngines.ResumeLayout(false);
            this.tabPageTXTEngine.ResumeLayout(false);
            this.tableLayoutPanelTXTTab.ResumeLayout(false);
            this.tableLayoutPanelTXTTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTXT)).EndInit();
            this.tabPageXMLEngine.ResumeLayout(false);
            this.tableLayoutPanelXMLTab.ResumeLayout(false);
            this.tableLayoutPanelXMLTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYearXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXML)).EndInit();
            this.tabPageBDEngine.ResumeLayout(false);
            this.tableLayoutPanelDBtab.ResumeLayout(false);
            this.tableLayoutPanelDBtab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYearDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookBindingSource)).EndInit();
            this.groupBoxDBEngine.ResumeLayout(false);
            this.groupBoxDBEngine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCategoryDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryStockBindingSource)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Field names here are the ones the handler code refers to; renaming a control means
        /// renaming its uses in mainForm.cs too.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainWindow;
        private System.Windows.Forms.TabControl tabControlEngines;
        private System.Windows.Forms.TabPage tabPageTXTEngine;
        private System.Windows.Forms.TabPage tabPageXMLEngine;
        private System.Windows.Forms.TabPage tabPageBDEngine;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateBookToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripBarStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelActionStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTXTTab;
        private System.Windows.Forms.Label labelAuthor;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label labelGenre;
        private System.Windows.Forms.Label labelShelf;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.Label labelTXTEngineDescription;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.TextBox textBoxBookName;
        /// <summary>
        /// The three year boxes are limited to 1500 through 2020 and start at 1500, so a book added
        /// without touching the box gets 1500.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownYear;
        private System.Windows.Forms.TextBox textBoxGenre;
        private System.Windows.Forms.ListBox listBoxShelfTXT;
        private System.Windows.Forms.Button buttonRemoveTXTEngine;
        private System.Windows.Forms.Button buttonAddTXTEngine;
        private System.Windows.Forms.Button buttonUpdateTXTEngine;
        private System.Windows.Forms.DataGridView dataGridViewTXT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelXMLTab;
        private System.Windows.Forms.Label labelXMLengine;
        private System.Windows.Forms.Label labelAutorXML;
        private System.Windows.Forms.Label labelNameXML;
        private System.Windows.Forms.Label labelYearXML;
        private System.Windows.Forms.Label labelGenreXML;
        private System.Windows.Forms.TextBox textBoxGenreXML;
        private System.Windows.Forms.Label labelshelfBookXML;
        private System.Windows.Forms.ListBox listBoxShelfXML;
        private System.Windows.Forms.Button buttonRemoveXMLEngine;
        private System.Windows.Forms.Button buttonAddXMLEngine;
        private System.Windows.Forms.Button buttonUpdateXMLEngine;
        private System.Windows.Forms.DataGridView dataGridViewXML;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDBtab;
        private System.Windows.Forms.Label labelDB;
        private System.Windows.Forms.Label labelAuthorDB;
        private System.Windows.Forms.Label labelBookNameDB;
        private System.Windows.Forms.Label labelYearDB;
        private System.Windows.Forms.Label labelGenreDB;
        private System.Windows.Forms.TextBox textBoxAuthorDB;
        private System.Windows.Forms.TextBox textBoxNameDB;
        private System.Windows.Forms.NumericUpDown numericUpDownYearDB;
        private System.Windows.Forms.TextBox textBoxGenreDB;
        private System.Windows.Forms.Label labelshelfDB;
        /// <summary>
        /// The single "General" item from the designer shows only until FillTheCategory binds a
        /// DataSource.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxShelfDB;
        private System.Windows.Forms.Button buttonRemoveDB;
        private System.Windows.Forms.Button buttonAddDB;
        private System.Windows.Forms.Button buttonUpdateDB;
        /// <summary>
        /// AutoGenerateColumns is false, so only the five declared columns show. Their
        /// DataPropertyName values (ID, Author, Name, Genre, Year) must match the bound table
        /// columns or entity properties.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewDB;
        private System.Windows.Forms.CheckBox checkBoxNewCategory;
        private System.Windows.Forms.TextBox textBoxNewCategory;
        private System.Windows.Forms.Button buttonAddCategory;
        private System.Windows.Forms.TextBox textBoxCategoryXML;
        private System.Windows.Forms.CheckBox checkBoxCategoryDB;
        private System.Windows.Forms.OpenFileDialog openFileDialogMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;
        private System.Windows.Forms.CheckBox checkBoxUpdateBookTxt;
        private System.Windows.Forms.CheckBox checkBoxAddCategoryXML;
        private System.Windows.Forms.Button buttonAddCategoryXML;
        private System.Windows.Forms.TextBox textBoxAuthorXMl;
        private System.Windows.Forms.TextBox textBoxBookNameXMl;
        private System.Windows.Forms.NumericUpDown numericUpDownYearXML;
        private System.Windows.Forms.CheckBox checkBoxUpdateBookXML;
        private System.Windows.Forms.TextBox textBoxCategoryDB;
        private System.Windows.Forms.Button buttonaddCategoryDb;
        private System.Windows.Forms.CheckBox checkBoxUpdateBookDB;
        private System.Windows.Forms.GroupBox groupBoxDBEngine;
        private System.Windows.Forms.RadioButton radioButtonDisconnectedLayer;
        private System.Windows.Forms.RadioButton radioButtonConnectedLayer;
        private System.Windows.Forms.RadioButton radioButtonEF;
        /// <summary>
        /// Shows ID and Category only, bound by those names; the ID column matches the ID of the
        /// book row.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewCategoryDB;
        /// <summary>
        /// Designer binding to the EF Book type gives the columns their layout; UpdateGrid replaces
        /// this source at runtime.
        /// </summary>
        private System.Windows.Forms.BindingSource bookBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn authorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn genreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource libraryStockBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
    }
}
