/*
 * Records with an Id and a Name. Public get/set properties and default constructors let
 * XmlSerializer write and read them.
 */
namespace BusMapProject.BUS.DTO
{
    public abstract class BusDTO
    {
        private int _id;
        private string _name;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    public class BusRouteDTO : BusDTO
    {
    }

    public class BusStopDTO : BusDTO
    {
    }
}
