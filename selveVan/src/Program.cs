/*
 * Builds a generic host that can run as a Windows service and keeps the scheduled backup worker
 * running until shutdown.
 */
using selveVan;

internal class Program
{
    private static void Main(string[] args)
    {
        var host = Host.CreateDefaultBuilder(args)
            .UseWindowsService(options =>
            {
                options.ServiceName = "selveVan";
            })
            .ConfigureServices(services =>
            {
                services.AddHostedService<Worker>();
            })
            .Build();

        host.Run();
    }
}
