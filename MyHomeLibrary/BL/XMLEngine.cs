/*
 * Keeps book lists and categories in XML files and offers the same IFileUsage calls as the text
 * engine. A library file has a Library root holding one Book element per book, with Author, Name,
 * Year, Genre, Category and BookID children, and OpenLibrary reads those names back. Categories go
 * in a separate file whose root is the mainElement name with one Cat element per category, and the
 * file's path comes from appSettings.
 */
namespace MyHomeLibrary.BL
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;

    internal class XMLEngine : IFileUsage
    {

        /// <summary>
        /// Writes the whole list, replacing what the file held, as the TXT engine does.
        /// </summary>
        public void SaveLibrary(string filePath, List<Book> list)
        {
            XDocument doc = new XDocument(
                    new XElement("Library")
                );
            foreach (var book in list)
            {
                XElement newBookElement = new XElement("Book",
                    new XElement("Author", book.BookAuthor),
                    new XElement("Name", book.BookName),
                    new XElement("Year", book.BookYear),
                    new XElement("Genre", book.BookGenre),
                    new XElement("Category", book.BookCategory),
                    new XElement("BookID", book.BookID)

                    );
                // The new element is added under the Library root.
                doc.Descendants("Library").First().Add(newBookElement);
            }
            doc.Save(filePath);
        }

        /// <summary>
        /// Unlike the text engine, a missing file is not turned into an empty list: XDocument.Load
        /// throws.
        /// </summary>
        public List<Book> OpenLibrary(string filePath)
        {
            XDocument doc = XDocument.Load(filePath);

            // The query is deferred, so every cast and parse below runs during ToList, and the
            // first bad element throws from there.
            IEnumerable<Book> bookInXML =
                from elementBook in doc.Root.Elements("Book")
                select new Book()
                {
                    // Casting a missing element to string gives null, but a missing Year throws on
                    // the int cast, and a missing BookID throws when .Value is read.
                    BookAuthor = (string)elementBook.Element("Author"),
                    BookName = (string)elementBook.Element("Name"),
                    BookYear = (int)elementBook.Element("Year"),
                    BookGenre = (string)elementBook.Element("Genre"),
                    // A file saved without categories keeps the default shelf.
                    BookCategory = (string)elementBook.Element("Category") ?? StaticValue.noShelfName,
                    BookID = Guid.Parse(elementBook.Element("BookID").Value.Trim())
                };

            return bookInXML.ToList();
        }

        internal static List<string> FilltheCategory()
        {
            string filePath = ConfigurationManager.AppSettings[StaticValue.keyPathXMLCategory];

            List<string> categories = new List<string>();
            XDocument read = XDocument.Load(filePath);
            // Descendants matches Cat elements at any depth, taken in document order.
            IEnumerable<string> elements = read.Descendants(StaticValue.category).Select(element => element.Value);
            var strBuilder = new StringBuilder();
            foreach (string value in elements)
            {
                strBuilder.Append(value + '\n');
            }
            // Joining with '\n' and splitting again leaves an empty string after the last item,
            // which is dropped; with no categories the result is empty.
            categories = strBuilder.ToString().Split(new [] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

            return categories;
        }

        internal static void AddNewCategory(string categoryName)
        {
            string filePath = ConfigurationManager.AppSettings[StaticValue.keyPathXMLCategory];
            if (!File.Exists(filePath))
            {
                // A new file starts with the default shelf name before the added category, so a
                // fresh list always holds that default.
                XDocument doc = new XDocument(
                        new XElement(StaticValue.mainElement,
                        new XElement(StaticValue.category, StaticValue.noShelfName),
                        new XElement(StaticValue.category, categoryName)));
                doc.Save(filePath);
                MessageBox.Show("Success", "Category added successfully");

            }
            else
            {
                XDocument doc = XDocument.Load(filePath);

                XElement newCategory = new XElement(StaticValue.category, categoryName);

                // The new category is appended as the last child of the first root-named element.
                doc.Descendants(StaticValue.mainElement).First().Add(newCategory);
                doc.Save(filePath);
                MessageBox.Show("Success", "Category added successfully");
            }


        }
    }
}
