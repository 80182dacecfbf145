/*
 * Persists invoices together with their line items. Insert and Update write the Invoice row and
 * its line items inside one transaction, commit after the last statement, and roll back and
 * rethrow on any exception. The parameterless Load returns header rows only, through parseDbRow.
 * Load(int) joins customer, line items and products, then folds the rows into one Invoice.
 * Decimals are written as their ToString text and read back through Decimal.Parse; dates are
 * written as short date strings.
 */
using DataLayer.model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace DataLayer
{
    public class InvoiceRepository : RepositoryBase<Invoice>
    {
        /// <summary>
        /// Line items of this invoice are not removed first. Foreign keys are turned on by
        /// ConnectionWrapper, so deleting an invoice that still has line items fails with a FOREIGN
        /// KEY error.
        /// </summary>
        public override void Delete(Invoice obj)
        {
            ExecuteNonQuery("DELETE FROM Invoice WHERE Id = @id",
                    new()
                    {
                        { "@id", obj.Id }
                    });
        }

        public override void Insert(Invoice obj)
        {
            _connWrapper.RunDbFunc((conn, cmd, trans) =>
            {
                try
                {
                    cmd.CommandText = "INSERT INTO Invoice(CustomerId, Total, InvoiceDate) VALUES(@customerId, @total, @invoiceDate)";

                    cmd.Parameters.AddWithValue("@customerId", obj.Customer.Id);
                    cmd.Parameters.AddWithValue("@total", obj.Total.ToString());
                    cmd.Parameters.AddWithValue("@invoiceDate", obj.InvoiceDate.ToShortDateString());

                    cmd.ExecuteNonQuery();

                    // last_insert_rowid gives the Id of the row just inserted on this connection,
                    // so it must run right after the Invoice insert and before any line item
                    // insert. SQLite returns it as a 64-bit integer, hence the Int64 cast. obj.Id
                    // is set from it so the caller sees the new key.
                    cmd.CommandText = "SELECT last_insert_rowid()";
                    cmd.Parameters.Clear();
                    var invoiceId = (Int64)cmd.ExecuteScalar();
                    obj.Id = Convert.ToInt32(invoiceId);
                    // Each line item is linked to the new invoiceId, but the Id properties of the
                    // InvoiceLineItem objects are not updated.
                    foreach (var lineItem in obj.LineItems)
                    {
                        cmd.CommandText = "INSERT INTO InvoiceLineItem(InvoiceId, ProductId, ProductName, Rate, Quantity, Amount) " +
                            "VALUES(@invoiceId, @productId, @productName, @rate, @quantity, @amount)";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@invoiceId", invoiceId);
                        cmd.Parameters.AddWithValue("@productId", lineItem.ProductId);
                        cmd.Parameters.AddWithValue("@productName", lineItem.ProductName);
                        cmd.Parameters.AddWithValue("@rate", lineItem.Rate.ToString());
                        cmd.Parameters.AddWithValue("@quantity", lineItem.Quantity.ToString());
                        cmd.Parameters.AddWithValue("@amount", lineItem.Amount.ToString());

                        cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                }
                catch(Exception ex)
                {
                    // The insert is undone and the caller is told why.
                    trans.Rollback();
                    throw;
                }
            });
        }

        /// <summary>
        /// Only Id, Total and the customer are selected, so invoices in this list keep a default
        /// InvoiceDate and empty LineItems; Load(int) fills those.
        /// </summary>
        public override List<Invoice> Load()
        {
            return Load(@"
SELECT i.Id, i.Total, c.Id as CustomerId, c.NameAndAddress as CustomerNameAndAddress
FROM Invoice i
JOIN Customer c ON c.Id = i.CustomerId");
        }

        /// <summary>
        /// The SQL yields one row per line item, each repeating the invoice and customer columns,
        /// or a single row with null line item columns when the invoice has no items. The callback
        /// fills retVal as a side effect. The placeholder Invoice it returns for each row goes into
        /// a list this method ignores. If no invoice has this id, no row comes back and the result
        /// is a blank Invoice with Id 0.
        /// </summary>
        public override Invoice Load(int id)
        {
            Invoice retVal = new Invoice();

            Load(@"
SELECT 
    i.Id, i.Total, i.InvoiceDate,
    c.Id as CustomerId, c.NameAndAddress as CustomerNameAndAddress,
    ili.Id, ili.Rate, ili.Quantity, ili.Amount,
    p.Id, ili.ProductName --need to load this denormalized copy, just like ili.Rate
FROM Invoice i
JOIN Customer c ON c.Id = i.CustomerId
LEFT JOIN InvoiceLineItem ili on ili.InvoiceId = i.Id --need LEFT JOIN to load invoices w/o line items
LEFT JOIN Product p on p.Id = ili.ProductId --need LEFT JOIN to load invoices w/o line items
WHERE i.id = @id",
                new Dictionary<string, object> { { "@id", id } },
                (reader) =>
                {
                    // Header fields are copied only while no line item has been added. For an
                    // invoice with three items, row one sets them and adds an item, so rows two
                    // and three only add items. With no items, the single row sets them.
                    if (retVal.LineItems.Count == 0)
                    {
                        retVal.Id = reader.GetInt32(0);
                        retVal.Total = Decimal.Parse(reader.GetString(1));
                        retVal.InvoiceDate = DateTime.Parse(reader.GetString(2));
                        retVal.Customer = new Customer()
                        {
                            Id = reader.GetInt32(3),
                            NameAndAddress = reader.GetString(4)
                        };
                    }

                    // Column 5 is the line item Id. DBNull here means the LEFT JOIN found no line
                    // item, which happens only for an invoice without items.
                    var nullableId = reader.GetValue(5);
                    
                    if (nullableId != DBNull.Value)
                    {
                        retVal.LineItems.Add(new InvoiceLineItem()
                        {
                            Id = Convert.ToInt32(nullableId),
                            Rate = Decimal.Parse(reader.GetString(6)),
                            Quantity = Decimal.Parse(reader.GetString(7)),
                            Amount = Decimal.Parse(reader.GetString(8)),
                            ProductId = reader.GetInt32(9),
                            ProductName = reader.GetString(10),
                            Invoice = retVal
                        });
                    }

                    return new Invoice();
                });

            return retVal;
        }

        /// <summary>
        /// Line items with Id 0 are inserted and the others updated by Id. Then the rows listed in
        /// DeletedLineItemIds are removed, all in one transaction. A stored line item that is left
        /// out of LineItems but not listed in DeletedLineItemIds stays in the database.
        /// </summary>
        public override void Update(Invoice obj)
        {
            _connWrapper.RunDbFunc((conn, cmd, trans) =>
            {
                try
                {
                    // Total is written as given; it is not recomputed here from the line item
                    // Amounts.
                    cmd.CommandText = @"
UPDATE Invoice SET 
    Total=@total,
    CustomerId = @customerId,
    InvoiceDate = @invoiceDate
WHERE Id = @id";

                    cmd.Parameters.AddWithValue("@customerId", obj.Customer.Id);
                    cmd.Parameters.AddWithValue("@total", obj.Total.ToString());
                    cmd.Parameters.AddWithValue("@invoiceDate", obj.InvoiceDate.ToShortDateString());
                    cmd.Parameters.AddWithValue("@id", obj.Id);
                    
                    cmd.ExecuteNonQuery();

                    foreach(var lineItem in obj.LineItems)
                    {
                        if(lineItem.Id == 0) //new line item for existing invoice
                        {
                            cmd.CommandText = "INSERT INTO InvoiceLineItem(InvoiceId, ProductId, ProductName, Rate, Quantity, Amount) " +
                                "VALUES(@invoiceId, @productId, @productName, @rate, @quantity, @amount)";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@invoiceId", obj.Id);
                            cmd.Parameters.AddWithValue("@productId", lineItem.ProductId);
                            cmd.Parameters.AddWithValue("@productName", lineItem.ProductName);
                            cmd.Parameters.AddWithValue("@rate", lineItem.Rate.ToString());
                            cmd.Parameters.AddWithValue("@quantity", lineItem.Quantity.ToString());
                            cmd.Parameters.AddWithValue("@amount", lineItem.Amount.ToString());

                            cmd.ExecuteNonQuery();
                        }
                        else //existing line item for existing invoice
                        {
                            cmd.CommandText = @"
UPDATE InvoiceLineItem SET 
    ProductId = @productId,
    ProductName = @productName,
    Rate = @rate,
    Quantity = @quantity,
    Amount = @amount 
WHERE Id = @id";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@productId", lineItem.ProductId);
                            cmd.Parameters.AddWithValue("@productName", lineItem.ProductName);
                            cmd.Parameters.AddWithValue("@rate", lineItem.Rate.ToString());
                            cmd.Parameters.AddWithValue("@quantity", lineItem.Quantity.ToString());
                            cmd.Parameters.AddWithValue("@amount", lineItem.Amount.ToString());
                            cmd.Parameters.AddWithValue("@id", lineItem.Id);

                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Ids of 0 are dropped because the loop above treats Id 0 as a never-saved
                    // line item, so there is no row to delete.
                    var deletedLineItemIds = obj.DeletedLineItemIds.Where(x => x != 0).ToList();

                    if (deletedLineItemIds.Any())
                    {
                        cmd.Parameters.Clear();
                        // One parameter per Id keeps the values out of the SQL text. For remaining
                        // Ids [4, 9], the names are @deletedId0 and @deletedId1, and the statement
                        // ends in WHERE Id in (@deletedId0,@deletedId1).
                        var paramNames = new List<string>();
                        for (int i = 0; i < deletedLineItemIds.Count; i++)
                        {
                            var paramName = "@deletedId" + i;
                            paramNames.Add(paramName);
                            cmd.Parameters.AddWithValue(paramName, deletedLineItemIds[i]);
                        }

                        var idStr = string.Join(",", paramNames);
                        cmd.CommandText = @$"
DELETE 
FROM InvoiceLineItem 
WHERE Id in ({idStr})";
                        cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw;
                }
            });
        }

        /// <summary>
        /// Positions follow the parameterless Load query: 0 is Id, 1 is Total as text, 2 is
        /// CustomerId and 3 is CustomerNameAndAddress.
        /// </summary>
        protected override Invoice parseDbRow(SQLiteDataReader reader)
        {
            var retVal = new Invoice()
            {
                Id = reader.GetInt32(0),
                Total = Decimal.Parse(reader.GetString(1)),
                Customer = new Customer()
                {
                    Id = reader.GetInt32(2),
                    NameAndAddress = reader.GetString(3)
                }
            };

            return retVal;
        }
    }
}
