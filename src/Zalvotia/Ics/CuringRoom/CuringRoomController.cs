/*
 * Read-only JSON endpoints under api/curing-room that pass each request straight to the client,
 * simulated-client or record service and return its list unchanged. Authorize makes every endpoint
 * require a signed-in user, so an anonymous call is sent to the sign-in path.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Records;
using Zalvotia.Ics.CuringRoom.Records.Dtos;

namespace Zalvotia.Ics.CuringRoom;

[Authorize]
[Route("api/curing-room")]
public class CuringRoomController(
    ICuringRoomClientAppService clientAppService,
    ICuringRoomClientSimulateAppService clientSimulateAppService,
    ICuringRoomRecordAppService recordAppService) : ControllerBase
{
    [HttpGet("clients")]
    public Task<List<CuringRoomClientDto>> GetClientsAsync() => clientAppService.GetAllListAsync();

    [HttpGet("client-simulates")]
    public Task<List<CuringRoomClientSimulateDto>> GetClientSimulatesAsync(string deviceNo, string name) =>
        clientSimulateAppService.GetListAsync(deviceNo, name);

    /// <summary>
    /// startTime, endTime and clientId bind from the query string by name; an empty clientId, as
    /// the tests send, binds as null and drops the device filter.
    /// </summary>
    [HttpGet("records")]
    public Task<List<CuringRoomRecordDto>> GetRecordsAsync(DateTime startTime, DateTime endTime, Guid? clientId) =>
        recordAppService.GetListAsync(startTime, endTime, clientId);

    [HttpGet("records/current")]
    public Task<List<CuringRoomRecordDto>> GetCurrentRecordsAsync() => recordAppService.GetCurrentListAsync();
}
