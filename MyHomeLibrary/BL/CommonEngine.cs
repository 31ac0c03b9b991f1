namespace MyHomeLibrary.BL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// List operations on books; updates and removals return a new list and leave the one passed in
    /// unchanged.
    /// </summary>
    class CommonEngine : ILibUsage
    {

        //Adds a new book built from the given fields to the library list
        public void AddNewBook(string author, string name, int year, string genre, string category, List<Book> myList)
        {
            Book newBook = new Book();
            // An empty string keeps the default; null is not empty, so null replaces the default
            // with null.
            if (author != "")
                newBook.BookAuthor = author;
            if (name != "")
                newBook.BookName = name;
            if (genre != "")
                newBook.BookGenre = genre;
            if (category != "")
                newBook.BookCategory = category;
            // The bounds are the setter's, inclusive; a year outside them keeps the default of 2000.
            if (year >= 1500 && year <= 2020)
                newBook.BookYear = year;
            myList.Add(newBook);
        }

        //Method that returns the list with the selected book updated. Got selected book , old list and different fields as params
        public List<Book> UpdateBookByGuid(string guidSelBook, List<Book> list, string author, string name, string genre, int year, string category)
        {
            if (guidSelBook != null)
            {
                List<Book> newList = new List<Book>();
                foreach (var book in list)
                {
                    // The ID is parsed again on every pass, and an invalid ID string throws
                    // FormatException.
                    if (book.BookID != Guid.Parse(guidSelBook))
                    {
                        newList.Add(book);
                    }
                    else
                    {
                        // Any changed year goes through the setter first, so a year outside
                        // 1500..2020 throws before any field is changed and the update is abandoned.
                        if (year != book.BookYear)
                            book.BookYear = year;
                        if (author != "")
                            book.BookAuthor = author;
                        if (name != "")
                            book.BookName = name;
                        if (genre != "")
                            book.BookGenre = genre;
                        if (category != "")
                            book.BookCategory = category;
                        // The same Book object is edited in place, so the old list also sees the
                        // changes.
                        newList.Add(book);
                    }
                }
                return newList;
            }
            return list;
        }

        //Method returns list with a book removed 
        public List<Book> RemoveTheBookFromLib(string bookID, List<Book> list)
        {
            // A null ID returns the original list itself; otherwise a new list is returned even
            // when nothing matched.
            if (bookID != null)
            {
                List<Book> newList = new List<Book>();
                foreach (Book book in list)
                {
                    if (book.BookID != Guid.Parse(bookID))
                    {
                        newList.Add(book);
                    }
                }
                return newList;
            }
            return list;
        }
    }
}
