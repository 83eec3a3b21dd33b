using System;
using System.ComponentModel;

namespace zenroRia
{
    /// <summary>
    /// Descriptions give the Greek display label of each transaction property.
    /// </summary>
    public enum transactionProperty
    {
        [Description("Κανονική")]
        Normal,
        [Description("TaxFree")]
        TaxFree,
        [Description("Προφορτωμένη")]
        Preload,
        /// <summary>
        /// Void is the cancelled transaction property.
        /// </summary>
        [Description("Ακώρωση Συναλλαγής")]
        Void,
    }
}
