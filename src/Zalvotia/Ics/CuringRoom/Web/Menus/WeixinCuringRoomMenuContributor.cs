namespace Zalvotia.Ics.CuringRoom.Web.Menus;

/// <summary>The menu of the messaging app's in-app browser: the viewing pages only.</summary>
public class WeixinCuringRoomMenuContributor : CuringRoomMenuContributor
{
    protected override string[] Pages => ["Home", "Records/CuringRoomCurrent", "Records/CuringRoomRecord"];
}
