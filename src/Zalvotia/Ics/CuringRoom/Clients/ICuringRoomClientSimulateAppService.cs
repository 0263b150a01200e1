using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;

namespace Zalvotia.Ics.CuringRoom.Clients;

public interface ICuringRoomClientSimulateAppService
{
    Task<CuringRoomClientSimulateDto> GetAsync(Guid id);
    /// <summary>The simulated clients whose DeviceNo and Name contain the given texts; an empty text matches all.</summary>
    Task<List<CuringRoomClientSimulateDto>> GetListAsync(string deviceNo, string name);
    Task CreateAsync(CreateUpdateCuringRoomClientSimulateDto input);
    Task UpdateAsync(Guid id, CreateUpdateCuringRoomClientSimulateDto input);
}
