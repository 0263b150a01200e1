/*
 * Registers CuringRoomDbContext on SQLite, reading the connection string named CuringRoom from
 * configuration when the options are built, so the host or a test can point it at any file.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

public class CuringRoomEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<CuringRoomDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("CuringRoom")));
    }
}
