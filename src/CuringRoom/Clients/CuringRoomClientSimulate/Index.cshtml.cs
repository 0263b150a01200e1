/*
 * List page model for simulated clients. Its GET handler does no work.
 */
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate;

public class IndexModel : CuringRoomPageModel
{
    /// <summary>
    /// This property is not bound and is never assigned here.
    /// </summary>
    public CuringRoomClientSimulateFilterInput CuringRoomClientSimulateFilter { get; set; }

    public async virtual Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// Filter fields for the list. Their Display names are localization keys, resolved through the
    /// data-annotation localization that the web module registers.
    /// </summary>
    public class CuringRoomClientSimulateFilterInput
    {
        [Display(Name = "CuringRoomClientSimulateDeviceNo")]
        public string DeviceNo { get; set; }
        [Display(Name = "CuringRoomClientSimulateName")]
        public string Name { get; set; }
    }
}
