/*
 * Backs the dialog that edits a curing room client. GET loads the client by Id and maps the stored
 * DTO into the form's ViewModel. POST maps the edited ViewModel back to a create/update DTO and
 * sends it with the same Id to UpdateAsync, returning 204.
 */
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient
{
    [Authorize]
    public class EditModalModel : CuringRoomClientPageModel
    {
        private readonly ICuringRoomClientAppService _service;
        /// <summary>
        /// Id binds on GET and on POST. It is rendered as a hidden field so the posted form carries
        /// it back to UpdateAsync, because the ViewModel has no Id of its own.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]

        public Guid Id { get; set; }

        public EditModalModel(ICuringRoomClientAppService service, ICuringRoomAlertSettingAppService curingRoomAlertSettingAppService) : base(curingRoomAlertSettingAppService)
        {
            _service = service;
        }

        public override async Task OnGetAsync()
        {
            // Runs the base GET work first. ViewModel is then filled from the stored client, so
            // the form opens with its current values.
            await base.OnGetAsync();
            var curingRoomClient = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<CuringRoomClientDto, CreateEditCuringRoomClientViewModel>(curingRoomClient);

        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var createUpdateCuringRoomClientDto = ObjectMapper.Map<CreateEditCuringRoomClientViewModel, CreateUpdateCuringRoomClientDto>(ViewModel);
            await _service.UpdateAsync(Id, createUpdateCuringRoomClientDto);
            return NoContent();
        }
    }
}
