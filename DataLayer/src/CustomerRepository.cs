/*
 * Reads and writes the Customer table directly through its own ConnectionWrapper instead of
 * RepositoryBase. Each method runs one parameterized statement on a new connection with no
 * transaction.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using static Util.Constants;
using DataLayer.model;

namespace DataLayer
{
    public class CustomerRepository
    {
        private ConnectionWrapper _connWrapper;

        public CustomerRepository()
        {
            _connWrapper = new ConnectionWrapper(Constants.MAIN_DB_FILE_FULL_PATH);
        }

        /// <summary>
        /// Rows come back in Id order; an empty table yields an empty list, never null.
        /// </summary>
        public List<Customer> LoadCustomers()
        {
            var retVal = new List<Customer>();

            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = "SELECT Id, NameAndAddress FROM Customer ORDER BY Id";

                using (var rdr = cmd.ExecuteReader())
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // Column positions follow the SELECT: 0 is Id and 1 is NameAndAddress.
                            var customer = new Customer();
                            customer.Id = rdr.GetInt32(0);
                            customer.NameAndAddress = rdr.GetString(1);

                            retVal.Add(customer);
                        }
                    }
                }
            });

            return retVal;
        }

        /// <summary>
        /// The new row's Id comes from AUTOINCREMENT and is not read back, so customer.Id keeps
        /// whatever value it had before the call.
        /// </summary>
        public void InsertCustomer(Customer customer)
        {
            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = "INSERT INTO Customer(NameAndAddress) VALUES(@nameAndAddress)";
                cmd.Parameters.AddWithValue("@nameAndAddress", customer.NameAndAddress);
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Removing a customer still referenced by an invoice fails with a FOREIGN KEY error.
        /// </summary>
        public void DeleteCustomer(Customer customer)
        {
            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = "DELETE FROM Customer where Id = @id";
                cmd.Parameters.AddWithValue("@id", customer.Id);
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Matches on customer.Id; if no row has that Id, nothing changes and no error is raised.
        /// </summary>
        public void UpdateCustomer(Customer customer)
        {
            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = "UPDATE Customer SET NameAndAddress=@nameAndAddress WHERE Id=@id";
                cmd.Parameters.AddWithValue("@nameAndAddress", customer.NameAndAddress);
                cmd.Parameters.AddWithValue("@id", customer.Id);
                
                cmd.ExecuteNonQuery();
            });
        }
    }
}
