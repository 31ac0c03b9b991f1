namespace MyHomeLibrary.BL
{
    using System.Collections.Generic;

    /// <summary>
    /// A file store for the library list.
    /// </summary>
    internal interface IFileUsage
    {
        List<Book> OpenLibrary(string filePath);

        void SaveLibrary(string filePath, List<Book> list);
    }
}
