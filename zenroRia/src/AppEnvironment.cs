using System.ComponentModel;

namespace zenroRia
{
    /// <summary>
    /// Description texts are the Greek labels shown for each environment.
    /// </summary>
    public enum AppEnvironment
    {
        [Description("Τεστ περιβάλλον")]
        Development,
        [Description("MyData API")]
        Production
    }
}
