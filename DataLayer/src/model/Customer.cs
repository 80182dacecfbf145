/*
 * Has the same Id and NameAndAddress shape as Company, but is stored in the Customer table.
 */
namespace DataLayer.model
{
    public class Customer : Company
    {
    }
}
