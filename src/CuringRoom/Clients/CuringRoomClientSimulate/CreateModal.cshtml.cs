/*
 * Handles the create form for a simulated curing-room client. The posted view model is mapped to a
 * create/update DTO, and the DTO is passed to the simulate service.
 */
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate;

public class CreateModalModel : CuringRoomPageModel
{
    private readonly ICuringRoomClientSimulateAppService _service;
    public CreateModalModel(ICuringRoomClientSimulateAppService service)
    {
        _service = service;
    }

    [BindProperty]
    public CreateEditCuringRoomClientSimulateViewModel ViewModel { get; set; } = default!;

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // The mapping uses the web module's object mapper context, which CuringRoomPageModel sets.
        // A map from the view model to the DTO must be registered there.
        CreateUpdateCuringRoomClientSimulateDto dto = ObjectMapper.Map<CreateEditCuringRoomClientSimulateViewModel, CreateUpdateCuringRoomClientSimulateDto>(ViewModel);
        await _service.CreateAsync(dto);
        // Returns an empty 204 response instead of a page.
        return NoContent();
    }

}
