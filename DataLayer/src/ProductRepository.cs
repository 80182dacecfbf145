/*
 * Maps the Product table to Product objects through RepositoryBase. Writes pass Name and Price as
 * parameters to the shared ExecuteNonQuery. Reads parse the TEXT Price column back into a decimal.
 */
using DataLayer.model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace DataLayer
{
    public class ProductRepository : RepositoryBase<Product>
    {
        /// <summary>
        /// InvoiceLineItem.ProductId references Product and foreign keys are on for every
        /// connection, so line items still pointing at this product make the delete fail with a
        /// FOREIGN KEY error.
        /// </summary>
        public override void Delete(Product obj)
        {
            ExecuteNonQuery("DELETE FROM Product WHERE Id=@id",
                    new()
                    {
                        { "@id", obj.Id }
                    });
        }

        public override void Insert(Product obj)
        {
            // The decimal Price is passed directly, so the provider writes it into the TEXT column
            // with a dot, as parseDbRow reads it back, whatever the machine's culture.
            ExecuteNonQuery("INSERT INTO Product(Name, Price) VALUES(@name, @price)",
                    new()
                    {
                        { "@name", obj.Name },
                        { "@price", obj.Price }
                    });
        }

        public override void Update(Product obj)
        {
            ExecuteNonQuery("UPDATE Product SET Name=@name, Price=@price WHERE Id=@id",
                    new()
                    {
                        { "@name", obj.Name },
                        { "@price", obj.Price },
                        { "@id", obj.Id }
                    });
        }

        public override List<Product> Load()
        {
            return Load("SELECT Id, Name, Price FROM Product");
        }

        /// <summary>
        /// Price is parsed with the invariant culture, so the stored text must use a dot as the
        /// decimal separator; for example, "12.50" becomes 12.50m.
        /// </summary>
        protected override Product parseDbRow(SQLiteDataReader reader)
        {
            var retVal = new Product()
            {
                Id = reader.GetInt32(0),
                Name = reader.GetString(1),
                Price = Decimal.Parse(reader.GetString(2), CultureInfo.InvariantCulture)
            };

            return retVal;
        }

        public override Product Load(int id)
        {
            throw new NotImplementedException();
        }
    }
}
