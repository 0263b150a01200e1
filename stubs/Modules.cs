// Stand-ins for the maker's other modules and Bangle.Abp.TagHelperPlus, not served here.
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
    public class MessageGroupEasySelectorAttribute : Attribute
    {
        public MessageGroupEasySelectorAttribute(params object[] settings)
        {
        }
    }
}
