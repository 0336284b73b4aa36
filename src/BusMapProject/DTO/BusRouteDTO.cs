namespace BusMapProject.BUS.DTO
{
    public class BusRouteDTO : BusDTO
    {
    }
}
