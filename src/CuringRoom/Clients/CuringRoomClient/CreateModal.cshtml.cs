/*
 * Backs the dialog that creates a curing room client. On post it maps the bound ViewModel to a
 * create/update DTO, passes it to the client service's CreateAsync and returns 204 with no body.
 * The alert setting service is handed to the base page model, not kept here.
 */
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient
{
    [Authorize]
    public class CreateModalModel : CuringRoomClientPageModel
    {
        private readonly ICuringRoomClientAppService _service;


        public CreateModalModel(ICuringRoomClientAppService service, ICuringRoomAlertSettingAppService curingRoomAlertSettingAppService) : base(curingRoomAlertSettingAppService)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var createUpdateCuringRoomClientDto = ObjectMapper.Map<CreateEditCuringRoomClientViewModel, CreateUpdateCuringRoomClientDto>(ViewModel);
            await _service.CreateAsync(createUpdateCuringRoomClientDto);
            // 204 No Content: the response has no body, only a success status once the create call
            // finishes.
            return NoContent();
        }
    }
}
