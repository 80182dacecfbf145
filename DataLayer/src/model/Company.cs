/*
 * Holds a record's database Id and its name and address as one text field.
 */
namespace DataLayer.model
{
    public class Company
    {
        public int Id { get; set; }
        public string NameAndAddress { get; set; }
    }
}
