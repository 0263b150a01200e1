// Stand-in for the host program: the ABP application, the SQLite schema and a sign-in taking any user name.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;
using Zalvotia.Ics.CuringRoom.Web;
using Zalvotia.Ics.CuringRoom.Web.Options;

// Sets up the host with CuringRoomWeb options, cookie sign-in, ABP module start-up and a created
// SQLite schema, then serves a login form that signs in any non-empty user name.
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
    "<form method=\"post\">User name <input name=\"userName\" required> <button>Sign in</button></form>", "text/html"));
app.MapPost("/Account/Login", async (HttpContext context, string returnUrl = "/CuringRoom") =>
{
    var userName = context.Request.Form["userName"].ToString();
    if (userName == "")
    {
        return Results.Redirect("/Account/Login");
    }
    await context.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, userName)], "Cookies")));
    return Results.LocalRedirect(returnUrl);
});
app.MapRazorPages();
app.MapControllers();
app.Run();

[DependsOn(typeof(CuringRoomWebModule), typeof(CuringRoomEntityFrameworkCoreModule))]
public class CuringRoomHostModule : AbpModule;
