/*
 * Simulated-client service: get, create and update come from the shared base class, and
 * GetListAsync builds one query with optional substring filters on device number and name,
 * combined with AND when both are given, then reads and maps the rows in a single database round
 * trip.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

namespace Zalvotia.Ics.CuringRoom.Clients;

public class CuringRoomClientSimulateAppService(CuringRoomDbContext dbContext, IMapper mapper)
    : CuringRoomCrudAppService<CuringRoomClientSimulate, CuringRoomClientSimulateDto, CreateUpdateCuringRoomClientSimulateDto>(dbContext, mapper),
        ICuringRoomClientSimulateAppService, ITransientDependency
{
    public async Task<List<CuringRoomClientSimulateDto>> GetListAsync(string deviceNo, string name)
    {
        IQueryable<CuringRoomClientSimulate> query = DbContext.CuringRoomClientSimulates;
        // A null or empty argument adds no condition, so with both empty every row is listed.
        if (!string.IsNullOrEmpty(deviceNo))
        {
            // Contains matches a substring, so a filter of S2 would keep both S2 and S20.
            query = query.Where(simulate => simulate.DeviceNo.Contains(deviceNo));
        }
        if (!string.IsNullOrEmpty(name))
        {
            query = query.Where(simulate => simulate.Name.Contains(name));
        }
        return Mapper.Map<List<CuringRoomClientSimulateDto>>(await query.ToListAsync());
    }
}
