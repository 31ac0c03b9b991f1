/*
 * Round-trips book lists through the text and XML file engines in a fresh working folder and
 * checks CommonEngine's list operations. Books are built with CommonEngine.AddNewBook, saved,
 * reopened, and compared through Describe, which flattens each book's fields, ID included, into
 * one string, so lists compare by value and order. The text tests also cover a malformed line and
 * Windows line ends in the category file; the XML tests check that saving overwrites.
 * CommonEngineTests touch no files, so they need no folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyHomeLibrary.BL;
using Xunit;

namespace MyHomeLibrary.Tests
{
    public class FileEngineTests : InFreshFolder
    {
        static List<Book> TwoBooks()
        {
            var books = new List<Book>();
            new CommonEngine().AddNewBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", books);
            new CommonEngine().AddNewBook("Pushkin", "Onegin", 1833, "Poem", "Poetry", books);
            return books;
        }

        static IEnumerable<string> Describe(IEnumerable<Book> books)
        {
            // BookID is included, so a reopened list must carry the same IDs, not fresh ones.
            return books.Select(b => string.Join("|", b.BookAuthor, b.BookName, b.BookYear, b.BookGenre, b.BookCategory, b.BookID));
        }

        [Fact]
        public void TxtSaveThenOpenGivesTheBooksBack()
        {
            var books = TwoBooks();
            // Commas, quotes and a comma inside the genre check that the text format does not
            // split fields on every comma.
            new CommonEngine().AddNewBook("Strugatsky, A. and B.", "Roadside \"Picnic\"", 1972, "Sci-fi, novel", "Classics", books);
            new TxtEngine().SaveLibrary("library.txt", books);
            Assert.Equal(Describe(books), Describe(new TxtEngine().OpenLibrary("library.txt")));
        }

        [Fact]
        public void TxtReadEndsAtAMalformedLineAndKeepsTheBooksBeforeIt()
        {
            var books = TwoBooks();
            new TxtEngine().SaveLibrary("library.txt", books);
            var lines = File.ReadAllLines("library.txt");
            // A two-field line goes between the two books; only the first book is expected back,
            // so reading stops there rather than skipping the line.
            File.WriteAllLines("library.txt", new[] { lines[0], "Gogol,Dead Souls", lines[1] });
            Assert.Equal(Describe(books.Take(1)), Describe(new TxtEngine().OpenLibrary("library.txt")));
        }

        [Fact]
        public void TxtCategoriesWithWindowsLineEndsAreReadWithoutBlanks()
        {
            // The path is relative to the fresh folder; this overwrites the shipped copy placed
            // there.
            File.WriteAllText("TXTEngine/categories.txt", "General\r\nPoetry\r\n");
            // No carriage returns may stay on the names and the final line end must not give a
            // blank entry.
            Assert.Equal(new[] { "General", "Poetry" }, TxtEngine.FilltheCategory());
        }

        [Fact]
        public void XmlSaveThenOpenGivesTheBooksBack()
        {
            var books = TwoBooks();
            new XMLEngine().SaveLibrary("library.xml", books);
            Assert.Equal(Describe(books), Describe(new XMLEngine().OpenLibrary("library.xml")));
        }

        [Fact]
        public void XmlSaveReplacesWhatTheFileHeld()
        {
            var books = TwoBooks();
            new XMLEngine().SaveLibrary("library.xml", books);
            // Saving the shorter list must replace the file, not add to it, so only Pushkin comes
            // back.
            books.RemoveAt(0);
            new XMLEngine().SaveLibrary("library.xml", books);
            Assert.Equal(Describe(books), Describe(new XMLEngine().OpenLibrary("library.xml")));
        }
    }

    public class CommonEngineTests
    {
        [Fact]
        public void AddKeepsTheYearsAtBothEndsOfTheSettersRange()
        {
            var books = new List<Book>();
            new CommonEngine().AddNewBook("", "", 1500, "", "", books);
            new CommonEngine().AddNewBook("", "", 2020, "", "", books);
            // Both years must be kept exactly as given.
            Assert.Equal(new[] { 1500, 2020 }, books.Select(b => b.BookYear));
        }

        [Fact]
        public void AChangedYearOutsideTheSettersRangeThrows()
        {
            var books = new List<Book>();
            new CommonEngine().AddNewBook("Tolstoy", "War and Peace", 1869, "Novel", "Classics", books);
            // The ID goes in as a string; 1499, one below the accepted 1500, must throw
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new CommonEngine().UpdateBookByGuid(books[0].BookID.ToString(), books, "", "", "", 1499, ""));
        }
    }
}
