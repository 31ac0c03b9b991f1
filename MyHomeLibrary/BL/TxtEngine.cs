/*
 * Keeps book lists in a comma-separated text file and category names in a separate text file, one
 * per line. SaveLibrary writes the fields in the order author, name, year, genre, category, id,
 * and OpenLibrary depends on that same order when it rebuilds each Book. Quote and TextFieldParser
 * form a matched pair, so a comma inside a field survives a round trip. The category helpers are
 * static and find their file through the appSettings key in StaticValue.
 */
namespace MyHomeLibrary.BL
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.FileIO;

    /// <summary>
    /// Plain text storage: one book per line, with fields separated by commas; a field holding a
    /// comma or a quote is written in quotes.
    /// </summary>
    internal class TxtEngine : IFileUsage
    {
        /// <summary>
        /// A missing file is not an error here: the result is an empty list.
        /// </summary>
        public List<Book> OpenLibrary(string filePath)
        {
            List<Book> finalList = new List<Book>();

            if (File.Exists(filePath))
            {
                // FileShare.Read lets other readers open the file while it is being read.
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (var reader = new StreamReader(fs))
                    {
                        try
                        {
                            // Because WriteLine ends the last record with a newline, the split
                            // leaves an empty final string; it parses to zero fields, so the break
                            // below is what ends the loop at the end of the file.
                            string[] s = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                            foreach (var bookFromTxt in s)
                            {
                                string[] booksArray;
                                // TextFieldParser strips the quotes that Quote adds and turns
                                // doubled quotes back into one, while a blank line returns null
                                // and becomes an empty array.
                                using (var parser = new TextFieldParser(new StringReader(bookFromTxt)) { Delimiters = new[] { "," }, TrimWhiteSpace = false })
                                    booksArray = parser.ReadFields() ?? new string[0];
                                // A line needs exactly six fields; the first bad line ends the read
                                // and every line after it is dropped.
                                if (booksArray.Length == 6)
                                {
                                    // An unparseable year or id, or a year outside 1500..2020,
                                    // throws here and ends the loop; the catch below shows the
                                    // message, and the books read before that line are still
                                    // returned.
                                    finalList.Add(new Book()
                                    {
                                        BookAuthor = booksArray[0], BookName = booksArray[1], BookYear = int.Parse(booksArray[2]),
                                        BookGenre = booksArray[3], BookCategory = booksArray[4], BookID = Guid.Parse(booksArray[5])
                                    });
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            return finalList;
        }

        public void SaveLibrary(string filePath, List<Book> list)
        {
            // FileMode.Create truncates an existing file, so the file ends up holding only the
            // books in the list.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
            {
                using (var writer = new StreamWriter(fs))
                {
                    foreach (var book in list)
                    {
                        // The year and id are written without quoting because neither can contain
                        // a comma or a quote; for example, an author Smith, J is written as
                        // "Smith, J".
                        writer.WriteLine(Quote(book.BookAuthor) + ',' + Quote(book.BookName) + ',' + book.BookYear + ',' + Quote(book.BookGenre) + ',' + Quote(book.BookCategory) + ',' + book.BookID);
                    }
                    writer.Close();
                }
                fs.Close();
            }
        }

        // Quotes a field that holds a comma or a quote, doubling its quotes, so that OpenLibrary
        // reads it back as one field.
        static string Quote(string field)
        {
            // For example, say "hi" becomes "say ""hi""" with its outer quotes, while a null field
            // is written as nothing between the commas.
            return field != null && (field.Contains(",") || field.Contains("\"")) ? "\"" + field.Replace("\"", "\"\"") + "\"" : field;
        }

        /// <summary>
        /// Writes the category as one new line at the end of the file named in appSettings,
        /// creating the file if it is missing, and then shows a confirmation.
        /// </summary>
        internal static void AddNewCategory(string category)
        {
            string filePath = ConfigurationManager.AppSettings[StaticValue.keyPathTXTCategory];

            if (File.Exists(filePath))
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(category);
                        sw.Close();
                    }
                    fs.Close();
                }
            }
            else
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(category);
                        sw.Close();
                    }
                    fs.Close();
                }
            }
            MessageBox.Show("Catefory added", "Success");
        }

        internal static List<string> FilltheCategory()
        {
            string filePath = ConfigurationManager.AppSettings[StaticValue.keyPathTXTCategory];
            List<string> categories = new List<string>();

            // FileMode.Open throws if the category file does not exist yet, and this method does
            // not catch it.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                using (var reader = new StreamReader(fs))
                {
                    // Splitting on both '\r' and '\n' reads Windows and Unix line endings alike;
                    // the empty entries between and after them are dropped.
                    string[] arrCat = reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var cat in arrCat)
                    {
                        categories.Add(cat);
                    }
                    reader.Close();
                }
                fs.Close();
            }

            return categories;
        }

    }
}
