/*
 * Simulated client as returned by the list and get calls.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Clients.Dtos;

public class CuringRoomClientSimulateDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
}
