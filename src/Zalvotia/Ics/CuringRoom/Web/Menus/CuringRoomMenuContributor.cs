/*
 * Builds the CuringRoom menu: one parent entry at /CuringRoom and a child for each page path,
 * named, labelled and linked from that path; a subclass changes the entries by overriding Pages.
 */
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.CuringRoom.Localization;

namespace Zalvotia.Ics.CuringRoom.Web.Menus;

public class CuringRoomMenuContributor : IMenuContributor
{
    protected virtual string[] Pages =>
        ["Home", "Clients/CuringRoomClient", "Clients/CuringRoomClientSimulate", "Records/CuringRoomCurrent", "Records/CuringRoomRecord"];

    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<CuringRoomResource>();
        var curingRoom = new ApplicationMenuItem("CuringRoom", l["Menu:CuringRoom"], "/CuringRoom");
        foreach (var page in Pages)
        {
            // For Records/CuringRoomCurrent this gives name CuringRoom.Records/CuringRoomCurrent,
            // label key Menu:Records/CuringRoomCurrent and link
            // /CuringRoom/Records/CuringRoomCurrent.
            curingRoom.AddItem(new ApplicationMenuItem("CuringRoom." + page, l["Menu:" + page], "/CuringRoom/" + page));
        }
        context.Menu.AddItem(curingRoom);
        return Task.CompletedTask;
    }
}
