namespace BusMapProject.BUS.BLL
{
    using BusMapProject.BUS.DTO;

    public class BusStopBLL : BusBLL<BusStopDTO>
    {
    }
}
