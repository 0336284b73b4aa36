namespace BusMapProject.BUS.BLL
{
    using BusMapProject.BUS.DTO;

    public class BusRouteBLL : BusBLL<BusRouteDTO>
    {
    }
}
