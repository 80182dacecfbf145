namespace BusinessLayer
{
    /// <summary>
    /// Values are powers of two so several errors can be combined as flags.
    /// </summary>
    public enum ProductValidationErrors
    {
        None = 0,
        NameBlank = 1,
        PriceInvalid = 2
    }
    public class ProductValidator
    {
        /// <summary>
        /// Takes the text as typed, since a price that does not parse never reaches a Product.
        /// </summary>
        public ProductValidationErrors ValidateProduct(string name, string price)
        {
            ProductValidationErrors result = ProductValidationErrors.None;
            if (string.IsNullOrWhiteSpace(name))
            {
                result |= ProductValidationErrors.NameBlank;
            }
            if (!decimal.TryParse(price, out _))
            {
                result |= ProductValidationErrors.PriceInvalid;
            }
            return result;
        }
    }
}
