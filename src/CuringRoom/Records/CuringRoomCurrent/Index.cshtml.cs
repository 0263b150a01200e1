/*
 * Authorized page model for current curing-room readings. GET completes at once and loads no data.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom.Records.CuringRoomCurrent;

[Authorize]
public class IndexModel : CuringRoomPageModel
{
    public async virtual Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

}
