/*
 * Declares every AutoMapper map of the module: entities to DTOs for reads, input DTOs onto
 * entities for writes, and view models to and from DTOs for the pages.
 */
using AutoMapper;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Records;
using Zalvotia.Ics.CuringRoom.Records.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;

namespace Zalvotia.Ics.CuringRoom.Web;

public class CuringRoomWebAutoMapperProfile : Profile
{
    public CuringRoomWebAutoMapperProfile()
    {
        CreateMap<CuringRoomClient, CuringRoomClientDto>();
        // MemberList.Source makes validation check that each input member has a target, not that
        // each entity member is filled, so the Id missing from the input does not fail validation.
        CreateMap<CreateUpdateCuringRoomClientDto, CuringRoomClient>(MemberList.Source);
        CreateMap<CuringRoomClientSimulate, CuringRoomClientSimulateDto>();
        CreateMap<CreateUpdateCuringRoomClientSimulateDto, CuringRoomClientSimulate>(MemberList.Source);
        CreateMap<CuringRoomAlertSetting, CuringRoomAlertSettingDto>();
        CreateMap<CuringRoomRecord, CuringRoomRecordDto>();
        // Together with the next map this gives a round trip: an edit page fills its form from the
        // DTO returned by GetAsync and posts back an input DTO for UpdateAsync.
        CreateMap<CreateEditCuringRoomClientViewModel, CreateUpdateCuringRoomClientDto>();
        CreateMap<CuringRoomClientDto, CreateEditCuringRoomClientViewModel>();
        CreateMap<CreateEditCuringRoomClientSimulateViewModel, CreateUpdateCuringRoomClientSimulateDto>();
        CreateMap<CuringRoomClientSimulateDto, CreateEditCuringRoomClientSimulateViewModel>();
    }
}
