/*
 * Operator account row; the login check matches on both Login and Password.
 */
namespace Logistics_application
{
    public class Operator
    {
        public int ID_Operator { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
