/*
 * Base class for the area's page models. It sets CuringRoomResource as the localization resource
 * and selects the web module as the object mapper context, which the module configures with
 * AutoMapper.
 */
using Zalvotia.Ics.CuringRoom.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.CuringRoom.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class CuringRoomPageModel : AbpPageModel
{
    protected CuringRoomPageModel()
    {
        LocalizationResourceType = typeof(CuringRoomResource);
        ObjectMapperContext = typeof(CuringRoomWebModule);
    }
}
