namespace BusMapProject.BUS.DTO
{
    public class BusStopDTO : BusDTO
    {
    }
}
