/*
 * Exercises the database layers against shared tables. The base class empties LibraryStock and
 * Book and opens the lcl connection before each test, then closes it afterwards, and its helpers
 * run raw SQL and flatten a DataTable into arrays of cell values. The connected-layer tests
 * insert, update and delete through LibraryConLayer and read back its tables. The
 * disconnected-layer tests edit the DataSet from LibraryDisLayer and write it with UpdateLibrary
 * while answering any message box. The last class reads through DBConnectedLayerEngine's static
 * methods.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using LibraryConnectedLayer;
using LibraryDisconnectedLayer;
using Xunit;

namespace MyHomeLibrary.Tests
{
    /// <summary>
    /// Each test starts from empty tables in the stand-in's database.
    /// </summary>
    public abstract class WithEmptyDataBase : InFreshFolder
    {
        /// <summary>
        /// Read once from the run's App.config; shared by every test and by the raw SQL helper.
        /// </summary>
        protected static readonly string cnStr = ConfigurationManager.AppSettings["cnStr"];
        protected readonly LibraryConLayer lcl = new LibraryConLayer();

        protected WithEmptyDataBase()
        {
            // LibraryStock is emptied before Book because a LibraryStock row whose book is missing
            // is refused, as the last disconnected test shows, so a category row must not outlive
            // its book.
            Execute("Delete from LibraryStock; Delete from Book");
            lcl.OpenConnection(cnStr);
        }

        public override void Dispose()
        {
            // Closes the connection before base.Dispose restores the working folder and deletes
            // it.
            lcl.CloseConnection();
            base.Dispose();
        }

        protected static void Execute(string sql)
        {
            // Uses its own short-lived connection, apart from the lcl one, so setup and teardown
            // SQL run whether or not that connection is open.
            using (var cn = new SqlConnection(cnStr))
            {
                cn.Open();
                new SqlCommand(sql, cn).ExecuteNonQuery();
            }
        }

        protected static object[][] Rows(DataTable table)
        {
            // ItemArray gives each row's cells in column order, so whole rows compare with
            // Assert.Equal; an empty table gives an empty array.
            return table.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
        }
    }

    public class ConnectedLayerTests : WithEmptyDataBase
    {
        [Fact]
        public void InsertUpdateAndDeleteABook()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            // Book rows come back as ID, author, name, genre, year; the category is kept apart in
            // LibraryStock under the same ID.
            Assert.Equal(new[] { new object[] { "b1", "Tolstoy", "War and Peace", "Novel", 1869 } }, Rows(lcl.SelectAllFromDataBaseReturnDataTable()));
            Assert.Equal(new[] { new object[] { "b1", "Classics" } }, Rows(lcl.SelectAllCategories()));

            // UpdateBook takes no category, so only the Book row is checked afterwards.
            lcl.UpdateBook("Pushkin", "Onegin", 1833, "Poem", "b1");
            Assert.Equal(new[] { new object[] { "b1", "Pushkin", "Onegin", "Poem", 1833 } }, Rows(lcl.SelectAllFromDataBaseReturnDataTable()));

            // Deleting the book must also remove its LibraryStock row, as the second check
            // requires.
            lcl.DeleteBook("b1");
            Assert.Empty(Rows(lcl.SelectAllFromDataBaseReturnDataTable()));
            Assert.Empty(Rows(lcl.SelectAllCategories()));
        }

        [Fact]
        public void EachCategoryIsListedOnceAndTrimmed()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            // The padded " Classics " must merge with "Classics" in the string list, while
            // SelectAllCategories still returns all three raw rows: two books plus the added
            // category.
            lcl.InsertBook("Pushkin", "Onegin", 1833, "Poem", " Classics ", "b2");
            lcl.AddNewCategory("Poetry");
            Assert.Equal(new[] { "Classics", "Poetry" }, lcl.GetAllCategoriesAsString());
            Assert.Equal(3, lcl.SelectAllCategories().Rows.Count);
        }

        [Fact]
        public void DeleteBookShowsAndRethrowsTheServersError()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            // A Loan row referencing b1 makes the server refuse the delete.
            Execute("Create table Loan (ID nvarchar(50) references Book(ID)); Insert into Loan values ('b1')");
            try
            {
                // Expects exactly one box, answered OK, and the SqlException still thrown out of
                // DeleteBook.
                Assert.Single(Ui.Answer(DialogResult.OK, () => Assert.Throws<SqlException>(() => lcl.DeleteBook("b1"))));
            }
            finally
            {
                // Dropped in finally so a failed assertion cannot leave a row that blocks later
                // deletes from Book.
                Execute("Drop table Loan");
            }
        }
    }

    public class DisconnectedLayerTests : WithEmptyDataBase
    {
        readonly LibraryDisLayer ldl = new LibraryDisLayer(cnStr);

        /// <summary>
        /// Adds a Book row and a LibraryStock row with the same ID; only ID, author and year are
        /// set, so the other Book columns stay DBNull.
        /// </summary>
        static void AddBook(DataSet ds, string id, string author, string category)
        {
            DataRow row = ds.Tables["Book"].NewRow();
            row["ID"] = id;
            row["Author"] = author;
            row["Year"] = 1869;
            ds.Tables["Book"].Rows.Add(row);
            row = ds.Tables["LibraryStock"].NewRow();
            row["ID"] = id;
            row["Category"] = category;
            ds.Tables["LibraryStock"].Rows.Add(row);
        }

        [Fact]
        public void AddedBooksAreWrittenWithTheirCategories()
        {
            var ds = ldl.GetAllDataBase(cnStr);
            AddBook(ds, "b1", "Tolstoy", "Classics");
            AddBook(ds, "b2", "Pushkin", " Classics ");
            // An empty caption list means no box opened while writing.
            Assert.Empty(Ui.Answer(DialogResult.OK, ldl.UpdateLibrary));

            // A new LibraryDisLayer reads back from the database rather than from this DataSet;
            // cell 1 is the author.
            Assert.Equal(new[] { "Tolstoy", "Pushkin" }, Rows(new LibraryDisLayer(cnStr).GetAllLibBooks()).Select(r => r[1]));
            // Both spellings of Classics must come back once, trimmed.
            Assert.Equal(new[] { "Classics" }, ldl.GetAllCatFromDBDisLayer(cnStr));
        }

        [Fact]
        public void AnEditedRowIsWrittenBack()
        {
            // The first UpdateLibrary inserts b1; the edit at the next line is made on what a
            // second GetAllDataBase call returns, and must still be written.
            AddBook(ldl.GetAllDataBase(cnStr), "b1", "Tolstoy", "Classics");
            ldl.UpdateLibrary();
            ldl.GetAllDataBase(cnStr).Tables["Book"].Rows[0]["Author"] = "Pushkin";
            Assert.Empty(Ui.Answer(DialogResult.OK, ldl.UpdateLibrary));
            Assert.Equal("Pushkin", new LibraryDisLayer(cnStr).GetAllLibBooks().Rows[0]["Author"]);
        }

        [Fact]
        public void ACategoryRowWhoseBookIsGoneIsRefusedAndShown()
        {
            // The DataSet is loaded while b1 exists, then b1 is deleted underneath it, so the new
            // LibraryStock row points at a missing book.
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            var ds = ldl.GetAllDataBase(cnStr);
            lcl.DeleteBook("b1");
            DataRow row = ds.Tables["LibraryStock"].NewRow();
            row["ID"] = "b1";
            ds.Tables["LibraryStock"].Rows.Add(row);
            // One box is expected for the refused row, and nothing may reach LibraryStock.
            Assert.Single(Ui.Answer(DialogResult.OK, ldl.UpdateLibrary));
            Assert.Empty(Rows(lcl.SelectAllCategories()));
        }
    }

    public class DBConnectedLayerEngineTests : WithEmptyDataBase
    {
        [Fact]
        public void ReadsEveryBookAndEachRowsCategory()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", Guid.NewGuid().ToString());
            lcl.InsertBook("Pushkin", "Onegin", 1833, "Poem", "Classics", Guid.NewGuid().ToString());
            Assert.Equal(new[] { "Tolstoy", "Pushkin" }, DBConnectedLayerEngine.ConnectedLayerDBReadAllBook().Select(b => b.BookAuthor));
            // One entry per LibraryStock row, duplicates kept, unlike GetAllCategoriesAsString.
            Assert.Equal(new[] { "Classics", "Classics" }, DBConnectedLayerEngine.ConnectedLayerReadAllCategoriesFromDB());
        }
    }
}
