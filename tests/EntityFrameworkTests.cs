/*
 * Checks the Entity Framework path against the same tables as the other database tests. Entities
 * are added, changed and removed through LibraryEntities and the result is read back through the
 * connected layer; the form's category list must be distinct and trimmed and skip nulls; a
 * category added on the window's database tab must appear at once. The last test reads books
 * through LibraryEntityFrameworkLayer, where a row with no author or year shows blank cells.
 */
using System.Linq;
using System.Windows.Forms;
using LibraryLib;
using Xunit;

namespace MyHomeLibrary.Tests
{
    /// <summary>
    /// Works through LibraryEntities as mainForm does: one context, entities edited in place and
    /// written by SaveChanges.
    /// </summary>
    public class EntityFrameworkTests : WithEmptyDataBase
    {
        [Fact]
        public void AddChangeAndRemoveABookWithItsCategory()
        {
            // Each using block has its own context, so the second block reads from the database,
            // not from the first context's tracked entities.
            using (var context = new LibraryEntities())
            {
                // The book and its LibraryStock row share ID b1, which is how the category belongs
                // to the book.
                context.LibraryStock.Add(new LibraryStock { ID = "b1", Category = "Classics" });
                context.Book.Add(new Book { ID = "b1", Author = "Tolstoy", Name = "War and Peace", Year = 1869, Genre = "Novel" });
                context.SaveChanges();
                Assert.Equal(new[] { new object[] { "b1", "Tolstoy", "War and Peace", "Novel", 1869 } }, Rows(lcl.SelectAllFromDataBaseReturnDataTable()));
                Assert.Equal(new[] { new object[] { "b1", "Classics" } }, Rows(lcl.SelectAllCategories()));
            }

            using (var context = new LibraryEntities())
            {
                // ToList loads the entity so the change is tracked; Single fails if more than one
                // book exists.
                context.Book.ToList().Single().Author = "Pushkin";
                context.SaveChanges();
                Assert.Equal("Pushkin", Rows(lcl.SelectAllFromDataBaseReturnDataTable())[0][1]);

                foreach (Book book in context.Book)
                    context.Book.Remove(book);
                foreach (LibraryStock stock in context.LibraryStock)
                    context.LibraryStock.Remove(stock);
                // One SaveChanges must delete the rows of both tables.
                context.SaveChanges();
                Assert.Empty(Rows(lcl.SelectAllFromDataBaseReturnDataTable()));
                Assert.Empty(Rows(lcl.SelectAllCategories()));
            }
        }

        [Fact]
        public void TheCategoryListIsDistinctTrimmedAndSkipsNulls()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            lcl.InsertBook("Pushkin", "Onegin", 1833, "Poem", " Classics ", "b2");
            lcl.AddNewCategory("Poetry");
            // A book with only an ID leaves its category NULL, which the list must skip.
            Execute("Insert into Book(ID) values ('b3'); Insert into LibraryStock(ID) values ('b3')");
            using (var form = new mainForm())
            {
                // Expects " Classics " and "Classics" merged and trimmed, with Poetry kept.
                Assert.Equal(new[] { "Classics", "Poetry" }, form.LoadEFCategoryList());
            }
        }

        [Fact]
        public void AddCategoryOnTheWindowShowsItInTheCategoryListAtOnce()
        {
            var form = new mainForm();
            form.Show();
            // Index 2 is the database tab; the EF radio button picks the engine the add uses.
            form.Get<TabControl>("tabControlEngines").SelectedIndex = 2;
            form.Get<RadioButton>("radioButtonEF").Checked = true;
            form.Get<CheckBox>("checkBoxCategoryDB").Checked = true;
            form.Get<TextBox>("textBoxCategoryDB").Text = "Fantasy";
            // The new category must be in the shelf list right after the click, with no reload.
            form.Get<Button>("buttonaddCategoryDb").PerformClick();
            Assert.Equal(new[] { "Fantasy" }, form.Get<ListBox>("listBoxShelfDB").Items.Cast<string>());
            // Answers with Cancel any box that opens while the window is disposed.
            Ui.Answer(DialogResult.Cancel, form.Dispose);
        }

        [Fact]
        public void GetAllLibraryFromBookReturnsEveryBookWithANullYearAsAnEmptyCell()
        {
            lcl.InsertBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", "b1");
            lcl.AddNewCategory("Poetry");
            var books = new LibraryEntityFrameworkLayer.Book().GetAllLibraryFromBook();
            // DBNull author and year concatenate as empty strings, so a row with neither reads as
            // "|"; one such row is expected after AddNewCategory.
            Assert.Equal(new[] { "Tolstoy|1869", "|" }, books.Rows.Cast<System.Data.DataRow>().Select(r => r["Author"] + "|" + r["Year"]));
        }
    }
}
