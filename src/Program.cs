using System.Security.Claims;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddMvc();
builder.Services.AddSingleton<IPluginCatalog, EmptyPluginCatalog>();
builder.Services.AddSingleton<TenantSettings>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();

var app = builder.Build();
// Stand-in for the portal's sign-in service: the reader whose Guid the request carries in an
// X-Reader-Id header is signed in for that request alone.
app.Use((context, next) =>
{
    if (Guid.TryParse(context.Request.Headers["X-Reader-Id"], out var readerId))
        context.User = new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.NameIdentifier, readerId.ToString())], "X-Reader-Id"));
    return next(context);
});
app.MapRazorPages();
app.Run();
