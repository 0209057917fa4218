/*
 * Reads all rows of the orders table into Show_Orders objects, sorted by orderID, and stores one
 * customer row in the users table from a JSON string. Both methods open their own connection from
 * connString and dispose it before returning, so no connection or command state is shared between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;
using Model;
using Npgsql;

namespace Service
{
    /// <summary>
    /// Reads the orders and stores the customers of the page, in the database named by the "shop"
    /// connection string of Web.config.
    /// </summary>
    public class Show_Orders_Service
    {
        /// <summary>
        /// Runs when the service is constructed, so a missing "shop" entry fails at construction
        /// with a NullReferenceException rather than at the first query.
        /// </summary>
        private string connString = ConfigurationManager.ConnectionStrings["shop"].ConnectionString;

        public List<Show_Orders> GetAllOrders()
        {
            List<Show_Orders> list = new List<Show_Orders>();
            using (NpgsqlConnection conn = new NpgsqlConnection(connString))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("select * from orders order by orderID", conn);
                using (NpgsqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Show_Orders order = new Show_Orders();
                        // The int casts throw InvalidCastException if one of these columns holds
                        // NULL, while the "as string" reads turn a NULL into a null string.
                        order.orderID = (int)dr["orderID"];
                        order.shap = dr["shap"] as string;
                        order.mati = dr["mati"] as string;
                        order.length = (int)dr["length"];
                        order.width = (int)dr["width"];
                        order.radio = (int)dr["radio"];
                        order.colu = (int)dr["colu"];
                        order.price = dr["price"] as string;
                        order.fee = dr["fee"] as string;
                        order.num = (int)dr["num"];
                        order.totl = dr["totl"] as string;
                        list.Add(order);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the number of rows inserted, which is 1 when the insert succeeds.
        /// </summary>
        public int doInsert(string strJson)
        {
            Insert_User user = new JavaScriptSerializer().Deserialize<Insert_User>(strJson);
            using (NpgsqlConnection conn = new NpgsqlConnection(connString))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("insert into users (userName, userAddress, userPhone, userEmail) values (@userName, @userAddress, @userPhone, @userEmail)", conn);
                // The object cast lets ?? pair a string with DBNull.Value, so a property absent
                // from the JSON is stored as SQL NULL.
                cmd.Parameters.AddWithValue("userName", (object)user.userName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("userAddress", (object)user.userAddress ?? DBNull.Value);
                cmd.Parameters.AddWithValue("userPhone", (object)user.userPhone ?? DBNull.Value);
                cmd.Parameters.AddWithValue("userEmail", (object)user.userEmail ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
