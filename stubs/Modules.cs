// Stand-ins for the maker's other modules and for Bangle.Abp.TagHelperPlus, which are not served here:
// empty modules, the group selector attribute the client form names, and the theme (Themes/Home/Layout.cshtml).
using System;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MessageNumber.Web
{
    public class MessageNumberWebSharedModule : AbpModule;
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages
{
    public class ZalvotiaAbpAspNetCoreMvcUiPackagesSharedModule : AbpModule;
}

namespace Bangle.Abp.TagHelperPlus
{
    public class BangleAbpTagHelperPlusModule : AbpModule;
}

namespace Zalvotia.Ics.Theme.Home
{
    public class ZalvotiaIcsThemeHomeModule : AbpModule;
}

namespace Zalvotia.Ics.MessageCenter.Web
{
    public class MessageCenterWebModule : AbpModule;
}

namespace Zalvotia.Ics.AlarmClose
{
    public class AlarmCloseApplicationContractsModule : AbpModule;
}

namespace Zalvotia.Ics.MessageCenter.Web.EasySelectors
{
    /// <summary>Marks a message group id field; the form shows it as a plain input.</summary>
    public class MessageGroupEasySelectorAttribute : Attribute
    {
        public MessageGroupEasySelectorAttribute(
            string searchUrl, string getUrl, string keyName, string textName, string valueName, string itemsName,
            string localizationResourceName, string filterName, int pageSize, bool allowClear, bool multiple)
        {
        }
    }
}
