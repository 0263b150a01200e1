/*
 * Reads sensor readings two ways: a list over a time range, optionally narrowed to one client's
 * device and ordered newest first, and the latest reading of each device node, sorted by device
 * then node.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;
using Zalvotia.Ics.CuringRoom.Records.Dtos;

namespace Zalvotia.Ics.CuringRoom.Records;

public class CuringRoomRecordAppService(CuringRoomDbContext dbContext, IMapper mapper) : ICuringRoomRecordAppService, ITransientDependency
{
    public async Task<List<CuringRoomRecordDto>> GetListAsync(DateTime startTime, DateTime endTime, Guid? clientId)
    {
        // Both bounds are inclusive; a start later than the end matches no row and gives an empty
        // list.
        var records = dbContext.CuringRoomRecords.Where(record => record.ServerTime >= startTime && record.ServerTime <= endTime);
        if (clientId.HasValue)
        {
            // Records carry only a device number, not a client Id, so the client's DeviceNo is
            // looked up first and then compared for equality.
            var deviceNo = (await dbContext.CuringRoomClients.FindAsync(clientId.Value)).DeviceNo;
            records = records.Where(record => record.DeviceNo == deviceNo);
        }
        return mapper.Map<List<CuringRoomRecordDto>>(await records.OrderByDescending(record => record.ServerTime).ToListAsync());
    }

    /// <summary>
    /// The database picks the newest reading of each device and node pair, and the sort by device
    /// then node runs in memory after ToListAsync. Example: D1/1 at 8 and 9, D1/2 at 7 and D2/1 at
    /// 10 give D1/1 9, D1/2 7, D2/1 10.
    /// </summary>
    public async Task<List<CuringRoomRecordDto>> GetCurrentListAsync() =>
        mapper.Map<List<CuringRoomRecordDto>>((await dbContext.CuringRoomRecords
            .GroupBy(record => new { record.DeviceNo, record.NodeNo })
            .Select(node => node.OrderByDescending(record => record.ServerTime).First())
            .ToListAsync()).OrderBy(record => record.DeviceNo).ThenBy(record => record.NodeNo));
}
