/*
 * Shared values for the rest of the code: the placeholders a new Book starts with, the appSettings
 * keys that hold the category file paths, and the element names used in the XML category file.
 */
namespace MyHomeLibrary.BL
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    public static class StaticValue 
    {
        public static string noShelfName = "General";

        public static string noAuthor = "Unknown Author";

        public static string noName = "Unknown Name";

        public static string noGenre = "Unknown Genre";

        /// <summary>
        /// This year lies inside the 1500..2020 range of the BookYear setter, so a book that keeps
        /// it can be saved and reloaded through that setter.
        /// </summary>
        public static int noYear = 2000;

        public static string keyPathTXTCategory = "categoryTXTPath";

        public static string keyPathXMLCategory = "categoryXMLPath";

        public static string category = "Cat";

        public static string mainElement = "userCategories";

        public static string statusBar = "panel";
    }
}
