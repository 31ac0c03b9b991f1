namespace MyHomeLibrary.BL
{
    using System.Collections.Generic;

    /// <summary>
    /// List operations on the books of the TXT and XML tabs.
    /// </summary>
    internal interface ILibUsage
    {
        void AddNewBook(string author, string name, int year, string genre, string category, List<Book> myList);

        List<Book> UpdateBookByGuid(string guidSelBook, List<Book> list, string author, string name, string genre, int year, string category);

        List<Book> RemoveTheBookFromLib(string bookID, List<Book> list);
    }
}
