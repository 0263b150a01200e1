/*
 * Contract for simulated clients; GetListAsync filters by optional device number and name, and the
 * other three come from CuringRoomCrudAppService.
 */
using Zalvotia.Ics.CuringRoom.Clients.Dtos;

namespace Zalvotia.Ics.CuringRoom.Clients;

public interface ICuringRoomClientSimulateAppService
{
    Task<CuringRoomClientSimulateDto> GetAsync(Guid id);
    Task<List<CuringRoomClientSimulateDto>> GetListAsync(string deviceNo, string name);
    Task CreateAsync(CreateUpdateCuringRoomClientSimulateDto input);
    Task UpdateAsync(Guid id, CreateUpdateCuringRoomClientSimulateDto input);
}
