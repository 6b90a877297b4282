/*
 * Sender row with full name, phone and city, keyed by ID_Sender; its fields mirror the
 * addressee's.
 */
namespace Logistics_application
{
    public class Sender
    {
        public int ID_Sender { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string MiddleName { get; set; }
        public string PhoneNumber { get; set; }
        public string City { get; set; }
    }
}
