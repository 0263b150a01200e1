using AutoMapper;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Records;
using Zalvotia.Ics.CuringRoom.Records.Dtos;

namespace Zalvotia.Ics.CuringRoom;

public class CuringRoomApplicationAutoMapperProfile : Profile
{
    public CuringRoomApplicationAutoMapperProfile()
    {
        CreateMap<CuringRoomClient, CuringRoomClientDto>();
        CreateMap<CreateUpdateCuringRoomClientDto, CuringRoomClient>(MemberList.Source);
        CreateMap<CuringRoomClientSimulate, CuringRoomClientSimulateDto>();
        CreateMap<CreateUpdateCuringRoomClientSimulateDto, CuringRoomClientSimulate>(MemberList.Source);
        CreateMap<CuringRoomAlertSetting, CuringRoomAlertSettingDto>();
        CreateMap<CuringRoomRecord, CuringRoomRecordDto>();
    }
}
