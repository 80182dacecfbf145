using System;
using System.Collections.Generic;

namespace ViewModel
{
    /// <summary>
    /// The invoice as frmInvoice edits it. Customer holds the customer's name and address for
    /// display; SelectedCustomerId is the one that is saved, and 0 means none was picked.
    /// </summary>
    public class InvoiceVM
    {
        public int Id { get; set; }
        public decimal Total { get; set; }
        public string Customer { get; set; }
        public int SelectedCustomerId { get; set; }
        /// <summary>
        /// Starts at today, as a DateTimePicker refuses DateTime.MinValue.
        /// </summary>
        public DateTime InvoiceDate { get; set; } = DateTime.Today;
        public List<InvoiceLineItemVM> LineItems { get; set; } = new List<InvoiceLineItemVM>();
        /// <summary>
        /// Ids of line items removed on the form, deleted when the invoice is saved.
        /// </summary>
        public List<int> DeletedLineItemIds { get; set; } = new List<int>();
    }
}
