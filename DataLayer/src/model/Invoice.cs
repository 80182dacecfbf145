/*
 * An invoice header with its customer and line items. Customer and both lists start non-null, and
 * DeletedLineItemIds tells InvoiceRepository.Update which stored line items to remove.
 */
using System;
using System.Collections.Generic;

namespace DataLayer.model
{
    public class Invoice
    {
        public int Id { get; set; }
        public decimal Total { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Customer Customer { get; set; } = new Customer();
        public List<InvoiceLineItem> LineItems { get; set; } = new List<InvoiceLineItem>();
        public List<int> DeletedLineItemIds { get; set; } = new List<int>();
    }
}
