/*
 * Form model posted as ViewModel by the simulated-client create and edit pages; each Display name
 * is looked up as a localization key.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClientSimulate.ViewModels;

public class CreateEditCuringRoomClientSimulateViewModel
{
    [Display(Name = "CuringRoomClientSimulateName")]
    public string Name { get; set; }

    [Display(Name = "CuringRoomClientSimulateDeviceNo")]
    public string DeviceNo { get; set; }
}
