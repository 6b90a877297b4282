namespace Logistics_application
{
    /// <summary>
    /// Entity mapped to the Route table; property names, including ShordRoute, must match its
    /// columns.
    /// </summary>
    public class Route
    {
        public int ID_Route { get; set; }
        public int OrderNumber { get; set; }
        public string SenderCity { get; set; }
        public string AddresseeCity { get; set; }
        public string ShordRoute { get; set; }
    }
}
