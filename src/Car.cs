/*
 * Car record holding an ID, a brand and a type, exposed as the context's Car set.
 */
namespace Logistics_application
{
    public class Car
    {
        public int ID_Car { get; set; }
        public string MachineBrand { get; set; }
        public string MachineType { get; set; }
    }
}
