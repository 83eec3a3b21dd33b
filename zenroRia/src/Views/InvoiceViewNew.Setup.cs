using zenroRia.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenroRia.Views
{
    public partial class InvoiceViewNew : Form
    {
        private InvoiceModel _invoice;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Panel titlePanel1;
        private Button downloadPdfButton;
        private Label titleLabel1;
        private CheckBox checkBoxTransmissionFailure;
        private Label labelTransmissionFailure;
        private TextBox transmissionFailureTextBox;
        private Label transmissionFailurelabel;
        private CheckBox isProviderCheckBox;
        private CheckBox deliveryNoteCheckBox;
        private Label deliveryNoteLabel;
        private CheckBox fuelInvoicecheckBox;
        private Label fuelInvoicelabel;
        private LinkLabel qrLinkLabel;
        private CheckBox pdfUploadCheckBox;
        private Label pdfUploadLabel;
        private Label isProviderLabel;
        private TextBox typosApoklisisTextBox;
        private Label typosApokilisLabel;
        private CheckBox deviationCheckBox;
        private Label deviationLabel;
        private CheckBox rejectCheckBox;
        private Label rejectLabel;
        private PictureBox pictureBoxQrCore;
        private TextBox arithmosValueLabel;
        private TextBox seiraValueLabel;
        private TextBox dateValueLabel;
        private TextBox kinEDataValueLabel;
        private TextBox idValueLabel;
        private Label arithmosLabel;
        private Label seiraLabel;
        private Label kinEDataLabel;
        private Label idLabel;
        private Label dateLabel;
        private TextBox specialInvoiceCategoryTextBox;
        private Label specialInvoiceCategoryLabel;
        private TextBox UidtextBox;
        private Label UidLabel;
        private CheckBox clearanceCheckBox;
        private Label clearanceLabel;
        private TextBox paymentAmountText;
        private Label paymentAmountLabel;
        private TextBox paymentMethodText;
        private Label paymentMethodLabel;
        private TextBox markClassificationValueLabel;
        private Label label1;
        private TextBox cancelledByMarkValueLabel;
        private Label CancelledByMarklabel;
        private TextBox expenseValueLabel;
        private TextBox statusValueLabel;
        private TextBox CorrelatedLabel;
        private TextBox myDataTypeValueLabel;
        private TextBox markValueLabel;
        private CheckBox vatPaymentSuspensioncheckBox;
        private Label vatPaymentSuspensionLabel;
        private CheckBox selfPricingCheckBox;
        private Label selfPricingLabel;
        private Label expenseLabel;
        private Label Correlated;
        private Label markLabel;
        private Label myDataTypeLabel;
        private Label statusLabel;
        private Panel titlePanel2;
        private Label titleLable2;
        private Panel titlePanel3;
        private Label titleLabel3;
        private TextBox adressIssuerValueLabel;
        private TextBox nameIssuerValueLabel;
        private TextBox coutryIssuerValueLabel;
        private TextBox branchIssuerValueLabel;
        private TextBox afmIssuerValueLabel;
        private Label adressIssuerLabel;
        private Label nameIssuerLabel;
        private Label coutryIssuerLabel;
        private Label branchIssuerLabel;
        private Label afmIssuerLabel;
        private TextBox adressCounterValueLabel;
        private TextBox nameCounterValueLabel;
        private TextBox countryCounterValueLabel;
        private TextBox branchCounterValueLabel;
        private TextBox afmCounterValueLabel;
        private Label adressCounterLabel;
        private Label nameCounterLabel;
        private Label countryCounterLabel;
        private Label branchCounterLabel;
        private Label afmCounterLabel;
        private Panel panel4;
        private Label label2;
        private DataGridView detailDataGridView;
        private Panel panel10;
        private Label label5;
        private DataGridView paymentMethodsDataGridView;
        private DataGridViewTextBoxColumn aa;
        private DataGridViewTextBoxColumn typeMydata;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn cashBack;
        private DataGridViewTextBoxColumn instalments;
        private DataGridViewTextBoxColumn nspCode;
        private DataGridViewTextBoxColumn tid;
        private DataGridViewTextBoxColumn transactionType;
        private DataGridViewTextBoxColumn transactionProperty;
        private DataGridViewTextBoxColumn transactionID;
        private DataGridViewTextBoxColumn approved;
        private DataGridViewTextBoxColumn Voided;
        private DataGridViewTextBoxColumn transID;
        private DataGridViewTextBoxColumn ProviderSignature;
        private DataGridViewTextBoxColumn ProviderId;
        private DataGridViewTextBoxColumn RefundtoTrandId;
        private DataGridViewTextBoxColumn VoidToTransactionID;
        private DataGridViewTextBoxColumn paymentMark;
        private Panel panel6;
        private Label label3;
        private DataGridView taxesTotalGridView;
        private Panel panel9;
        private Label label4;
        private DataGridView sumDataGridView;
        private DataGridViewTextBoxColumn totalNetValue;
        private DataGridViewTextBoxColumn totalVatAmount;
        private DataGridViewTextBoxColumn totalStampDutyAmount;
        private DataGridViewTextBoxColumn totalFeesAmount;
        private DataGridViewTextBoxColumn totalOtherTaxesAmount;
        private DataGridViewTextBoxColumn totalWithheldAmount;
        private DataGridViewTextBoxColumn totalDeductionsAmount;
        private DataGridViewTextBoxColumn totalGrossValue;
        private Panel panel12;
        private Label loadingAdresslabel;
        private Panel panel14;
        private Label deliverAdresslabel;
        private TextBox loadingCityTextBox;
        private Label loadingCityLabel;
        private TextBox loadingPostalTextBox;
        private Label loadingPostallabel;
        private TextBox loadingNumberTextBox;
        private Label loadingNumberlabel;
        private TextBox LoadingStreetTextBox;
        private Label loadingStreetLabel;
        private TextBox deliveryCityTextBox;
        private Label deliveryCityLabel;
        private TextBox deliveryPostalTextBox;
        private Label deliveryPostalLabel;
        private TextBox deliveryNumberTextBox;
        private Label deliveryNumberLabel;
        private TextBox deliveryStreetTextBox;
        private Label deliveryStreetlabel;
        private Panel panel16;
        private Label label6;
        private CheckBox thirdPartyCollectionCheckBox;
        private Label thirdPartyCollectionlabel;
        private TextBox completeShippingBranchΤextBox;
        private Label completeShippingBranchlabel;
        private TextBox startShippingBranchΤextBox;
        private Label startShippingBranchlabel;
        private TextBox movePurposeΤextBox;
        private Label movePurposelabel;
        private TextBox vehicleNumberΤextBox;
        private Label vehicleNumberlabel;
        private TextBox dispatchDateΤextBox;
        private Label dispatchDateLabel;
        private Panel panel5;
        private Label label7;
        private DataGridView otherCorrelatedEntitiesDataGridView;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn vatNumber;
        private DataGridViewTextBoxColumn country;
        private DataGridViewTextBoxColumn branch;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn street;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn postalCode;
        private DataGridViewTextBoxColumn city;
        private Panel panel24;
        private Label label26;
        private TextBox kataliktikiImerominiatextBox;
        private Label label29;
        private TextBox CPVtextBox;
        private Label label28;
        private RichTextBox paymentTermsRichTextBox;
        private Label paymentTermslabel;
        private TextBox budgettypetextBox;
        private Label budgettypelabel;
        private TextBox BugdetIdentifiertextBox;
        private Label BugdetIdentifierlabel;
        private TextBox contactIdentifiertextBox;
        private Label contactIdentifierlabel;
        private TextBox contactingAuthIDtextBox;
        private Label contactingAuthIDlabel;
        private DataGridViewTextBoxColumn TaxId;
        private DataGridViewTextBoxColumn taxType;
        private DataGridViewTextBoxColumn TaxCategory;
        private DataGridViewTextBoxColumn UnderlyingValue;
        private DataGridViewTextBoxColumn TaxAmount;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private DataGridViewTextBoxColumn num;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn measurment;
        private DataGridViewTextBoxColumn entityName;
        private DataGridViewTextBoxColumn netAmout;
        private DataGridViewTextBoxColumn vatCat;
        private DataGridViewTextBoxColumn vatAmount;
        private DataGridViewTextBoxColumn vatPercent;
        private DataGridViewTextBoxColumn VatException;
        private DataGridViewTextBoxColumn stampAmount;
        private DataGridViewTextBoxColumn fees;
        private DataGridViewTextBoxColumn taxes;
        private DataGridViewTextBoxColumn withheld;
        private DataGridViewTextBoxColumn deductions;
        private DataGridViewTextBoxColumn invoiceDetailType;
        private DataGridViewTextBoxColumn classification;
        private DataGridViewTextBoxColumn taricNo;
        private DataGridViewTextBoxColumn notvat195;

		public InvoiceViewNew(InvoiceModel invoice)
        {
			_invoice=invoice;
            InitializeComponent();
        }

        private void InvoiceViewNew_Load(object sender, EventArgs e)
        {
           
			UpdateView();

		}



        public void StyleDataGridView(DataGridView dgv)
        {
            dgv.EnableHeadersVisualStyles = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AllowUserToResizeRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.GridColor = Color.LightGray;
        }

        private string GetInvoiceTypeDescription(string invoiceType)
        {
            string result = string.Empty;
            switch (invoiceType)
            {
                case "1.1":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης";
                    break;


                case "1.2":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης / Ενδοκοινοτικές Παραδόσεις";
                    break;
                case "1.3":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης / Παραδόσεις Τρίτων Χωρών";
                    break;
                case "1.4":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης / Πώληση για Λογαριασμό Τρίτων";
                    break;
                case "1.5":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης / Εκκαθάριση Πωλήσεων Τρίτων - Αμοιβή από Πωλήσεις Τρίτων";
                    break;
                case "1.6":
                    result = invoiceType + "-" + "Τιμολόγιο Πώλησης / Συμπληρωματικό Παραστατικό";
                    break;
                case "2.1":
                    result = invoiceType + "-" + "Τιμολόγιο Παροχής";
                    break;
                case "2.2":
                    result = invoiceType + "-" + "Τιμολόγιο Παροχής / Ενδοκοινοτική Παροχή Υπηρεσιών";
                    break;
                case "2.3":
                    result = invoiceType + "-" + "Τιμολόγιο Παροχής / Παροχή Υπηρεσιών σε λήπτη Τρίτης Χώρας";
                    break;
                case "2.4":
                    result = invoiceType + "-" + "Τιμολόγιο Παροχής / Συμπληρωματικό Παραστατικό";
                    break;
                case "3.1":
                    result = invoiceType + "-" + "Τίτλος Κτήσης (μη υπόχρεος Εκδότης)";
                    break;
                case "3.2":
                    result = invoiceType + "-" + "Τίτλος Κτήσης (άρνηση έκδοσης από υπόχρεο Εκδότη)";
                    break;
                case "5.1":
                    result = invoiceType + "-" + "Πιστωτικό Τιμολόγιο / Συσχετιζόμενο";
                    break;
                case "5.2":
                    result = invoiceType + "-" + "Πιστωτικό Τιμολόγιο / Μη Συσχετιζόμενο";
                    break;
                case "6.1":
                    result = invoiceType + "-" + "Στοιχείο Αυτοπαράδοσης";
                    break;
                case "6.2":
                    result = invoiceType + "-" + "Στοιχείο Ιδιοχρησιμοποίησης";
                    break;
                case "7.1":
                    result = invoiceType + "-" + "Συμβόλαιο - Έσοδο";
                    break;
                case "8.1":
                    result = invoiceType + "-" + "Ενοίκια - Έσοδο";
                    break;
                case "8.2":
                    result = invoiceType + "-" + "Τέλος ανθεκτικότητας κλιματικής κρίσης";
                    break;
                case "8.4":
                    result = invoiceType + "-" + "Απόδειξη Είσπραξης POS";
                    break;
                case "8.5":
                    result = invoiceType + "-" + "Απόδειξη Επιστροφής POS";
                    break;
                case "8.6":
                    result = invoiceType + "-" + "Δελτίο Παραγγελίας Εστίασης";
                    break;
                case "9.3":
                    result = invoiceType + "-" + "Δελτίο Αποστολής";
                    break;
                case "11.1":
                    result = invoiceType + "-" + "ΑΛΠ";
                    break;
                case "11.2":
                    result = invoiceType + "-" + "ΑΠΥ";
                    break;
                case "11.3":
                    result = invoiceType + "-" + "Απλοποιημένο Τιμολόγιο";
                    break;
                case "11.4":
                    result = invoiceType + "-" + "Πιστωτικό Στοιχ. Λιανικής";
                    break;
                case "11.5":
                    result = invoiceType + "-" + "Απόδειξη Λιανικής Πώλησης για Λογ/σμό Τρίτων";
                    break;
                case "12":
                    result = invoiceType ?? "";
                    break;
                case "13.1":
                    result = invoiceType + "-" + "Έξοδα - Αγορές Λιανικών Συναλλαγών ημεδαπής / αλλοδαπής";
                    break;
                case "13.2":
                    result = invoiceType + "-" + "Παροχή Λιανικών Συναλλαγών ημεδαπής / αλλοδαπής";
                    break;
                case "13.3":
                    result = invoiceType + "-" + "Κοινόχρηστα";
                    break;
                case "13.4":
                    result = invoiceType + "-" + "Συνδρομές";
                    break;
                case "13.30":
                    result = invoiceType + "-" + "Παραστατικά Οντότητας ως Αναγράφονται από την ίδια (Δυναμικό)";
                    break;
                case "14.1":
                    result = invoiceType + "-" + "Τιμολόγιο / Ενδοκοινοτικές Aποκτήσεις ";
                    break;
                case "14.2":
                    result = invoiceType + "-" + "Τιμολόγιο / Αποκτήσεις Τρίτων Χωρών";
                    break;
                case "14.3":
                    result = invoiceType + "-" + "Τιμολόγιο / Ενδοκοινοτική Λήψη Υπηρεσιών";
                    break;
                case "14.4":
                    result = invoiceType + "-" + "Τιμολόγιο / Λήψη Υπηρεσιών Τρίτων Χωρών";
                    break;
                case "14.5":
                    result = invoiceType + "-" + "ΕΦΚΑ και λοιποί Ασφαλιστικοί Οργανισμοί";
                    break;
                case "14.30":
                    result = invoiceType + "-" + "Παραστατικά Οντότητας ως Αναγράφονται από την ίδια (Δυναμικό)";
                    break;
                case "14.31":
                    result = invoiceType + "-" + "Πιστωτικό ημεδαπής / αλλοδαπής";
                    break;
                case "15.1":
                    result = invoiceType + "-" + "Συμβόλαιο - Έξοδο";
                    break;
                case "16.1":
                    result = invoiceType + "-" + "Ενοίκιο Έξοδο";
                    break;
                case "17.1":
                    result = invoiceType + "-" + "Μισθοδοσία";
                    break;
                case "17.2":
                    result = invoiceType + "-" + "Αποσβέσεις";
                    break;
                case "17.3":
                    result = invoiceType + "-" + "Λοιπές Εγγραφές Τακτοποίησης Εσόδων - Λογιστική Βάση";
                    break;
                case "17.4":
                    result = invoiceType + "-" + "Λοιπές Εγγραφές Τακτοποίησης Εσόδων - Φορολογική Βάση";
                    break;
                case "17.5":
                    result = invoiceType + "-" + "Λοιπές Εγγραφές Τακτοποίησης Εξόδων - Λογιστική Βάση";
                    break;
                case "17.6":
                    result = invoiceType + "-" + "Λοιπές Εγγραφές Τακτοποίησης Εξόδων - Φορολογική Βάση";
                    break;

                default:
                    result = invoiceType;


                    break;

            }
            return result;


        }

        private string GetInvoiceMovePurpose(int moveP)
        {
            string result = string.Empty;
            switch (moveP)
            {
                case 1:
                    result = moveP.ToString() + "-" + "Πώληση";
                    break;
                case 2:
                    result = moveP.ToString() + "-" + "Πώληση για Λογαριασμό Τρίτων";
                    break;
                case 3:
                    result = moveP.ToString() + "-" + "Δειγματισμός";
                    break;
                case 4:
                    result = moveP.ToString() + "-" + "Έκθεση";
                    break;
                case 5:
                    result = moveP.ToString() + "-" + "Επιστροφή";
                    break;
                case 6:
                    result = moveP.ToString() + "-" + "Φύλαξη";
                    break;
                case 7:
                    result = moveP.ToString() + "-" + "Επεξεργασία Συναρμολόγηση";
                    break;
                case 8:
                    result = moveP.ToString() + "-" + "Μεταξύ Εγκαταστάσεων Οντότητας";
                    break;
                case 9:
                    result = moveP.ToString() + "-" + "Αγορά";
                    break;
                case 10:
                    result = moveP.ToString() + "-" + "Εφοδιασμός πλοίων και αεροσκαφών";
                    break;
                case 11:
                    result = moveP.ToString() + "-" + "Δωρεάν διάθεση";
                    break;
                case 12:
                    result = moveP.ToString() + "-" + "Εγγύηση";
                    break;
                case 13:
                    result = moveP.ToString() + "-" + "Χρησιδανεισμός";
                    break;
                case 14:
                    result = moveP.ToString() + "-" + "Αποθήκευση σε Τρίτους";
                    break;
                case 15:
                    result = moveP.ToString() + "-" + "Επιστροφή από Φύλαξη";
                    break;
                case 16:
                    result = moveP.ToString() + "-" + "Ανακύκλωση";
                    break;
                case 17:
                    result = moveP.ToString() + "-" + "Καταστροφή άχρηστου υλικού";
                    break;
                case 18:
                    result = moveP.ToString() + "-" + "Διακίνηση Παγίων (Ενδοδιακίνηση)";
                    break;
                case 19:
                    result = moveP.ToString() + "-" + "Λοιπές Διακινήσεις";
                    break;
            }

            return result;
        }




        public static bool IsValidUrl(string url)
        {
			if (string.IsNullOrWhiteSpace(url))
			{
				return false;
			}

			// Try to create a Uri object
			if (Uri.TryCreate(url, UriKind.Absolute, out Uri result))
			{
				// Ensure the scheme is either HTTP or HTTPS
				return result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps;
			}

			return false;
		}

	}
}
