/*
 * Client service: get, create and update come from CuringRoomCrudAppService, and GetAllListAsync
 * adds an unfiltered list of every client mapped to CuringRoomClientDto, which the controller's
 * clients endpoint returns as is.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

namespace Zalvotia.Ics.CuringRoom.Clients;

public class CuringRoomClientAppService(CuringRoomDbContext dbContext, IMapper mapper)
    : CuringRoomCrudAppService<CuringRoomClient, CuringRoomClientDto, CreateUpdateCuringRoomClientDto>(dbContext, mapper),
        ICuringRoomClientAppService, ITransientDependency
{
    public async Task<List<CuringRoomClientDto>> GetAllListAsync() =>
        Mapper.Map<List<CuringRoomClientDto>>(await DbContext.CuringRoomClients.ToListAsync());
}
