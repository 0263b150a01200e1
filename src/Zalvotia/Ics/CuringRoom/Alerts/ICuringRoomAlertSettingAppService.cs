/*
 * Contract for listing all alert settings, with no filters.
 */
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;

namespace Zalvotia.Ics.CuringRoom.Alerts;

public interface ICuringRoomAlertSettingAppService
{
    Task<List<CuringRoomAlertSettingDto>> GetAllListAsync();
}
