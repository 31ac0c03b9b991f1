/*
 * Wraps one shared SqlConnection and runs parameterized SQL against the Book and LibraryStock
 * tables, which are linked by sharing the same ID string. OpenConnection must run first, because
 * every other method builds its commands on the sqlCn field it sets. Each insert or delete touches
 * both tables, each in its own command with no transaction around them. The read methods load a
 * data reader into a DataTable or a list and close the reader before returning, so the connection
 * is free for the next command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LibraryConnectedLayer
{
    public class LibraryConLayer
    {
        /// <summary>
        /// Stays null until OpenConnection runs, and every command in this class is bound to it.
        /// </summary>
        SqlConnection sqlCn = null;
        public void OpenConnection(string connectionString)
        {
            // A malformed connection string makes the ConnectionString setter throw
            // ArgumentException, which is shown and swallowed here, so sqlCn is left created but
            // closed; exceptions from Open itself, such as SqlException, reach the caller.
            try
            {

                sqlCn = new SqlConnection();
                sqlCn.ConnectionString = connectionString;
                sqlCn.Open();
                
            }
            catch (ArgumentException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void CloseConnection()
        {
            sqlCn.Close();
        }

        /// <summary>
        /// Writes the Book row first and then the LibraryStock row with the same ID, so one book
        /// spans both tables; if the second insert throws, the Book row is already saved.
        /// </summary>
        public void InsertBook(string author, string name, int year, string genre, string category, string guidAsString)
        {
            string sql = "Insert into Book(ID, Author, Name, Genre, Year) Values(@ID, @Author, @Name, @Genre, @Year)";

            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                // Null strings are stored as empty strings, not as NULL.
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.Parameters.AddWithValue("@Author", author ?? string.Empty);
                cmd.Parameters.AddWithValue("@Name", name ?? string.Empty);
                cmd.Parameters.AddWithValue("@Genre", genre ?? string.Empty);
                cmd.Parameters.AddWithValue("@Year", year);
                cmd.ExecuteNonQuery();
            }

            sql = "Insert into LibraryStock(ID, Category) Values(@ID, @Category)";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.Parameters.AddWithValue("@Category", category ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the LibraryStock row before the Book row, the reverse of InsertBook's order; an
        /// ID that matches nothing deletes nothing and raises no error.
        /// </summary>
        public void DeleteBook(string guidAsString)
        {
            string sql = "Delete from LibraryStock where ID = @ID";

            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    // Shows the error to the user and still rethrows it, so the Book delete below
                    // is skipped when the stock delete fails.
                    MessageBox.Show(e.Message);
                    throw e;
                }
            }

            sql = "Delete from Book where ID = @ID";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Overwrites all four Book columns with one UPDATE per column, and the category is left
        /// untouched; each statement runs on its own, so if a later one throws, the earlier columns
        /// keep their new values.
        /// </summary>
        public void UpdateBook(string author, string name, int year, string genre, string guidAsString)
        {

            string sql = "Update Book set Author = @Value where ID = @ID";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@Value", author ?? string.Empty);
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.ExecuteNonQuery();
            }

            sql = "Update Book set Name = @Value where ID = @ID";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@Value", name ?? string.Empty);
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.ExecuteNonQuery();
            }

            sql = "Update Book set Year = @Value where ID = @ID";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@Value", year);
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.ExecuteNonQuery();
            }

            sql = "Update Book set Genre = @Value where ID = @ID";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@Value", genre ?? string.Empty);
                cmd.Parameters.AddWithValue("@ID", guidAsString ?? string.Empty);
                cmd.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Columns come from the table's own schema because of the Select *, and an empty table
        /// gives a DataTable with columns and no rows.
        /// </summary>
        public DataTable SelectAllFromDataBaseReturnDataTable()
        {
            DataTable libTable = new DataTable();

            //Get all inventory.
            string sql = "Select * from Book";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                SqlDataReader dr = cmd.ExecuteReader();

                libTable.Load(dr);
                // Closing the reader frees the shared connection, which can hold only one open
                // reader at a time, for the next command.
                dr.Close();
            }
            return libTable;
        }

        public DataTable SelectAllCategories()
        {
            DataTable libStockTable = new DataTable();

            //Get all inventory.
            string sql = "Select * from LibraryStock";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                SqlDataReader dr = cmd.ExecuteReader();

                libStockTable.Load(dr);
                dr.Close();
            }
            return libStockTable;
        }

        /// <summary>
        /// Creates a category by inserting a Book row that holds only a new GUID ID, with its other
        /// columns left at their database defaults, and then a LibraryStock row that pairs that ID
        /// with the category name.
        /// </summary>
        public void AddNewCategory(string categoryNew)
        {
            string guidAsString = System.Guid.NewGuid().ToString();

            string sql = "Insert into Book(ID) Values(@ID)";

            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@ID", guidAsString);
                cmd.ExecuteNonQuery();
            }

            sql = "Insert into LibraryStock(ID, Category) Values(@ID, @Category)";
            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                cmd.Parameters.AddWithValue("@ID", guidAsString);
                cmd.Parameters.AddWithValue("@Category", categoryNew ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
        }

        public List<string> GetAllCategoriesAsString()
        {
            string sql = "Select Category from LibraryStock";
            List<string> categoryList = new List<string>();

            using (SqlCommand cmd = new SqlCommand(sql, sqlCn))
            {
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Trimming before Distinct makes "Fiction " and "Fiction" count as one
                    // category.
                    categoryList.Add(dr["Category"].ToString().Trim());
                }
                dr.Close();
                return categoryList.Distinct().ToList();
            }
        }
    }
}
