// Stand-in for the update server: serves the update.xml it ships and a file as the installer (the
// file STANDIN_INSTALLER names, or a few bytes). A test sets the version it offers through
// POST standin/version with the version as the body.
using System.Xml.Linq;

namespace StandIns
{
    public class Updates : IStandIn
    {
        public void Map(WebApplication app)
        {
            XDocument info = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "update.xml"));
            var server = app.MapGroup("/").RequireHost("peltatec.example");

            server.MapGet("downloads/upds/MyDataConnector/update.xml", () =>
            {
                lock (info) return Results.Text(info.ToString(), "application/xml");
            });
            server.MapGet("downloads/upds/MyDataConnector/{installer}", (string installer) =>
            {
                if (installer != "installer.exe" && installer != "installer_32bit.exe") return Results.NotFound();
                string file = Environment.GetEnvironmentVariable("STANDIN_INSTALLER");
                byte[] content = File.Exists(file) ? File.ReadAllBytes(file) : "MZ installer stand-in"u8.ToArray();
                return Results.File(content, "application/octet-stream", installer);
            });

            // test-only: the version offered from now on
            server.MapPost("standin/version", async (HttpRequest request) =>
            {
                string version = (await new StreamReader(request.Body).ReadToEndAsync()).Trim();
                lock (info) info.Root.Element("version").Value = version;
                return Results.Ok();
            });
        }
    }
}
