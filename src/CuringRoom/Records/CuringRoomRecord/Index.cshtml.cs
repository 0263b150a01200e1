/*
 * Prepares the curing room record list page. On GET it sets a default time filter from one month
 * ago through the end of today. It also builds a client dropdown from every client the service
 * lists, with a blank entry first.
 */
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Records.CuringRoomRecord
{

    [Authorize]
    public class IndexModel : CuringRoomPageModel
    {

        private readonly ICuringRoomClientAppService _clientAppService;
        public DateTime FilterStartTime { get; set; }
        public DateTime FilterEndTime { get; set; }
        [Display(Name = "CuringRoomClientName")]
        public string FilterDeviceNo { get; set; }
        [Display(Name = "CuringRoomClientName")]
        public string FilterClientId { get; set; }
        public List<SelectListItem> ClientList { get; set; }


        public IndexModel(ICuringRoomClientAppService clientAppService)
        {
            _clientAppService = clientAppService;

        }
        public virtual async Task OnGetAsync()
        {
            // The filter ends at 23:59:59 today and starts at midnight one month earlier. With
            // today as day 15, the range runs from day 15 of last month at 00:00:00 to today at
            // 23:59:59.
            FilterEndTime = DateTime.Today.AddDays(1).AddSeconds(-1);
            FilterStartTime = DateTime.Today.AddMonths(-1);
            var res = await _clientAppService.GetAllListAsync();
            // Each option shows the client's Name and uses its Id as a string for the value.
            ClientList = res.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
            // The blank item at index 0 has an empty value, so the dropdown starts with no client
            // picked.
            ClientList.Insert(0,new SelectListItem("", ""));
        }

    }
}
