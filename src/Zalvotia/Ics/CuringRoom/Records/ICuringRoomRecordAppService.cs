/*
 * Contract for readings: a time-range list with optional client, and the newest reading per node.
 */
using Zalvotia.Ics.CuringRoom.Records.Dtos;

namespace Zalvotia.Ics.CuringRoom.Records;

public interface ICuringRoomRecordAppService
{
    Task<List<CuringRoomRecordDto>> GetListAsync(DateTime startTime, DateTime endTime, Guid? clientId);
    Task<List<CuringRoomRecordDto>> GetCurrentListAsync();
}
