/*
 * A product row holding an Id, a name and a decimal price, which ProductRepository stores as text.
 */
namespace DataLayer.model
{
    public class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
