/*
 * An Entity Framework context that exposes the Book and LibraryStock tables as DbSets.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace LibraryLib
{
    public class LibraryEntities : DbContext
    {
        public LibraryEntities()
            : base("name=LibraryEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so the model must come from the
            // mapping metadata named by the LibraryEntities connection string.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<Book> Book { get; set; }
        public DbSet<LibraryStock> LibraryStock { get; set; }
    }
}
