/*
 * Reads every customer row into Customer objects in code order, over a connection that
 * DBConnection opens and that closes when the using block ends.
 */
using MySqlConnector;
using System.Collections.Generic;

namespace CoreLib
{
    public class CustomerModel
    {
        public List<Customer> getCustomers()
        {
            List<Customer> customers = new List<Customer>();
            // GetString fails on a NULL column, so a customer whose name or address is NULL stops
            // the whole read.
            using (MySqlConnection con = DBConnection.open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT CustomerCode, CustomerName, CustomerDeliveryAddress FROM customers ORDER BY CustomerCode", con))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    customers.Add(new Customer
                    {
                        CustomerCode = reader.GetString(0),
                        CustomerName = reader.GetString(1),
                        CustomerDeliveryAddress = reader.GetString(2)
                    });
                }
            }
            return customers;
        }
    }
}
