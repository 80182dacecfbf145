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

    }
}
