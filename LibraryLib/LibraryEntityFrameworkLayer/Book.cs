/*
 * Copies every Book entity from a LibraryEntities context into a DataTable whose five columns are
 * all string-typed, because Columns.Add with only a name defaults to string. The context is
 * disposed as soon as the copy is done.
 */
using System.Data;
using LibraryLib;

namespace LibraryEntityFrameworkLayer
{
    public class Book
    {
        public DataTable GetAllLibraryFromBook()
        {
            DataTable libDt = new DataTable();
            libDt.Columns.Add("Author");
            libDt.Columns.Add("Year");
            libDt.Columns.Add("Name");
            libDt.Columns.Add("Genre");
            libDt.Columns.Add("ID");

            DataRow row = libDt.NewRow();

            using (var library = new LibraryEntities())
            {
                foreach (var book in library.Book)
                {
                    row["Author"] = book.Author;
                    row["Name"] = book.Name;
                    row["Year"] = book.Year;
                    row["ID"] = book.ID;
                    row["Genre"] = book.Genre;
                    libDt.Rows.Add(row);
                    // A fresh row is made after each Add because a row can be added only once,
                    // which leaves one unused detached row at the end.
                    row = libDt.NewRow();
                }
            }
            return libDt;
        }
    }
}
