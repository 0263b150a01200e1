/*
 * Simulated client row, holding only a name and a device number.
 */
namespace Zalvotia.Ics.CuringRoom.Clients;

public class CuringRoomClientSimulate
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string DeviceNo { get; set; }
}
