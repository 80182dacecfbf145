namespace ViewModel
{
    /// <summary>
    /// One row of the Invoices tab's list.
    /// </summary>
    public class InvoiceGridRowVM
    {
        public int Id { get; set; }
        public string Customer { get; set; }
        public string Total { get; set; }
    }
}
