/*
 * Form model shared by the create and edit dialogs. ObjectMapper maps it from a client DTO for
 * editing and to a create/update DTO when saving.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.MessageCenter.Web.EasySelectors;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient.ViewModels
{
    public class CreateEditCuringRoomClientViewModel
    {
        [Display(Name = "CuringRoomClientName")]
        public string Name { get; set; }

        [Display(Name = "CuringRoomClientDeviceNo")]
        public string DeviceNo { get; set; }

        [Display(Name = "CuringRoomClientNode1")]
        public string Node1 { get; set; }

        [Display(Name = "CuringRoomClientNode2")]
        public string Node2 { get; set; }

        [Display(Name = "CuringRoomClientNode3")]
        public string Node3 { get; set; }

        /// <summary>
        /// The AlertId dropdown is filled from the page model's AlertSettingList. It is named
        /// through nameof, so renaming that property breaks the build instead of the form.
        /// </summary>
        [SelectItems(nameof(CuringRoomClientPageModel.AlertSettingList))]
        [Display(Name = "CuringRoomClienAlertId")] 
        public Guid AlertId { get; set; }

        /// <summary>
        /// Group choices come from the listed message-center endpoints. MessageCenterGroupId is
        /// nullable, so a client may be saved without a group.
        /// </summary>
        [MessageGroupEasySelector(
        "/api/ics/message-center/users/group",
        "/api/ics/message-center/users/group/{id}",
        "id",
        "name",
        "id",
        "items",
        "MessageCenter",
        "filter",
        10,
        true,
        false)]
        [Display(Name = "CuringRoomClientMessageCenterGroupId")]
        public Guid? MessageCenterGroupId { get; set; }

        /// <summary>
        /// Remark is shown as a three-row text area rather than a single-line input.
        /// </summary>
        [TextArea(Rows = 3)]

        [Display(Name = "CuringRoomClientRemark")]
        public string Remark { get; set; }
        [Display(Name = "CuringRoomClientRectification")]
        public bool Rectification { get; set; }
    }
}
