// Stand-in servers for the outside services zenroRia calls (myDATA, the provider, the card
// terminal clouds, the tax registry, the update server). Every service is a class that
// implements IStandIn and answers at the host names the code uses; setup-hosts.sh maps those
// names to this machine and makes the certificate this program serves them with.
using System.Security.Cryptography.X509Certificates;
using StandIns;

var builder = WebApplication.CreateBuilder(args);
string certs = Environment.GetEnvironmentVariable("STANDIN_CERTS") ?? Path.Combine(AppContext.BaseDirectory, "certs");
var ip = System.Net.IPAddress.Parse(Environment.GetEnvironmentVariable("STANDIN_IP") ?? "127.0.0.1");
var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(certs, "hosts.crt"), Path.Combine(certs, "hosts.key"));
builder.WebHost.ConfigureKestrel(kestrel =>
{
    foreach (int port in new[] { 443, 11007 })
        kestrel.Listen(ip, port, o => o.UseHttps(certificate));
    kestrel.Listen(ip, 80);
});
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
foreach (var type in typeof(IStandIn).Assembly.GetTypes().Where(t => typeof(IStandIn).IsAssignableFrom(t) && !t.IsInterface))
    ((IStandIn)Activator.CreateInstance(type)).Map(app);
app.Run();

namespace StandIns
{
    /// <summary>
    /// One outside service: maps its endpoints, each limited to the service's host names.
    /// </summary>
    public interface IStandIn
    {
        void Map(WebApplication app);
    }
}
