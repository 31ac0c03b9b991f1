/*
 * An entity pairing a Book ID with its category.
 */
namespace LibraryLib
{
    public class LibraryStock
    {
        public string ID { get; set; }
        public string Category { get; set; }

        public virtual Book Book { get; set; }
    }
}
