/*
 * Create or update input for a simulated client, mapped onto the entity.
 */
namespace Zalvotia.Ics.CuringRoom.Clients.Dtos;

public class CreateUpdateCuringRoomClientSimulateDto
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
}
