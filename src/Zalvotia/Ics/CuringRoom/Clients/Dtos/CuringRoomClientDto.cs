/*
 * Client as returned by the API and mapped into the edit form's view model; its fields mirror
 * CuringRoomClient, with Id supplied by EntityDto.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Clients.Dtos;

public class CuringRoomClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public string Node1 { get; set; }
    public string Node2 { get; set; }
    public string Node3 { get; set; }
    public Guid AlertId { get; set; }
    public Guid? MessageCenterGroupId { get; set; }
    public string Remark { get; set; }
    public bool Rectification { get; set; }
}
