/*
 * Fills a Windows Forms invoice screen from the form's `_invoice` model and lets the user open its
 * QR link or save a PDF from a URL. `UpdateView` makes one pass over the model. It sets labels,
 * text boxes and check boxes, turns numeric codes into fixed display strings, and rebuilds the
 * detail, tax, payment and correlated-entity grids. It also fills one summary row of totals.
 * `_invoice` is the only shared state: `UpdateView` reads it and also overwrites its
 * `PaymentMethod` from the first payment entry. The link handler and the static download helper
 * are independent of `UpdateView` and can be called at any time.
 */
using QRCoder;
using static System.Net.Mime.MediaTypeNames;
using System.Diagnostics;
using System.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zenroRia.Models;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;
using zenroRia.Services;
using zenroRia.Models.json;

namespace zenroRia.Views
{
    public partial class InvoiceViewNew : Form
    {

        /// <summary>
        /// Repaints every part of the form from `_invoice`, showing a wait cursor until the last
        /// grid is filled. Several check boxes and the PDF button are only ever switched on here,
        /// never off, so on a repeat call they keep whatever state they already had when the
        /// invoice does not set them.
        /// </summary>
        private void UpdateView()
        {
            this.Cursor = Cursors.WaitCursor;
            
            // The QR picture box, link text and tooltip are touched only when a QR URL exists;
            // otherwise they keep their designer or earlier values.
            if (_invoice.QrUrl != null)
            {
                pictureBoxQrCore.Visible = true;
                // Error correction level M lets the code still scan with part of it damaged, at
                // the cost of a denser pattern than level L.
                var qrCodeData = new QRCodeGenerator().CreateQrCode(_invoice.QrUrl, QRCodeGenerator.ECCLevel.M);
                using (QRCode qrCode = new QRCode(qrCodeData))
                {
                    // GetGraphic(2) draws each QR module as a 2x2 pixel square, so the bitmap
                    // grows with the URL length. The bitmap outlives the disposed QRCode because
                    // the picture box keeps it as its background.
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    pictureBoxQrCore.BackgroundImage = qrCodeImage;
                }
                qrLinkLabel.Text = _invoice.QrUrl;
                // A new ToolTip is created on each call that has a QR URL, so that the full URL
                // shows on hover even when the label truncates it.
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(qrLinkLabel, _invoice.QrUrl);
            }
            idValueLabel.Text = _invoice.Id.ToString();
            kinEDataValueLabel.Text = _invoice.Kinisi.ToString();
            dateValueLabel.Text = _invoice.Date.ToString("dd/MM/yyyy");

            seiraValueLabel.Text = _invoice.InvoiceSeries;
            arithmosValueLabel.Text = _invoice.InvoiceNumber;
            myDataTypeValueLabel.Text = GetInvoiceTypeDescription(_invoice.InvoiceType);
            markValueLabel.Text = _invoice.Mark.ToString();
            markClassificationValueLabel.Text = _invoice.ClassificationMark.ToString();

            cancelledByMarkValueLabel.Text = _invoice.CancelledByMark.ToString();
            CorrelatedLabel.Text = _invoice.CorrelatedMark.ToString();

            // The null-conditional call leaves the text box empty when the invoice has no Uid
            // instead of throwing.
            UidtextBox.Text = _invoice.Uid?.ToString();

            statusValueLabel.Text = _invoice.Status.DescriptionAttr();

            expenseValueLabel.Text = _invoice.Expence ? "Έξοδο" : "Έσοδο";
            selfPricingCheckBox.Checked = _invoice.SelfPricing;
            vatPaymentSuspensioncheckBox.Checked = _invoice.vatPaymentSuspension;
            clearanceCheckBox.Checked = _invoice.Clearance;
            typosApoklisisTextBox.Text = _invoice.InvoiceVariationType.ToString();
            fuelInvoicecheckBox.Checked = _invoice.FuelInvoice;
            deliveryNoteCheckBox.Checked = _invoice.isDeliveryNote;
            isProviderCheckBox.Checked = _invoice.isProvider;

            // A PDF URL that passes IsValidUrl both ticks the upload box and enables the download
            // button; an invalid or missing URL leaves both untouched.
            if (IsValidUrl(_invoice.PdfFileUrl))
            {
                pdfUploadCheckBox.Checked = true;
                downloadPdfButton.Enabled = true;
            }

            if (_invoice.transmissionFailure != 0)
            {
                checkBoxTransmissionFailure.Checked = true;
            }
            // TransactionMode 1 ticks the reject box and 2 ticks the deviation box; any other
            // value, including 0, ticks neither.
            if(_invoice.TransactionMode == 1) {
                rejectCheckBox.Checked = true;
            }
            else if (_invoice.TransactionMode == 2)
            {
                deviationCheckBox.Checked = true;
            }

            // When payment entries exist, the first one's type replaces the invoice's single
            // PaymentMethod. The label and amount blocks below therefore follow the first entry
            // rather than any stored value.
            if (_invoice.PaymentMethods.Count > 0)
            {
                _invoice.PaymentMethod = (int)_invoice.PaymentMethods[0].type;
            }

            // Codes 1 to 8 map to fixed labels with the code as prefix. Any other non-zero code
            // writes an empty string, and 0 leaves the field as it was.
            if (_invoice.PaymentMethod != 0)
            {
                string paymentMethodTextString = string.Empty;
                if (_invoice.PaymentMethod == 1)
                {
                    paymentMethodTextString = "1-Επαγγ.Λογαρ.Πληρωμών Ημεδαπής";
                }
                else if (_invoice.PaymentMethod == 2)
                {
                    paymentMethodTextString = "2-Επαγγ.Λογαρ.Πληρωμών Αλλοδαπής";
                }
                else if (_invoice.PaymentMethod == 3)
                {
                    paymentMethodTextString = "3-Μετρητά";
                }
                else if (_invoice.PaymentMethod == 4)
                {
                    paymentMethodTextString = "4-Επιταγή";

                }
                else if (_invoice.PaymentMethod == 5)
                {
                    paymentMethodTextString = "5-Επί Πιστώσει";

                }
                else if (_invoice.PaymentMethod == 6)
                {
                    paymentMethodTextString = "6-Web Banking";

                }else if (_invoice.PaymentMethod == 7)
                {
                    paymentMethodTextString = "7-POS/e-POS";
                }else if (_invoice.PaymentMethod == 8)
                {
                    paymentMethodTextString = "8-Άμεσες Πληρωμές IRIS";
                }

                paymentMethodText.Text = paymentMethodTextString;
            }

            // Same pattern as the payment method: categories 1 to 12 get fixed labels, an unknown
            // non-zero category blanks the box, and 0 skips it.
            if (_invoice.SpecialInvoiceCategory != 0)
            {
                string invoiceCategoryTextString = string.Empty;
                if (_invoice.SpecialInvoiceCategory == 1)
                {
                    invoiceCategoryTextString = "Επιδοτήσεις – Επιχορηγήσεις";
                }
                else if (_invoice.SpecialInvoiceCategory == 2)
                {
                    invoiceCategoryTextString = "Έσοδα Λιανικής Ξενοδοχείων";
                }
                else if (_invoice.SpecialInvoiceCategory == 3)
                {
                    invoiceCategoryTextString = "Λογιστική Εγγραφή";

                }
                else if (_invoice.SpecialInvoiceCategory == 4)
                {
                    invoiceCategoryTextString = "Tax Free";

                }
                else if (_invoice.SpecialInvoiceCategory == 5)
                {
                    invoiceCategoryTextString = "Σύνθετες συναλλαγές ημεδαπής–αλλοδαπής";

                }
                else if (_invoice.SpecialInvoiceCategory == 6)
                {
                    invoiceCategoryTextString = "Δικαιούχοι του άρθρου 3 της υπό στοιχεία 139818 ΕΞ2022/28.09.2022 (Β’5083) κοινής υπουργικής απόφασης";

                }
                else if (_invoice.SpecialInvoiceCategory == 7)
                {
                    invoiceCategoryTextString = "Αγορά αγροτικών αγαθών υπηρεσιών Άρθρο 41 του Κώδικα ΦΠΑ";

                }
                else if (_invoice.SpecialInvoiceCategory == 8)
                {
                    invoiceCategoryTextString = "Έσοδα Λιανικών ΦΗΜ ΑΑΔΕ_1";

                }
                else if (_invoice.SpecialInvoiceCategory == 9)
                {
                    invoiceCategoryTextString = "Έσοδα Λιανικών ΦΗΜ ΑΑΔΕ_2";

                }
                else if (_invoice.SpecialInvoiceCategory == 10)
                {
                    invoiceCategoryTextString = "Έσοδα Λιανικών ΦΗΜ Επιχείρησης Απόκλιση";

                }
                else if (_invoice.SpecialInvoiceCategory == 11)
                {
                    invoiceCategoryTextString = "Επίδομα Θέρμανσης";

                }else if (_invoice.SpecialInvoiceCategory == 12)
                {
                    invoiceCategoryTextString = "Συναλλαγές εστίασης";

                }
                specialInvoiceCategoryTextBox.Text = invoiceCategoryTextString;
            }

            // The payment amount is shown only when a payment method is known. For clearance
            // invoices it is the net-plus-VAT of remark type 1 lines minus that of remark type 2
            // lines, floored at zero. Otherwise it is the gross total.
            if (_invoice.PaymentMethod != 0)
            {
                if (_invoice.Clearance)
                {
                    decimal totalSelfBillingValue = 0.00M;
                    decimal totalPaymentdVAlue = 0.00M;
                    decimal totalPaymentNetDValue = 0.00M;
                    foreach (InvoiceDetailsModel detail in _invoice.Details)
                    {

                        if (detail.SelfBillingRemarkType == 1)
                        {
                            // Example: lines with remark type 1 of 100 net + 24 VAT and 50 + 12
                            // give 186. A type 2 line of 30 + 7.20 subtracts 37.20, leaving
                            // 148.80. Lines with any other remark type are ignored.
                            totalSelfBillingValue = totalSelfBillingValue + detail.NetValue + detail.VatAmount;
                        }
                        if (detail.SelfBillingRemarkType == 2)
                        {
                            totalPaymentdVAlue = totalPaymentdVAlue + detail.NetValue + detail.VatAmount;
                        }
                    }
                    totalPaymentNetDValue = totalSelfBillingValue - totalPaymentdVAlue;
                    // A negative result, where type 2 lines outweigh type 1 lines, is shown as
                    // zero rather than as a negative payment.
                    if (totalPaymentNetDValue < 0) totalPaymentNetDValue = 0.00M;
                    paymentAmountText.Text = totalPaymentNetDValue.ToString();
                }
                else
                {
                    // A zero TotalGrossValue falls back to InvoiceSum, so an invoice whose gross
                    // total was never filled still shows an amount.
                    var totalPayment = _invoice.TotalGrossValue == 0? _invoice.InvoiceSum:_invoice.TotalGrossValue;
                    paymentAmountText.Text = totalPayment.ToString("0.00");
                }
            }
            
            // For these invoice types, and for any foreign invoice, the two party panels are
            // swapped. The issuer panel shows the counterpart and the counterpart panel shows the
            // issuer. Every other invoice keeps the issuer in the issuer panel.
            if (_invoice.InvoiceType == "13.1" ||
               _invoice.InvoiceType == "13.1" ||
               _invoice.InvoiceType == "13.2" ||
               _invoice.InvoiceType == "13.3" ||
               _invoice.InvoiceType == "13.4" ||
               _invoice.InvoiceType == "13.30" ||
               _invoice.InvoiceType == "13.31" ||
               _invoice.InvoiceType == "14.1" ||
               _invoice.InvoiceType == "14.2" ||
               _invoice.InvoiceType == "14.3" ||
               _invoice.InvoiceType == "14.4" ||
               _invoice.InvoiceType == "14.5" ||
               _invoice.InvoiceType == "14.30" ||
               _invoice.InvoiceType == "14.31" ||
               _invoice.InvoiceType == "15.1" ||
               _invoice.InvoiceType == "16.1" ||
               _invoice.Foreign)
            {
                //apostoleas/παραλαβών/εκδότης
                afmIssuerValueLabel.Text = _invoice.CounterPart.VatNumber;
                branchIssuerValueLabel.Text = _invoice.CounterPart.Branch.ToString();
                coutryIssuerValueLabel.Text = _invoice.CounterPart.Country;
                nameIssuerValueLabel.Text = _invoice.CounterPart.Name;
                // Address text is built as "Street Number, City - PostalCode", e.g. "Main 5,
                // Athens - 10431"; null parts leave gaps but do not throw.
                adressIssuerValueLabel.Text = String.Format("{0} {1}, {2} - {3}", _invoice.CounterPart.Street, _invoice.CounterPart.Number, _invoice.CounterPart.City, _invoice.CounterPart.PostalCode);

                //εκληπτης/αποστολεάς/ εταιρεία
                afmCounterValueLabel.Text = _invoice.Issuer.VatNumber;
                branchCounterValueLabel.Text = _invoice.Issuer.Branch.ToString();
                countryCounterValueLabel.Text = _invoice.Issuer.Country;
                nameCounterValueLabel.Text = _invoice.Issuer.Name;
                adressCounterValueLabel.Text = String.Format("{0} {1}, {2} - {3}", _invoice.Issuer.Street, _invoice.Issuer.Number, _invoice.Issuer.City, _invoice.Issuer.PostalCode);
            }
            else
            {
                    //εταιρεία/εκληπτης/αποστολεάς
                    afmIssuerValueLabel.Text = _invoice.Issuer.VatNumber;
                    branchIssuerValueLabel.Text = _invoice.Issuer.Branch.ToString();
                    coutryIssuerValueLabel.Text = _invoice.Issuer.Country;
                    nameIssuerValueLabel.Text = _invoice.Issuer.Name;
                    adressIssuerValueLabel.Text = String.Format("{0} {1}, {2} - {3}", _invoice.Issuer.Street, _invoice.Issuer.Number, _invoice.Issuer.City, _invoice.Issuer.PostalCode);

                    //αποστολεάς/ παραλαβών/εκδότης
                    if(_invoice.CounterPart != null)
                    {
                        afmCounterValueLabel.Text = _invoice.CounterPart.VatNumber;
                        branchCounterValueLabel.Text = _invoice.CounterPart.Branch.ToString();
                        countryCounterValueLabel.Text = _invoice.CounterPart.Country;
                        nameCounterValueLabel.Text = _invoice.CounterPart.Name;
                        adressCounterValueLabel.Text = String.Format("{0} {1}, {2} - {3}", _invoice.CounterPart.Street, _invoice.CounterPart.Number, _invoice.CounterPart.City, _invoice.CounterPart.PostalCode); 
                    }
            }
            // Delivery-note fields are filled only when the invoice carries a delivery-note
            // header. The loading and delivery addresses are each optional inside it, hence the
            // null-conditional reads.
            if (_invoice.otherDeliveryNoteHeader != null)
            {
                LoadingStreetTextBox.Text = _invoice.otherDeliveryNoteHeader.loadingAddress?.Street;
                loadingNumberTextBox.Text = _invoice.otherDeliveryNoteHeader.loadingAddress?.Number;
                loadingPostalTextBox.Text = _invoice.otherDeliveryNoteHeader.loadingAddress?.PostalCode;
                loadingCityTextBox.Text = _invoice.otherDeliveryNoteHeader.loadingAddress?.City == null ? string.Empty : _invoice.otherDeliveryNoteHeader.loadingAddress?.City;

                deliveryStreetTextBox.Text = _invoice.otherDeliveryNoteHeader.deliveryAddress?.Street == null ? string.Empty : _invoice.otherDeliveryNoteHeader.deliveryAddress?.Street;
                deliveryNumberTextBox.Text = _invoice.otherDeliveryNoteHeader.deliveryAddress?.Number == null ? string.Empty : _invoice.otherDeliveryNoteHeader.deliveryAddress?.Number;
                deliveryPostalTextBox.Text = _invoice.otherDeliveryNoteHeader.deliveryAddress?.PostalCode == null ? string.Empty : _invoice.otherDeliveryNoteHeader.deliveryAddress?.PostalCode;
                deliveryCityTextBox.Text = _invoice.otherDeliveryNoteHeader.deliveryAddress?.City == null ? string.Empty : _invoice.otherDeliveryNoteHeader.deliveryAddress?.City;

                vehicleNumberΤextBox.Text = _invoice?.vehicleNumber;               
                // Only the date part of DispatchDate is shown, in day/month/year form.
                dispatchDateΤextBox.Text = _invoice?.DispatchDate.Date.ToString("dd/MM/yyyy");
                startShippingBranchΤextBox.Text = _invoice?.otherDeliveryNoteHeader?.startShippingBranch.ToString();
                completeShippingBranchΤextBox.Text = _invoice?.otherDeliveryNoteHeader?.completeShippingBranch.ToString();

                movePurposeΤextBox.Text = GetInvoiceMovePurpose(_invoice.MovePurpose);
                thirdPartyCollectionCheckBox.Checked = _invoice.thirdPartyCollection;
            }

            if (_invoice.PublishDetails != null)
            {
                contactingAuthIDtextBox.Text = _invoice.PublishDetails?.ContractingAuthorityID;
                contactIdentifiertextBox.Text = _invoice.PublishDetails?.ContractIdentifier;
                BugdetIdentifiertextBox.Text = _invoice.PublishDetails?.Budgetidentifier;
                CPVtextBox.Text = _invoice.CpvCode;

                // A DueDate equal to the default DateTime (year 1) means no due date was set, so
                // the box is blanked instead of showing 01/01/0001.
                if(_invoice.DueDate != new DateTime())
                {
                    kataliktikiImerominiatextBox.Text = _invoice.DueDate.ToString("dd/MM/yyyy");
                }
                else
                {
                    kataliktikiImerominiatextBox.Text = "";
                }

                

                //budgettypetextBox
                string budgetTypeStr = string.Empty;
                // Budget types 1 to 3 get labels. A null, zero or unknown type leaves
                // budgetTypeStr empty, and that empty value is still written to the box.
                if (_invoice.PublishDetails?.BudgetType != 0 && _invoice.PublishDetails?.BudgetType != null)
                {
                    switch (_invoice.PublishDetails?.BudgetType)
                    {
                        case 1:
                            budgetTypeStr = "Τακτικό";
                            break;
                        case 2:
                            budgetTypeStr = "ΠΔΕ";
                            break;
                        case 3:
                            budgetTypeStr = "Άλλο";
                            break;
                        default:
                            budgetTypeStr = string.Empty;
                            break;
                    }
                }
                budgettypetextBox.Text = budgetTypeStr;
                paymentTermsRichTextBox.Text = _invoice.PaymentTerms;

                
            }

            // Only failure codes 1 to 3 have labels; any other non-zero code clears the text box.
            if (_invoice.transmissionFailure != 0)
            {
                string transmissionFailureString=string.Empty;
                switch (_invoice.transmissionFailure)
                {
                    case 1:
                        transmissionFailureString = "1.Πάροχο";
                        break;
                    case 2:
                        transmissionFailureString = "2.MyData μέσω Παρόχου";
                        break;
                    case 3:
                        transmissionFailureString = "3.MyData";
                        break;
                    default:
                        transmissionFailureString = string.Empty;
                        break;
                }
                transmissionFailureTextBox.Text = transmissionFailureString;

            }

            // Rows are cleared before the rebuild so a repeat call does not append duplicates.
            detailDataGridView.Rows.Clear();
            detailDataGridView.Refresh();
            var lineCounter = 1;
            // Lines are listed in LineNum order. OrderBy is stable, so lines with LineNum 0 sort
            // first and keep their original relative order.
            foreach (InvoiceDetailsModel detail in _invoice.Details.OrderBy(x => x.LineNum))
            {
                string lineNumber;
                // A stored LineNum is shown as is. A zero LineNum takes the running counter, which
                // counts only rows actually added. Example: LineNums 0, 0, 3 display as 1, 2, 3.
                if(detail.LineNum != 0)
                {
                    lineNumber = detail.LineNum.ToString();
                }
                else
                {
                    lineNumber = lineCounter.ToString();
                }


                string measurementUnit = string.Empty;
                // A zero unit leaves the column empty; otherwise the code is cast to
                // UnitOfMeasurementP and shown by its description attribute.
                if (detail.MeasurementUnit != 0)
                {
                    

                    measurementUnit = ((UnitOfMeasurementP)detail.MeasurementUnit).DescriptionAttr();

                    

                }

                
                decimal vatAmount = detail.VatAmount;
                string vatAmountString = vatAmount.ToString("0.00");

                // Lines with VAT category 10 are left out of the grid and do not advance the line
                // counter.
                if(detail.VatCategory != 10)
                {
                    
                    // The values are passed positionally, so their order must match the grid's
                    // column order. The classification column joins category, type and VAT
                    // classification as "a / b / c".
                    detailDataGridView.Rows.Add(
                    lineNumber,
                    detail.Quantity,
                    measurementUnit,
                    detail.EntityName,
                    detail.NetValue.ToString("0.00"),
                    detail.VatCategory,
                    vatAmountString,
                    detail.VatPercent.ToString(),
                    detail.VatExemptionCategory,

                    detail.StampDutyAmount.ToString("0.00"),
                    detail.FeesAmount.ToString("0.00"),
                    detail.OtherTaxesAmount.ToString("0.00"),
                    detail.WithHeldAmount.ToString("0.00"),
                    detail.DeductionsAmount.ToString("0.00"),
                    detail.SelfBillingRemarkType.ToString(),
                    String.Format("{0} / {1} / {2}", detail.ClfCategory, detail.ClfType,detail.VatClf),
                    detail.TaricNo,
                    detail.notVAT195

                     );
                    lineCounter++;
                }
            }

            taxesTotalGridView.Rows.Clear();
            taxesTotalGridView.Refresh();
            // Taxes are listed by TaxId. A null or empty list leaves the grid empty because it was
            // cleared just before.
            if (_invoice.TotalTaxes != null && _invoice.TotalTaxes.Count>=1)
            {
                foreach (InvoiceTotalTaxesModel TotalTaxes in _invoice.TotalTaxes.OrderBy(x => x.TaxId))
                {
                    string taxname = string.Empty;
                    // Tax types 1 to 5 get fixed labels; any other type is shown as its bare
                    // number.
                    switch (TotalTaxes.TaxType)
                    {
                        case 1:
                            taxname = "1 - Παρακρατούμενος Φόρος";
                            break;
                        case 2:
                            taxname = "2 - Τέλη";
                            break;
                        case 3:
                            taxname = "3 - Λοιποί Φόροι";
                            break;
                        case 4:
                            taxname = "4 - Χαρτόσημο";
                            break;
                        case 5:
                            taxname = "5 - Κρατήσεις";
                            break;
                        default:
                            taxname = TotalTaxes.TaxType.ToString();
                            break;
                    }

                    taxesTotalGridView.Rows.Add(
                        TotalTaxes.TaxId,
                        taxname,
                        TotalTaxes.TaxCategory,
                        TotalTaxes.UnderlyingValue,
                        TotalTaxes.TaxAmount
                     );
                }
            }

            // This grid is cleared only inside the check, so an invoice without payment entries
            // leaves the previous rows in place.
            if (_invoice.PaymentMethods != null && _invoice.PaymentMethods.Count >= 1)
            {
                paymentMethodsDataGridView.Rows.Clear();
                paymentMethodsDataGridView.Refresh();
                foreach (PaymentMethodDetailTypeModel incomeClassification in _invoice.PaymentMethods.OrderBy(x => x.aa))
                {
                    string paymentMethodStr = string.Empty;
                    // type is read through .Value, so every entry is expected to carry a type. The
                    // none value leaves the method column blank.
                    PaymentMethodTypeP paymentMethodP = (PaymentMethodTypeP)incomeClassification.type.Value;

                    if (paymentMethodP != PaymentMethodTypeP.none)
                    {

                        paymentMethodStr = paymentMethodP.DescriptionAttr();

                    }

                    string nspCodeParochosStr = string.Empty;
                    string transactionPropertyStr = string.Empty;
                    string transactionTypeStr = string.Empty;
                    string voidstr = string.Empty;
                    string approvalstr = string.Empty;
                    string transcationIdToVoid = string.Empty;

                    // Provider, transaction, approval and void columns are filled only for type 7
                    // entries on invoices not received from others. All other entries show these
                    // columns empty.
                    if (incomeClassification.type == 7 && _invoice.Status != MyDataStatus.RecievedFromOthers)
                    {
                        if (incomeClassification.nspCode != null)
                        {
                            // Any exception from these casts or description lookups is discarded.
                            // Strings already set before the failure are kept and the rest stay
                            // empty.
                            try
                            {
                                nspCodeParochos nspCodeParochosP = (nspCodeParochos)incomeClassification.nspCode;

                                if (nspCodeParochosP != 0)
                                {

                                    nspCodeParochosStr = nspCodeParochosP.DescriptionAttr();

                                }

                                transactionPropertyStr = ((transactionProperty)incomeClassification.transactionProperty).DescriptionAttr();
                                transactionTypeStr = ((transactionType)incomeClassification.transactionType).DescriptionAttr();
                            }
                            catch { }
                            
                               
                        }

                        if (incomeClassification.Approved)
                        {
                            approvalstr = "Ναι";
                        }
                        else
                        {
                            approvalstr = "Όχι";
                        }

                        // Approval and void status are shown as yes/no text.
                        if (incomeClassification.Voided)
                        {
                            voidstr = "Ναι";
                        }
                        else
                        {
                            voidstr = "Όχι";
                        }

                        // The transaction id to void is shown only for voided entries; otherwise
                        // it stays empty.
                        if (incomeClassification.Voided)
                        {
                            transcationIdToVoid = incomeClassification.TransactionIdForVoid;
                        }
                        else
                        {
                            transcationIdToVoid = string.Empty;
                        }
                    }



                    




                    paymentMethodsDataGridView.Rows.Add(
                        
                        incomeClassification.aa,
                        paymentMethodStr,
                        incomeClassification.amount.ToString("0.00"),
                        incomeClassification.cashback.ToString("0.00"),
                        incomeClassification?.Instalments,
                        nspCodeParochosStr,
                        incomeClassification.tid,
                        transactionTypeStr,
                        transactionPropertyStr,
                        incomeClassification.transactionId,
                        approvalstr,
                        voidstr,
                        incomeClassification?.Trans_Id,
                        incomeClassification.ProvidersSignature,
                        incomeClassification.ProvidersSigningAuthor,
                        incomeClassification.Trans_IdForRefund,
                        transcationIdToVoid,
                        incomeClassification?.paymentMark

                     );
                }
            }


            // Each total prefers the Total* field and falls back to the matching Invoice* field
            // when it is zero. Example: TotalNetValue 0 with InvoiceTotalNetValue 80.5 shows
            // "80.50".
            decimal totalNetValue = _invoice.TotalNetValue == 0 ? _invoice.InvoiceTotalNetValue : _invoice.TotalNetValue;
            decimal invoice_invoiceTotalVatAmount = _invoice.TotalVatAmount == 0 ? _invoice.InvoiceTotalVatAmount : _invoice.TotalVatAmount;
            decimal invoice_totalFeesAmount = _invoice.TotalFeesAmount == 0 ? _invoice.InvoiceTotalFeesAmount : _invoice.TotalFeesAmount;
            decimal invoice_totalStampDutyAmount = _invoice.TotalStampDutyAmount == 0 ? _invoice.InvoiceTotalStampDutyAmount : _invoice.TotalStampDutyAmount;
            decimal invoice_totalOtherTaxesAmount = _invoice.TotalOtherTaxesAmount == 0? _invoice.InvoiceTotalOtherTaxes : _invoice.TotalOtherTaxesAmount;
            decimal invoice_totalWithheldAmount = _invoice.TotalWithheldAmount == 0? _invoice.InvoiceTotalWithheldAmount : _invoice.TotalWithheldAmount;
            decimal invoice_totalDeductionsAmount = _invoice.TotalDeductionsAmount == 0 ? _invoice.InvoiceTotalDeductionsAmount : _invoice.TotalDeductionsAmount;
            
            decimal totalGrossValue = _invoice.TotalGrossValue == 0 ? _invoice.InvoiceSum : _invoice.TotalGrossValue;


            sumDataGridView.Rows.Clear();
            sumDataGridView.Refresh();
            // The summary row lists stamp duty before fees, unlike the variable order above; it
            // must match the grid's column order.
            sumDataGridView.Rows.Add(
                    totalNetValue.ToString("0.00"),
                    invoice_invoiceTotalVatAmount.ToString("0.00"),
                    invoice_totalStampDutyAmount.ToString("0.00"),
                    invoice_totalFeesAmount.ToString("0.00"),
                    invoice_totalOtherTaxesAmount.ToString("0.00"),
                    invoice_totalWithheldAmount.ToString("0.00"),
                    invoice_totalDeductionsAmount.ToString("0.00"),
                    totalGrossValue.ToString("0.00")
                 );



            otherCorrelatedEntitiesDataGridView.Rows.Clear();
            otherCorrelatedEntitiesDataGridView.Refresh();

            // A correlated entity without entity data still gets a row, with its type and empty
            // cells, because every field is read through ?.
            if(_invoice.otherCorrelatedEntities != null && _invoice.otherCorrelatedEntities.Count > 0)
            {
                foreach(InvoiceEntityTypeModel InvoiceEntityType in _invoice.otherCorrelatedEntities)
                {
                    otherCorrelatedEntitiesDataGridView.Rows.Add(
                        InvoiceEntityType.type.ToString(),
                        InvoiceEntityType.entityData?.VatNumber,
                        InvoiceEntityType.entityData?.Country,
                        InvoiceEntityType.entityData?.Branch.ToString(),
                        InvoiceEntityType.entityData?.Name,
                        InvoiceEntityType.entityData?.Street,
                        InvoiceEntityType.entityData?.Number,
                        InvoiceEntityType.entityData?.PostalCode,
                        InvoiceEntityType.entityData?.City
                    );
                }
            }


            // The cursor is restored only on this path, after all grids are filled.
            this.Cursor = Cursors.Default;

        }

        private void qrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute must be true for the URL to open in the default browser. With it
            // false, Process.Start would try to run the URL as an executable.
            Process.Start(new ProcessStartInfo(_invoice.QrUrl) { UseShellExecute = true });
        }

        private async void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Downloads the whole response into memory, then writes it to outputFilePath, replacing
        /// any existing file. Errors are shown in a message box and not rethrown, so the returned
        /// task completes normally even when nothing was saved.
        /// </summary>
        public static async Task DownloadPdfFromUrl(string url, string outputFilePath)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // GetByteArrayAsync throws HttpRequestException for a non-success status or a
                    // network failure, which the first handler reports.
                    byte[] pdfBytes = await client.GetByteArrayAsync(url);
                    await File.WriteAllBytesAsync(outputFilePath, pdfBytes);
                    
                }
            }
            catch (HttpRequestException ex)
            {
                MessageBox.Show($"Σφάλμα κατά τη λήψη του αρχείου: {ex.Message}");

            }
            catch (Exception ex)
            {
                MessageBox.Show($"Παρουσιάστηκε ένα μη αναμενόμενο σφάλμα: {ex.Message}");


            }
        }

    }
}
