// Stand-in for the host program that loads this module: the ABP application, the SQLite schema and a cookie
// sign-in at /Account/Login that takes any non-empty user name.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;
using Zalvotia.Ics.CuringRoom.Web;
using Zalvotia.Ics.CuringRoom.Web.Options;

var builder = WebApplication.CreateBuilder(args);
builder.Services.Configure<CuringRoomWebOptions>(builder.Configuration.GetSection("CuringRoomWeb"));
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(options => options.LoginPath = "/Account/Login");
var abpApplication = builder.Services.AddApplication<CuringRoomHostModule>();
var app = builder.Build();
abpApplication.Initialize(app.Services);
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<CuringRoomDbContext>().Database.EnsureCreated();
}

app.UseAuthentication();
app.UseAuthorization();
app.MapGet("/Account/Login", () => Results.Content(
    "<form method=\"post\"><label>User name <input name=\"userName\"></label> <button>Sign in</button></form>", "text/html"));
app.MapPost("/Account/Login", async (HttpContext context, string returnUrl = "/CuringRoom") =>
{
    var userName = context.Request.Form["userName"].ToString();
    if (userName == "")
    {
        return Results.Redirect(context.Request.Path + context.Request.QueryString);
    }
    await context.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, userName)], CookieAuthenticationDefaults.AuthenticationScheme)));
    return Results.LocalRedirect(returnUrl);
});
app.MapRazorPages();
app.MapControllers();
app.Run();

[DependsOn(typeof(CuringRoomWebModule), typeof(CuringRoomEntityFrameworkCoreModule))]
public class CuringRoomHostModule : AbpModule;
