namespace zenroRia.Models.impact
{
    /// <summary>
    /// Allowance (discount) or charge line.
    /// </summary>
    public enum typeEnum
    {
        Allowance = 1,
        Charge = 2
    }

    /// <summary>
    /// myDATA recType of an invoice line.
    /// </summary>
    public enum recordTypeCodeEnum
    {
        None = 0,
        OtherTaxes = 2,
        Fees = 3,
        StampDuty = 4,
        Withheld = 5,
        Deductions = 6,
        ThirdPartyCollection = 7
    }

    /// <summary>
    /// myDATA transmissionFailure code of a delayed invoice.
    /// </summary>
    public enum TransmissionFailureEnumstring
    {
        None = 0,
        ProviderConnectionLost = 1,
        IssuerProviderConnectionLost = 2,
        ErpConnectionLost = 3
    }
}
