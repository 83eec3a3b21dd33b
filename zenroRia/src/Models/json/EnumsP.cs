using System.ComponentModel;

namespace zenroRia.Models.json
{
    /// <summary>
    /// myDATA payment method codes; none (0) is no method.
    /// </summary>
    public enum PaymentMethodTypeP
    {
        none = 0,
        [Description("Επαγγ. Λογαριασμός Πληρωμών Ημεδαπής")]
        DomesticPaymentAccount = 1,
        [Description("Επαγγ. Λογαριασμός Πληρωμών Αλλοδαπής")]
        ForeignPaymentAccount = 2,
        [Description("Μετρητά")]
        Cash = 3,
        [Description("Επιταγή")]
        Cheque = 4,
        [Description("Επί Πιστώσει")]
        OnCredit = 5,
        [Description("Web Banking")]
        WebBanking = 6,
        [Description("POS / e-POS")]
        Pos = 7,
        [Description("Άμεσες Πληρωμές IRIS")]
        Iris = 8
    }

    /// <summary>
    /// myDATA units of measurement.
    /// </summary>
    public enum UnitOfMeasurementP
    {
        [Description("Τεμάχια")]
        Pieces = 1,
        [Description("Κιλά")]
        Kilograms = 2,
        [Description("Λίτρα")]
        Litres = 3,
        [Description("Μέτρα")]
        Metres = 4,
        [Description("Τετραγωνικά Μέτρα")]
        SquareMetres = 5,
        [Description("Κυβικά Μέτρα")]
        CubicMetres = 6,
        [Description("Τεμάχια Λοιπές Περιπτώσεις")]
        PiecesOther = 7
    }
}
