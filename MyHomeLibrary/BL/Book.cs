/*
 * Builds one library book with placeholder values, which callers overwrite through constructor
 * arguments or properties. Author, genre, name and year live in this object's own fields, while
 * the shelf name and the identifier live in a LibraryStock object that each Book creates and owns.
 * The parameterless constructor fills every field from StaticValue and assigns a fresh Guid, and
 * every other constructor chains to it before overwriting the values it receives. A year passed to
 * a constructor is stored directly, without the range check that the BookYear setter applies.
 */
namespace MyHomeLibrary.BL
{
    using System;

    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    internal sealed class Book
    {
        private string bookAuthor = null;

        private string bookGenre = null;

        private string bookName = null;

        private int bookYear = 0;
     
        /// <summary>
        /// Holds the shelf name and identifier, so BookCategory and BookID read and write through
        /// this object rather than through fields of Book.
        /// </summary>
        private LibraryStock ls = new LibraryStock();

       
        public Book()
        {
            this.bookAuthor = StaticValue.noAuthor;
            this.bookGenre = StaticValue.noGenre;
            this.bookName = StaticValue.noName;
            this.bookYear = StaticValue.noYear;
            ls.ShelfName = StaticValue.noShelfName;
            // Each new book starts with its own identifier; the readers in the engines replace it
            // with the stored one.
            BookID = Guid.NewGuid();

        }
        public Book(string author, string name) : this()
        {
            this.bookAuthor = author;
            this.bookName = name;
        }
        public Book(string author, string genre, string name) : this()
        {
            this.bookAuthor = author;
            this.bookName = name;
            this.bookGenre = genre;
        }
        public Book(string author, string genre, string name, int year) : this()
        {
            this.bookAuthor = author;
            this.bookGenre = genre;
            this.bookName = name;
            this.bookYear = year;
        }
        public Book(string author, string genre, string name, int year, string shelf) : this()
        {
            this.bookAuthor = author;
            this.bookGenre = genre;
            this.bookName = name;
            this.bookYear = year;
            this.ls.ShelfName = shelf;
        }

        public string BookAuthor
        {
            get
            {
                return bookAuthor;
            }

            set
            {
                this.bookAuthor = value;
            }
        }

        public string BookGenre
        {
            get
            {
                return bookGenre;
            }

            set
            {
                this.bookGenre = value;
            }
        }

        public string BookName
        {
            get
            {
                return bookName;
            }

            set
            {
                this.bookName = value;
            }
        }

        public int BookYear
        {
            get
            {
                return bookYear;
            }

            set
            {
                // Both bounds are inclusive, so 1500 and 2020 are accepted while 1499 or 2021
                // throw before the field changes.
                if (value >= 1500 & value <= 2020)
                {
                    this.bookYear = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value", value.ToString(), "The year must be greated than 1500 and less than 2020");
                }
            }
        }

        /// <summary>
        /// The category is the shelf name kept in the owned LibraryStock.
        /// </summary>
        public string BookCategory
        {
            get { return ls.ShelfName; }
            set { ls.ShelfName = value; }
        }

        public Guid BookID {
            get { return ls.BookID; }
            set { this.ls.BookID = value; }
        }
    }
}
