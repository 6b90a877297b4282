/*
 * Order record linking a driver, a sender and an addressee by integer ID, together with each
 * side's city and the departure and addressee dates. The order creation page fills it.
 */
namespace Logistics_application
{
    using System;
    
    public class Order
    {
        public int ID_Order { get; set; }
        public int OrderNumber { get; set; }
        public int ID_Driver { get; set; }
        public int ID_Sender { get; set; }
        public string SenderCuty { get; set; }
        public System.DateTime DepartureDate { get; set; }
        public int ID_Addressee { get; set; }
        public string AddresseeCity { get; set; }
        public System.DateTime DateOfAddressee { get; set; }
    }
}
