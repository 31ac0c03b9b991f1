/*
 * An entity for one Book row, with a nullable Year and a link to its LibraryStock record.
 */
using System;

namespace LibraryLib
{
    public class Book
    {
        public string ID { get; set; }
        public string Author { get; set; }
        public string Name { get; set; }
        public string Genre { get; set; }
        public Nullable<int> Year { get; set; }
    
        public virtual LibraryStock LibraryStock { get; set; }
    }
}
