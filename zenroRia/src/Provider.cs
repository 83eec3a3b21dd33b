using System.ComponentModel;

namespace zenroRia
{
    /// <summary>
    /// The description of each member is its display label.
    /// </summary>
    public enum Provider
    {
        [Description("Ανενεργό")]
        None,
        [Description("Parochos.gr")]
        Parochos
    }
    /// <summary>
    /// Numbering starts at 1, so Cardlink is 2, ePay 3, Nexi 4 and Viva 5; zero is no member.
    /// </summary>
    public enum nspCodeParochos
    {
        Mellon=1,
        Cardlink,
        ePay,
        Nexi,
        Viva,
    }
}
