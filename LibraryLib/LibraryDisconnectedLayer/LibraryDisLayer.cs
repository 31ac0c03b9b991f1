/*
 * Works on the same two tables offline, filling a shared DataSet through SqlDataAdapters and
 * writing changes back through SqlCommandBuilder commands. GetAllDataBase must run before
 * UpdateLibrary, because it creates the adapters and tables that UpdateLibrary uses. The
 * constructor sets up a separate Book-only adapter that is used just by GetAllLibBooks.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LibraryDisconnectedLayer
{
    public class LibraryDisLayer
    {
        SqlCommandBuilder SqlCBLibrary;
        SqlCommandBuilder SqlCbLibStock;
        SqlDataAdapter SqlDALibrary;
        SqlDataAdapter SqlDALibraryStock;
        DataSet myLibDataSet = new DataSet();
        string cnStr = string.Empty;
        SqlDataAdapter sqlDA = null;

        public LibraryDisLayer(string connectionString)
        {
            cnStr = connectionString;
            // The SqlCommandBuilder made inside ConfigureAdapter is never stored, and
            // GetAllLibBooks only reads through this adapter.
            ConfigureAdapter(out sqlDA);
        }

        void ConfigureAdapter(out SqlDataAdapter sqlDA)
        {
            sqlDA = new SqlDataAdapter("Select * From Book", cnStr);
            SqlCommandBuilder builder = new SqlCommandBuilder(sqlDA);
        }

        public DataTable GetAllLibBooks()
        {
            DataTable libBooks = new DataTable("Book");
            sqlDA.Fill(libBooks);
            return libBooks;
        }
        public void UpdateLibrary()
        {
            // Checking the count keeps a second relation with the same name from being added; the
            // relation makes Book.ID unique and requires each LibraryStock.ID to match a Book row.
            if (myLibDataSet.Relations.Count <= 0)
            {
                var col1 = myLibDataSet.Tables["Book"].Columns["ID"];
                var col2 = myLibDataSet.Tables["LibraryStock"].Columns["ID"];
                DataRelation rel = new DataRelation("BookLibraryStock", col1, col2);
                myLibDataSet.Relations.Add(rel);
            }

            try
            {
                // Book is saved before LibraryStock, so new parent rows exist before the stock
                // rows that point at them; any failure is shown in a message box and not rethrown.
                SqlDALibrary.Update(myLibDataSet, "Book");
                SqlDALibraryStock.Update(myLibDataSet, "LibraryStock");
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public DataSet GetAllDataBase(string connectionString)
        {
            SqlDALibrary = new SqlDataAdapter("Select * from Book", connectionString);
            SqlDALibraryStock = new SqlDataAdapter("Select * from LibraryStock", connectionString);

            // Build Insert/Delete/Update commandsbased on SELECT
            SqlCBLibrary = new SqlCommandBuilder(SqlDALibrary);
            SqlCbLibStock = new SqlCommandBuilder(SqlDALibraryStock);
            // Clear removes rows but keeps tables and relations, so calling this again refills the
            // same tables without duplicate rows.
            myLibDataSet.Clear();

            SqlDALibrary.Fill(myLibDataSet, "Book");
            SqlDALibraryStock.Fill(myLibDataSet, "LibraryStock");

            if (myLibDataSet.Relations.Count <= 0)
            {
                var col1 = myLibDataSet.Tables["Book"].Columns["ID"];
                var col2 = myLibDataSet.Tables["LibraryStock"].Columns["ID"];
                DataRelation relation = new DataRelation("BookLibraryStock", col1, col2);
                myLibDataSet.Relations.Add(relation);
            }
            return myLibDataSet;
        }
        /// <summary>
        /// Replaces the shared stock adapter and builder that UpdateLibrary uses with a
        /// Category-only adapter, then trims the values and drops duplicates, as the connected
        /// layer does.
        /// </summary>
        public List<string> GetAllCatFromDBDisLayer(string connectString)
        {
            SqlDALibraryStock = new SqlDataAdapter("Select Category from LibraryStock", connectString);
            SqlCbLibStock = new SqlCommandBuilder(SqlDALibraryStock);
            DataTable libStockTable = new DataTable();
            SqlDALibraryStock.Fill(libStockTable);
            List<string> categoryList = new List<string>();

            var myEnumRows = libStockTable.AsEnumerable().ToList();
            foreach (var row in myEnumRows)
            {
                categoryList.Add(row.ItemArray.GetValue(0).ToString().Trim());
            }
            return categoryList.Distinct().ToList();
        }
    }
}
