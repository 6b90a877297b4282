/*
 * Driver row that carries only its key; orders point to it through ID_Driver.
 */
namespace Logistics_application
{
    public class Driver
    {
        public int ID_Driver { get; set; }
    }
}
