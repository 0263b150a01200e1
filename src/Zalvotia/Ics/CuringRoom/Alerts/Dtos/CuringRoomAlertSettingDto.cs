/*
 * Alert setting as returned to callers, with Id from EntityDto.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

public class CuringRoomAlertSettingDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
