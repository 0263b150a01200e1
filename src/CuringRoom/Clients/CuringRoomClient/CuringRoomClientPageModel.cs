/*
 * Base page model for the curing-room client create and edit forms. It holds the bound form view
 * model. On GET it builds a dropdown of alert settings fetched from the alert setting service.
 */
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.Application.Dtos;
using System.Linq;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient;

public class CuringRoomClientPageModel : CuringRoomPageModel
{
    protected readonly ICuringRoomAlertSettingAppService _curingRoomAlertSettingAppService;

    [BindProperty]
    public CreateEditCuringRoomClientViewModel ViewModel { get; set; }

    public List<SelectListItem> AlertSettingList { get; set; }

    public CuringRoomClientPageModel(ICuringRoomAlertSettingAppService curingRoomAlertSettingAppService)
    {
        _curingRoomAlertSettingAppService = curingRoomAlertSettingAppService;
    }

    public async virtual Task OnGetAsync()
    {
        ViewModel = new CreateEditCuringRoomClientViewModel();
        List<CuringRoomAlertSettingDto> list = await _curingRoomAlertSettingAppService.GetAllListAsync();
        // Each option shows the setting's Name as its text and the setting's Id as its string
        // value, so a selection posts back the Id. An empty service result gives an empty
        // dropdown. AlertSettingList is not bound, so it only has items after OnGetAsync has run.
        AlertSettingList = list.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
    }
}
