/*
 * Reads books and categories from a SQL Server database whose connection string is stored in
 * appSettings under cnStr. Each method opens its own connection and reads every row of a single
 * table, and the using blocks dispose the reader, command and connection even when an exception is
 * thrown. Books are built through the Book property setters, so the year goes through its range
 * check.
 */
using MyHomeLibrary.BL;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;

namespace MyHomeLibrary {
    class DBConnectedLayerEngine
    {
        public static List<Book> ConnectedLayerDBReadAllBook()
        {
            using (SqlConnection cn = new SqlConnection())
            {
                cn.ConnectionString = ConfigurationManager.AppSettings["cnStr"];
                cn.Open();
                // Columns are read by name, so their order in the table does not matter.
                string query = "Select * from Book";
                using (SqlCommand cmd = new SqlCommand(query, cn))
                {
                    List<Book> list = new List<Book>();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                                // No category column is read, so each book keeps the default shelf
                                // name.
                                Book book = new Book();
                                book.BookID = Guid.Empty;
                                book.BookAuthor = reader["Author"].ToString();
                                book.BookName = reader["Name"].ToString();
                                // A NULL year becomes "" and int.Parse throws, as does a year
                                // outside 1500..2020; either one ends the whole read.
                                book.BookYear = int.Parse(reader["Year"].ToString());
                                book.BookGenre = reader["Genre"].ToString();
                                // The ID column must hold text that Guid.Parse accepts.
                                book.BookID = Guid.Parse(reader["ID"].ToString());
                                list.Add(book);
                        }
                    }
                    return list;
                }
            }
        }

        public static List<string> ConnectedLayerReadAllCategoriesFromDB()
        {
            using (SqlConnection cn = new SqlConnection()) // Init connection
            {
                cn.ConnectionString = ConfigurationManager.AppSettings["cnStr"]; // Define connetion string
                cn.Open(); // open conn
                // Each row adds one entry in reader order, and duplicates are kept.
                string query = "Select * from LibraryStock"; // Define query
                using (SqlCommand cmd = new SqlCommand(query, cn)) // Init command with query and conn
                {
                    List<string> categories = new List<string>();
                    using (SqlDataReader reader = cmd.ExecuteReader()) // make a reader
                    {
                        while (reader.Read())
                        {
                            // A NULL becomes "".
                            categories.Add(reader["Category"].ToString());
                             }
                    }
                    return categories;
                }
            }
        }
    }
}
