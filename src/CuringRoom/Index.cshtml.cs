/*
 * Authorized landing page model for the curing-room area. Its GET handler does nothing.
 */
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.CuringRoom.Web.Pages.CuringRoom;

[Authorize]
public class IndexModel : CuringRoomPageModel
{
    public void OnGet()
    {

    }

}
