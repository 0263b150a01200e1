/*
 * Reduced menu keeping only home and the two reading pages.
 */
namespace Zalvotia.Ics.CuringRoom.Web.Menus;

public class WeixinCuringRoomMenuContributor : CuringRoomMenuContributor
{
    protected override string[] Pages => ["Home", "Records/CuringRoomCurrent", "Records/CuringRoomRecord"];
}
