/*
 * One invoice line with its product Id, its own ProductName and Rate, quantity and amount. An Id
 * of 0 makes InvoiceRepository.Update insert it instead of updating it.
 */
namespace DataLayer.model
{
    public class InvoiceLineItem
    {
        public Invoice Invoice { get; set; }
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public decimal Rate { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
    }
}
