using AutoMapper;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;

namespace Zalvotia.Ics.CuringRoom.Web;

public class CuringRoomWebAutoMapperProfile : Profile
{
    public CuringRoomWebAutoMapperProfile()
    {
        CreateMap<CreateEditCuringRoomClientViewModel, CreateUpdateCuringRoomClientDto>();
        CreateMap<CuringRoomClientDto, CreateEditCuringRoomClientViewModel>();
        CreateMap<CreateEditCuringRoomClientSimulateViewModel, CreateUpdateCuringRoomClientSimulateDto>();
        CreateMap<CuringRoomClientSimulateDto, CreateEditCuringRoomClientSimulateViewModel>();
    }
}
