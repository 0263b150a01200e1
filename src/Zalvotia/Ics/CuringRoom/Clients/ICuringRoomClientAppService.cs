/*
 * Contract for clients; GetAsync, CreateAsync and UpdateAsync are fulfilled by the
 * CuringRoomCrudAppService base of the implementation.
 */
using Zalvotia.Ics.CuringRoom.Clients.Dtos;

namespace Zalvotia.Ics.CuringRoom.Clients;

public interface ICuringRoomClientAppService
{
    Task<CuringRoomClientDto> GetAsync(Guid id);
    Task<List<CuringRoomClientDto>> GetAllListAsync();
    Task CreateAsync(CreateUpdateCuringRoomClientDto input);
    Task UpdateAsync(Guid id, CreateUpdateCuringRoomClientDto input);
}
