// Stand-ins for the ABP packages not served here: the members this module calls, on ASP.NET Core and AutoMapper.
using System.Reflection;
using System.Text.Json;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AutoMapper;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        protected Type LocalizationResourceType { get; set; }
        protected Type ObjectMapperContext { get; set; }
        /// <summary>
        /// With no ObjectMapperContext set, MakeGenericType gets null and throws in this stub,
        /// whereas ABP's AbpPageModel then falls back to the default IObjectMapper.
        /// </summary>
        protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices.GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));
        protected NoContentResult NoContent() => new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class SelectItemsAttribute : Attribute
    {
        /// <summary>
        /// The property name is ignored in this stub; ABP keeps it so its form tag helpers can fill
        /// the select from that property.
        /// </summary>
        public SelectItemsAttribute(string itemsListPropertyName)
        {
        }
    }

    public class TextAreaAttribute : Attribute
    {
        public int Rows { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();
        public void AddAssemblyResource(Type resourceType, Assembly assembly) => AssemblyResources[assembly] = resourceType;
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
            var mvcBuilder = context.Services.AddMvc().AddDataAnnotationsLocalization(options =>
                options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
            context.Services.ExecutePreConfiguredActions(mvcBuilder);
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (!mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly))
            {
                mvcBuilder.AddApplicationPart(assembly);
            }
        }
    }
}

namespace Volo.Abp.AutoMapper
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
    }

    public interface IObjectMapper<TContext> : IObjectMapper;

    public class AutoMapperObjectMapper<TContext>(IMapper mapper) : IObjectMapper<TContext>
    {
        public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);
    }

    public class AbpAutoMapperOptions
    {
        public List<Assembly> Assemblies { get; } = new();
        public bool Validate { get; private set; }

        public void AddMaps<TModule>(bool validate = false)
        {
            Assemblies.Add(typeof(TModule).Assembly);
            // One validating call makes this stub assert the whole configuration, all assemblies
            // included; ABP validates only the profiles of assemblies added with validate set.
            Validate |= validate;
        }
    }

    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton(serviceProvider =>
            {
                var options = serviceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
                var configuration = new MapperConfiguration(expression => expression.AddMaps(options.Assemblies));
                if (options.Validate)
                {
                    configuration.AssertConfigurationIsValid();
                }
                return configuration.CreateMapper();
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context) =>
            context.ServiceProvider.GetRequiredService<IMapper>();
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
            services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public EmbeddedFileSets FileSets { get; } = new();
    }

    public class EmbeddedFileSets : List<Assembly>
    {
        public void AddEmbedded<T>() => Add(typeof(T).Assembly);
    }
}

namespace Volo.Abp.Localization
{
    public class JsonStringLocalizerFactory(IOptions<AbpVirtualFileSystemOptions> options) : IStringLocalizerFactory, IStringLocalizer
    {
        /// <summary>
        /// All embedded JSON files are merged into one table served for every resource type and
        /// culture, so Create ignores its arguments and a key found in two files throws on first
        /// use; ABP keeps texts per resource and culture, with fallbacks.
        /// </summary>
        private readonly Lazy<Dictionary<string, string>> _texts = new(() => options.Value.FileSets
            .SelectMany(assembly => assembly.GetManifestResourceNames().Where(name => name.EndsWith(".json"))
                .SelectMany(name => JsonDocument.Parse(assembly.GetManifestResourceStream(name)).RootElement.GetProperty("texts").EnumerateObject()))
            .ToDictionary(text => text.Name, text => text.Value.GetString()));

        public IStringLocalizer Create(Type resourceSource) => this;
        public IStringLocalizer Create(string baseName, string location) => this;

        public LocalizedString this[string name] =>
            _texts.Value.TryGetValue(name, out var value) ? new(name, value) : new(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments] => new(name, string.Format(this[name].Value, arguments));

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => _texts.Value.Keys.Select(name => this[name]);
    }
}

namespace Volo.Abp.UI.Navigation
{
    public class AbpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = new();
    }

    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
    {
        public ApplicationMenu Menu { get; } = menu;
        public IStringLocalizer GetLocalizer<TResource>() => serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();
    }

    public class ApplicationMenu(string name)
    {
        public string Name { get; } = name;
        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenu AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }

    public class ApplicationMenuItem(string name, string displayName, string url) : ApplicationMenu(name)
    {
        public string DisplayName { get; } = displayName;
        public string Url { get; } = url;
    }
}
