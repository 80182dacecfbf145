/*
 * Stores Company rows, each an Id plus one NameAndAddress text, on top of RepositoryBase. Insert
 * and Update pass named parameters to the shared ExecuteNonQuery. The parameterless Load runs a
 * SELECT whose column order matches the positions parseDbRow reads. Each call opens and closes its
 * own connection through the base class wrapper.
 */
using DataLayer.model;
using System;
using System.Collections.Generic;
using System.Text;

namespace DataLayer
{
    public class CompanyRepository : RepositoryBase<Company>
    {
        public override void Delete(Company obj)
        {
            throw new NotImplementedException();
        }

        public override void Insert(Company obj)
        {
            ExecuteNonQuery("INSERT INTO Company(NameAndAddress) VALUES(@nameAndAddress)",
                    new()
                    {
                        { "@nameAndAddress", obj.NameAndAddress }
                    });
        }

        public override List<Company> Load()
        {
            return Load("SELECT Id, NameAndAddress FROM Company");
        }

        public override Company Load(int id)
        {
            throw new NotImplementedException();
        }

        public override void Update(Company obj)
        {
            // If no row has obj.Id, this is not an error; the statement just changes nothing.
            ExecuteNonQuery("UPDATE Company SET NameAndAddress=@nameAndAddress WHERE Id = @id",
                    new()
                    {
                        { "@nameAndAddress", obj.NameAndAddress },
                        { "@id", obj.Id }
                    });
        }

        /// <summary>
        /// Reads by position, so column 0 must be Id and column 1 must be NameAndAddress, as the
        /// SELECT in Load lists them.
        /// </summary>
        protected override Company parseDbRow(System.Data.SQLite.SQLiteDataReader reader)
        {
            var retVal = new Company() 
            {
                Id = reader.GetInt32(0),
                NameAndAddress = reader.GetString(1),
            };

            return retVal;
        }
    }
}
