/*
 * Addressee row with full name, phone and city, keyed by ID_Addressee; the tests add, change and
 * remove these rows.
 */
namespace Logistics_application
{
    public class Addressee
    {
        public int ID_Addressee { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string MiddleName { get; set; }
        public string PhoneNumber { get; set; }
        public string City { get; set; }
    }
}
