using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Records.Dtos;

namespace Zalvotia.Ics.CuringRoom.Records;

public interface ICuringRoomRecordAppService
{
    /// <summary>The readings whose ServerTime lies in the range, newest first; with a client, only its DeviceNo's.</summary>
    Task<List<CuringRoomRecordDto>> GetListAsync(DateTime startTime, DateTime endTime, Guid? clientId);
    /// <summary>The newest reading of each DeviceNo and NodeNo.</summary>
    Task<List<CuringRoomRecordDto>> GetCurrentListAsync();
}
