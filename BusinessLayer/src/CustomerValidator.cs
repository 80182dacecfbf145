/*
 * Reports whether a customer's NameAndAddress is blank, as an error value that can be combined
 * with others and is None when valid.
 */
using DataLayer.model;

namespace BusinessLayer
{
    public enum CustomerValidationErrors
    {
        None = 0,
        NameAndAddressBlank = 1
    }
    public class CustomerValidator
    {
        public CustomerValidationErrors ValidateCustomer(Customer customer)
        {
            CustomerValidationErrors result = CustomerValidationErrors.None;
            // Null, empty and whitespace-only text, such as "  ", all count as blank.
            if (string.IsNullOrWhiteSpace(customer.NameAndAddress))
            {
                result |= CustomerValidationErrors.NameAndAddressBlank;
            }
            return result;
        }
    }
}
