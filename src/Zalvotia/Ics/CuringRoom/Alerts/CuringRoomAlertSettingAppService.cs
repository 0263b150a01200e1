/*
 * Reads every alert setting in one query and maps the list to DTOs through AutoMapper, with no
 * filtering or paging; an empty table gives an empty list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

namespace Zalvotia.Ics.CuringRoom.Alerts;

public class CuringRoomAlertSettingAppService(CuringRoomDbContext dbContext, IMapper mapper)
    : ICuringRoomAlertSettingAppService, ITransientDependency
{
    public async Task<List<CuringRoomAlertSettingDto>> GetAllListAsync() =>
        mapper.Map<List<CuringRoomAlertSettingDto>>(await dbContext.CuringRoomAlertSettings.ToListAsync());
}
