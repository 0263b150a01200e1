/*
 * Edits one simulated curing-room client, chosen by Id. GET loads the record from the simulate
 * service and maps it into the form view model. POST maps the posted view model into a
 * create/update DTO and updates the record with the same Id.
 */
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate;

public class EditModalModel : CuringRoomPageModel
{
    private readonly ICuringRoomClientSimulateAppService _service;

    /// <summary>
    /// Id binds on both GET and POST and is rendered as a hidden input, so the form sends the
    /// record's Id back when it is submitted.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditCuringRoomClientSimulateViewModel ViewModel { get; set; }
    public EditModalModel(ICuringRoomClientSimulateAppService service) {
        _service = service;
    }
    public virtual async Task OnGetAsync()
    {
        CuringRoomClientSimulateDto curingRoomClientSimulate = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<CuringRoomClientSimulateDto, CreateEditCuringRoomClientSimulateViewModel>(curingRoomClientSimulate);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        CreateUpdateCuringRoomClientSimulateDto dto = ObjectMapper.Map<CreateEditCuringRoomClientSimulateViewModel, CreateUpdateCuringRoomClientSimulateDto>(ViewModel);
        await _service.UpdateAsync(Id,dto);
        // Returns 204 with no body once the update has finished. An exception thrown by
        // UpdateAsync propagates out of the handler.
        return NoContent();
    }

}
