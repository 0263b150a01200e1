/*
 * ABP module for the curing-room web layer. It declares the modules it depends on, then registers
 * pages, localization, menus, embedded files and object mapping in two phases.
 * PreConfigureServices runs before ConfigureServices, so the MVC builder and data-annotation
 * localization are set up before MVC is built.
 */
using Bangle.Abp.TagHelperPlus;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.CuringRoom.Localization;
using Zalvotia.Ics.CuringRoom.Web.Menus;
using Zalvotia.Ics.CuringRoom.Web.Options;
using Zalvotia.Ics.MessageCenter.Web;
using Zalvotia.Ics.MessageNumber.Web;
using Zalvotia.Ics.Theme.Home;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.CuringRoom.Web;

[DependsOn(
    typeof(CuringRoomHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule))]
[DependsOn(typeof(MessageNumberWebSharedModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesSharedModule))]

[DependsOn(typeof(BangleAbpTagHelperPlusModule))]
[DependsOn(typeof(ZalvotiaIcsThemeHomeModule))]
[DependsOn(typeof(MessageCenterWebModule))]
[DependsOn(typeof(AlarmCloseApplicationContractsModule))]
public class CuringRoomWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {

        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Lets Display attribute names declared in this assembly be localized through
            // CuringRoomResource.
            options.AddAssemblyResource(typeof(CuringRoomResource), typeof(CuringRoomWebModule).Assembly);
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Registers this assembly as an MVC application part, so its pages are discovered. The
            // IfNotExists check stops the part from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(CuringRoomWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            // GetServiceLazy defers resolving the options until this configure delegate runs,
            // which is when AbpNavigationOptions is first requested. WeixinMode is therefore read
            // from CuringRoomWebOptions as they stand at that moment.
            CuringRoomWebOptions curingRoomWebOptions = context.Services.GetServiceLazy<IOptions<CuringRoomWebOptions>>().Value.Value;
            // Exactly one menu contributor is added: the Weixin one when WeixinMode is true,
            // otherwise the standard one.
            if (curingRoomWebOptions.WeixinMode)
            {
                options.MenuContributors.Add(new WeixinCuringRoomMenuContributor());
            }
            else
            {
                options.MenuContributors.Add(new CuringRoomMenuContributor());
            }
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes files embedded in this assembly available through ABP's virtual file system.
            options.FileSets.AddEmbedded<CuringRoomWebModule>();
        });



        // Registers AutoMapper as the object mapper for the CuringRoomWebModule context, which
        // CuringRoomPageModel selects through ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<CuringRoomWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, AutoMapper checks these profiles' configuration, so a
            // destination member left unmapped fails when the mapper is built rather than being
            // skipped silently.
            options.AddMaps<CuringRoomWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
            // Razor pages are discovered from the content root instead of the default Pages
            // folder, so each page's route follows its folder path from that root.
            options.RootDirectory = "/";
        });
     

    }
}
