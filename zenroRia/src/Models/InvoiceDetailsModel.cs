/*
 * Holds one invoice line: its quantities, net, VAT and total values, and classification codes. It
 * also holds withheld, stamp-duty, fee and other-tax amounts, each beside a percent category, plus
 * a deductions amount. Several codes appear twice, as an integer and as a string companion ending
 * in Ubl. Compare is the only behaviour: it reports whether two lines carry the same content
 * regardless of their stored Id.
 */
using System.ComponentModel.DataAnnotations;

namespace zenroRia.Models
{
    public class InvoiceDetailsModel
    {
        [Key]
        public long Id { get; set; }

        public int LineNum { get; set; }
        public int RecType { get; set; }
        public decimal Quantity { get; set; }
        public decimal Quantity15 { get; set; }
        public string? EntityName { get; set; }
        public int InvoiceDetailType { get; set; }
        public int FuelCode { get; set; }
        public decimal NetValue { get; set; }
        public decimal TotalValue { get; set; }
        /// <summary>
        /// VatCategory, VatExemptionCategory, MeasurementUnit and TaxCategory each have a nullable
        /// string twin ending in Ubl. Compare checks both halves, so two lines with equal integers
        /// but different Ubl strings are not equal.
        /// </summary>
        public int VatCategory { get; set; }
        public string? VatCategoryUbl { get; set; }
        public int VatExemptionCategory { get; set; }
        public string? VatExemptionUbl { get; set; }
        public decimal VatAmount { get; set; }
        public decimal VatPercent { get; set; }
        public int MeasurementUnit { get; set; }
        public string? MeasurementUnitUbl { get; set; }
        public string? LineComments { get; set; }
        public decimal WithHeldAmount { get; set; }
        public int WithHeldPercentCategory { get; set; }
        public decimal StampDutyAmount { get; set; }
        public int StampDutyPercentCategory { get; set; }
        public decimal FeesAmount { get; set; }
        public int FeesPercentCategory { get; set; }
        public decimal OtherTaxesAmount { get; set; }
        public int OtherTaxesPercentCategory { get; set; }
        public decimal DeductionsAmount { get; set; }
        /// <summary>
        /// The three classification strings are capped at 50 characters. CpvCode below them has no
        /// length limit.
        /// </summary>
        [MaxLength(50)]
        public string? ClfCategory { get; set; }
        [MaxLength(50)]
        public string? ClfType { get; set; }
        [MaxLength(50)]
        public string? VatClf { get; set; }
        public string? CpvCode { get; set; }
        public int TaxCategory { get; set; }
        public string? TaxCategoryUbl { get; set; }
        public decimal UnderlyingValue { get; set; }
        public decimal TaxPercent { get; set; }
        public int SelfBillingRemarkType { get; set; }
        public int NegativeSign { get; set; }

        #region Energeia
        public string? dienergiaShipTypeApplicationId { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so a line without this data holds DateTime.MinValue
        /// rather than null. Compare skips all four fields in this region, so lines that differ
        /// only here still count as equal.
        /// </summary>
        public DateTime dienergiaShipTypeApplicationDate { get; set; }
        public string? dienergiaShipTypeDoy { get; set; }
        public string? dienergiaShipTypeShipID { get; set; }
        #endregion
        public bool discountOption { get; set; }
        public string? TaricNo { get; set; }
        public string? itemCode { get; set; }
        public int otherMeasurementUnitQuantity { get; set; }
        public string? otherMeasurementUnitTitle { get; set; }
        public bool notVAT195 { get; set; }

        #region Comparisson
        /// <summary>
        /// Compares the listed members one by one with ==. For strings this is ordinal,
        /// case-sensitive value equality with null equal to null, so "abc" and "ABC" differ. For
        /// decimals it compares numeric value, so 10.0m equals 10.00m. Id and the four dienergia
        /// fields are left out, so a saved line with Id 42 matches an unsaved copy with Id 0. The
        /// argument other must not be null, or the first member access throws
        /// NullReferenceException.
        /// </summary>
        public bool Compare(InvoiceDetailsModel other)
        {
            // Returns true only if all 43 comparisons hold; && stops evaluating at the first
            // mismatch.
            if (LineNum == other.LineNum &&
           RecType == other.RecType &&
           Quantity == other.Quantity &&
           Quantity15 == other.Quantity15 &&
           EntityName == other.EntityName &&
           InvoiceDetailType == other.InvoiceDetailType &&
           FuelCode == other.FuelCode &&
           NetValue == other.NetValue &&
           TotalValue == other.TotalValue &&
           VatCategory == other.VatCategory &&
           VatCategoryUbl == other.VatCategoryUbl &&
           VatExemptionCategory == other.VatExemptionCategory &&
           VatExemptionUbl == other.VatExemptionUbl &&
           VatAmount == other.VatAmount &&
           VatPercent == other.VatPercent &&
           MeasurementUnit == other.MeasurementUnit &&
           MeasurementUnitUbl == other.MeasurementUnitUbl &&
           LineComments == other.LineComments &&
           WithHeldAmount == other.WithHeldAmount &&
           WithHeldPercentCategory == other.WithHeldPercentCategory &&
           StampDutyAmount == other.StampDutyAmount &&
           StampDutyPercentCategory == other.StampDutyPercentCategory &&
           FeesAmount == other.FeesAmount &&
           FeesPercentCategory == other.FeesPercentCategory &&
           OtherTaxesAmount == other.OtherTaxesAmount &&
           OtherTaxesPercentCategory == other.OtherTaxesPercentCategory &&
           DeductionsAmount == other.DeductionsAmount &&
           ClfCategory == other.ClfCategory &&
           ClfType == other.ClfType &&
           VatClf == other.VatClf &&
           CpvCode == other.CpvCode &&
           TaxCategory == other.TaxCategory &&
           TaxCategoryUbl == other.TaxCategoryUbl &&
           UnderlyingValue == other.UnderlyingValue &&
           TaxPercent == other.TaxPercent &&
           SelfBillingRemarkType == other.SelfBillingRemarkType &&
           NegativeSign == other.NegativeSign &&
           discountOption == other.discountOption &&
           TaricNo == other.TaricNo &&
           itemCode == other.itemCode &&
           otherMeasurementUnitQuantity == other.otherMeasurementUnitQuantity &&
           otherMeasurementUnitTitle == other.otherMeasurementUnitTitle &&
           notVAT195 == other.notVAT195)
                return true;
            else
                return false;
        }
        #endregion
    }
}
