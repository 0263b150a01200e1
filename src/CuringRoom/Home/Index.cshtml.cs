/*
 * Authorized home page. On GET it loads every curing-room client into ClientList and sets the date
 * filter to today.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Caching.Memory;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Home;

[Authorize]
public class IndexModel : PageModel
{
    /// <summary>
    /// Public field that stays null until OnGet runs.
    /// </summary>
    public List<CuringRoomClientDto> ClientList;

    [Display(Name = "FilterDate")]
    [DataType(DataType.Date)]
    public DateTime FilterDate { get; set; }

    private readonly ICuringRoomClientAppService _curingRoomClientAppService;
    public IndexModel(ICuringRoomClientAppService curingRoomClientAppService)
    {
        _curingRoomClientAppService = curingRoomClientAppService;
    }
    public async Task OnGet()
    {
        ClientList = await _curingRoomClientAppService.GetAllListAsync();

        // DateTime.Today has a zero time part, which matches the date-only input.
        FilterDate=DateTime.Today;
    }

}
