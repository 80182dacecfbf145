namespace ViewModel
{
    /// <summary>
    /// A line item as the forms show it: Rate, Quantity and Amount are text, parsed when the
    /// invoice is saved. An Id of 0 marks an item not yet saved.
    /// </summary>
    public class InvoiceLineItemVM
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string Rate { get; set; }
        public string Quantity { get; set; }
        public string Amount { get; set; }
    }
}
