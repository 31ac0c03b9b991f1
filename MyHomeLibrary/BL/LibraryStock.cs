/*
 * Holds the shelf name and identifier of one book for Book, which forwards BookCategory and BookID
 * here. The parameterless constructor uses the default shelf name from StaticValue, and the
 * identifier stays Guid.Empty until it is set.
 */
namespace MyHomeLibrary.BL
{
    using System;

    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    internal sealed class LibraryStock
    {

        private string shelfName = null;
        private Guid bookID;

        public LibraryStock() : this(StaticValue.noShelfName)
        {
            
        }

        public LibraryStock(string shelfN)
        {
            this.shelfName = shelfN;
        }



          public string ShelfName {
            get {return this.shelfName; }
            set { this.shelfName = value; }
        }

        public Guid BookID {
            get { return this.bookID; }
            set { this.bookID = value; }
        }
    }
}
