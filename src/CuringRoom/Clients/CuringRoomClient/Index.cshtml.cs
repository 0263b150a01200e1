/*
 * Authorized page model for the curing-room client list. Its GET handler finishes at once and
 * loads no data.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Clients.CuringRoomClient;

[Authorize]
public class IndexModel : CuringRoomPageModel
{
    public async virtual Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

}
