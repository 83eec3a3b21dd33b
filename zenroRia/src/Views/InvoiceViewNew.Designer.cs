namespace zenroRia.Views
{
    partial class InvoiceViewNew
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Views.InvoiceViewNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            specialInvoiceCategoryTextBox = new System.Windows.Forms.TextBox();
            adressCounterValueLabel = new System.Windows.Forms.TextBox();
            checkBoxTransmissionFailure = new System.Windows.Forms.CheckBox();
            titlePanel2 = new System.Windows.Forms.Panel();
            titleLable2 = new System.Windows.Forms.Label();
            afmIssuerValueLabel = new System.Windows.Forms.TextBox();
            specialInvoiceCategoryLabel = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            labelTransmissionFailure = new System.Windows.Forms.Label();
            adressIssuerLabel = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            branchIssuerValueLabel = new System.Windows.Forms.TextBox();
            UidtextBox = new System.Windows.Forms.TextBox();
            nameCounterValueLabel = new System.Windows.Forms.TextBox();
            transmissionFailureTextBox = new System.Windows.Forms.TextBox();
            nameIssuerLabel = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            coutryIssuerValueLabel = new System.Windows.Forms.TextBox();
            UidLabel = new System.Windows.Forms.Label();
            coutryIssuerLabel = new System.Windows.Forms.Label();
            transmissionFailurelabel = new System.Windows.Forms.Label();
            nameIssuerValueLabel = new System.Windows.Forms.TextBox();
            sumDataGridView = new System.Windows.Forms.DataGridView();
            totalNetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalStampDutyAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalFeesAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalOtherTaxesAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalWithheldAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalDeductionsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            totalGrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            countryCounterValueLabel = new System.Windows.Forms.TextBox();
            clearanceCheckBox = new System.Windows.Forms.CheckBox();
            branchIssuerLabel = new System.Windows.Forms.Label();
            isProviderCheckBox = new System.Windows.Forms.CheckBox();
            adressIssuerValueLabel = new System.Windows.Forms.TextBox();
            taxesTotalGridView = new System.Windows.Forms.DataGridView();
            TaxId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            taxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UnderlyingValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            afmIssuerLabel = new System.Windows.Forms.Label();
            clearanceLabel = new System.Windows.Forms.Label();
            afmCounterLabel = new System.Windows.Forms.Label();
            deliveryNoteCheckBox = new System.Windows.Forms.CheckBox();
            branchCounterValueLabel = new System.Windows.Forms.TextBox();
            paymentMethodsDataGridView = new System.Windows.Forms.DataGridView();
            aa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            typeMydata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cashBack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            instalments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nspCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transactionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transactionProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transactionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            approved = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Voided = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProviderSignature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProviderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RefundtoTrandId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            VoidToTransactionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            paymentMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            titlePanel3 = new System.Windows.Forms.Panel();
            titleLabel3 = new System.Windows.Forms.Label();
            paymentAmountText = new System.Windows.Forms.TextBox();
            branchCounterLabel = new System.Windows.Forms.Label();
            deliveryNoteLabel = new System.Windows.Forms.Label();
            countryCounterLabel = new System.Windows.Forms.Label();
            paymentAmountLabel = new System.Windows.Forms.Label();
            detailDataGridView = new System.Windows.Forms.DataGridView();
            fuelInvoicecheckBox = new System.Windows.Forms.CheckBox();
            afmCounterValueLabel = new System.Windows.Forms.TextBox();
            paymentMethodText = new System.Windows.Forms.TextBox();
            nameCounterLabel = new System.Windows.Forms.Label();
            fuelInvoicelabel = new System.Windows.Forms.Label();
            adressCounterLabel = new System.Windows.Forms.Label();
            paymentMethodLabel = new System.Windows.Forms.Label();
            qrLinkLabel = new System.Windows.Forms.LinkLabel();
            markClassificationValueLabel = new System.Windows.Forms.TextBox();
            pdfUploadCheckBox = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            pdfUploadLabel = new System.Windows.Forms.Label();
            cancelledByMarkValueLabel = new System.Windows.Forms.TextBox();
            isProviderLabel = new System.Windows.Forms.Label();
            CancelledByMarklabel = new System.Windows.Forms.Label();
            typosApoklisisTextBox = new System.Windows.Forms.TextBox();
            expenseValueLabel = new System.Windows.Forms.TextBox();
            typosApokilisLabel = new System.Windows.Forms.Label();
            idLabel = new System.Windows.Forms.Label();
            statusValueLabel = new System.Windows.Forms.TextBox();
            dateLabel = new System.Windows.Forms.Label();
            deviationCheckBox = new System.Windows.Forms.CheckBox();
            kinEDataLabel = new System.Windows.Forms.Label();
            CorrelatedLabel = new System.Windows.Forms.TextBox();
            seiraLabel = new System.Windows.Forms.Label();
            deviationLabel = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            myDataTypeValueLabel = new System.Windows.Forms.TextBox();
            myDataTypeLabel = new System.Windows.Forms.Label();
            rejectCheckBox = new System.Windows.Forms.CheckBox();
            arithmosLabel = new System.Windows.Forms.Label();
            markValueLabel = new System.Windows.Forms.TextBox();
            markLabel = new System.Windows.Forms.Label();
            rejectLabel = new System.Windows.Forms.Label();
            idValueLabel = new System.Windows.Forms.TextBox();
            vatPaymentSuspensioncheckBox = new System.Windows.Forms.CheckBox();
            Correlated = new System.Windows.Forms.Label();
            pictureBoxQrCore = new System.Windows.Forms.PictureBox();
            kinEDataValueLabel = new System.Windows.Forms.TextBox();
            vatPaymentSuspensionLabel = new System.Windows.Forms.Label();
            expenseLabel = new System.Windows.Forms.Label();
            arithmosValueLabel = new System.Windows.Forms.TextBox();
            dateValueLabel = new System.Windows.Forms.TextBox();
            selfPricingCheckBox = new System.Windows.Forms.CheckBox();
            selfPricingLabel = new System.Windows.Forms.Label();
            seiraValueLabel = new System.Windows.Forms.TextBox();
            titlePanel1 = new System.Windows.Forms.Panel();
            downloadPdfButton = new System.Windows.Forms.Button();
            titleLabel1 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            panel2 = new System.Windows.Forms.Panel();
            otherCorrelatedEntitiesDataGridView = new System.Windows.Forms.DataGridView();
            type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            vatNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            street = new System.Windows.Forms.DataGridViewTextBoxColumn();
            number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            postalCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            thirdPartyCollectionCheckBox = new System.Windows.Forms.CheckBox();
            panel5 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            thirdPartyCollectionlabel = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            loadingAdresslabel = new System.Windows.Forms.Label();
            completeShippingBranchΤextBox = new System.Windows.Forms.TextBox();
            panel14 = new System.Windows.Forms.Panel();
            deliverAdresslabel = new System.Windows.Forms.Label();
            completeShippingBranchlabel = new System.Windows.Forms.Label();
            loadingStreetLabel = new System.Windows.Forms.Label();
            startShippingBranchΤextBox = new System.Windows.Forms.TextBox();
            LoadingStreetTextBox = new System.Windows.Forms.TextBox();
            startShippingBranchlabel = new System.Windows.Forms.Label();
            loadingNumberlabel = new System.Windows.Forms.Label();
            movePurposeΤextBox = new System.Windows.Forms.TextBox();
            loadingNumberTextBox = new System.Windows.Forms.TextBox();
            movePurposelabel = new System.Windows.Forms.Label();
            loadingPostallabel = new System.Windows.Forms.Label();
            vehicleNumberΤextBox = new System.Windows.Forms.TextBox();
            loadingPostalTextBox = new System.Windows.Forms.TextBox();
            vehicleNumberlabel = new System.Windows.Forms.Label();
            loadingCityLabel = new System.Windows.Forms.Label();
            dispatchDateΤextBox = new System.Windows.Forms.TextBox();
            loadingCityTextBox = new System.Windows.Forms.TextBox();
            dispatchDateLabel = new System.Windows.Forms.Label();
            deliveryStreetlabel = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            deliveryStreetTextBox = new System.Windows.Forms.TextBox();
            deliveryCityTextBox = new System.Windows.Forms.TextBox();
            deliveryNumberLabel = new System.Windows.Forms.Label();
            deliveryCityLabel = new System.Windows.Forms.Label();
            deliveryNumberTextBox = new System.Windows.Forms.TextBox();
            deliveryPostalTextBox = new System.Windows.Forms.TextBox();
            deliveryPostalLabel = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            panel3 = new System.Windows.Forms.Panel();
            contactingAuthIDlabel = new System.Windows.Forms.Label();
            kataliktikiImerominiatextBox = new System.Windows.Forms.TextBox();
            contactingAuthIDtextBox = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            contactIdentifierlabel = new System.Windows.Forms.Label();
            CPVtextBox = new System.Windows.Forms.TextBox();
            contactIdentifiertextBox = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            BugdetIdentifierlabel = new System.Windows.Forms.Label();
            paymentTermsRichTextBox = new System.Windows.Forms.RichTextBox();
            BugdetIdentifiertextBox = new System.Windows.Forms.TextBox();
            paymentTermslabel = new System.Windows.Forms.Label();
            budgettypelabel = new System.Windows.Forms.Label();
            budgettypetextBox = new System.Windows.Forms.TextBox();
            panel24 = new System.Windows.Forms.Panel();
            label26 = new System.Windows.Forms.Label();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            measurment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            entityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            netAmout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            vatCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            vatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            vatPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            VatException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            stampAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            taxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            withheld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deductions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            invoiceDetailType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            classification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            taricNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            notvat195 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel1.SuspendLayout();
            panel9.SuspendLayout();
            titlePanel2.SuspendLayout();
            panel4.SuspendLayout();
            panel10.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sumDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)taxesTotalGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paymentMethodsDataGridView).BeginInit();
            titlePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)detailDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxQrCore).BeginInit();
            titlePanel1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)otherCorrelatedEntitiesDataGridView).BeginInit();
            panel5.SuspendLayout();
            panel12.SuspendLayout();
            panel14.SuspendLayout();
            panel16.SuspendLayout();
            tabPage3.SuspendLayout();
            panel3.SuspendLayout();
            panel24.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(890, 896);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            tabPage1.Controls.Add(panel1);
            tabPage1.Controls.Add(titlePanel1);
            tabPage1.Location = new System.Drawing.Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(882, 868);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Παραστατικό";
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(specialInvoiceCategoryTextBox);
            panel1.Controls.Add(adressCounterValueLabel);
            panel1.Controls.Add(checkBoxTransmissionFailure);
            panel1.Controls.Add(titlePanel2);
            panel1.Controls.Add(afmIssuerValueLabel);
            panel1.Controls.Add(specialInvoiceCategoryLabel);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(labelTransmissionFailure);
            panel1.Controls.Add(adressIssuerLabel);
            panel1.Controls.Add(panel10);
            panel1.Controls.Add(branchIssuerValueLabel);
            panel1.Controls.Add(UidtextBox);
            panel1.Controls.Add(nameCounterValueLabel);
            panel1.Controls.Add(transmissionFailureTextBox);
            panel1.Controls.Add(nameIssuerLabel);
            panel1.Controls.Add(panel6);
            panel1.Controls.Add(coutryIssuerValueLabel);
            panel1.Controls.Add(UidLabel);
            panel1.Controls.Add(coutryIssuerLabel);
            panel1.Controls.Add(transmissionFailurelabel);
            panel1.Controls.Add(nameIssuerValueLabel);
            panel1.Controls.Add(sumDataGridView);
            panel1.Controls.Add(countryCounterValueLabel);
            panel1.Controls.Add(clearanceCheckBox);
            panel1.Controls.Add(branchIssuerLabel);
            panel1.Controls.Add(isProviderCheckBox);
            panel1.Controls.Add(adressIssuerValueLabel);
            panel1.Controls.Add(taxesTotalGridView);
            panel1.Controls.Add(afmIssuerLabel);
            panel1.Controls.Add(clearanceLabel);
            panel1.Controls.Add(afmCounterLabel);
            panel1.Controls.Add(deliveryNoteCheckBox);
            panel1.Controls.Add(branchCounterValueLabel);
            panel1.Controls.Add(paymentMethodsDataGridView);
            panel1.Controls.Add(titlePanel3);
            panel1.Controls.Add(paymentAmountText);
            panel1.Controls.Add(branchCounterLabel);
            panel1.Controls.Add(deliveryNoteLabel);
            panel1.Controls.Add(countryCounterLabel);
            panel1.Controls.Add(paymentAmountLabel);
            panel1.Controls.Add(detailDataGridView);
            panel1.Controls.Add(fuelInvoicecheckBox);
            panel1.Controls.Add(afmCounterValueLabel);
            panel1.Controls.Add(paymentMethodText);
            panel1.Controls.Add(nameCounterLabel);
            panel1.Controls.Add(fuelInvoicelabel);
            panel1.Controls.Add(adressCounterLabel);
            panel1.Controls.Add(paymentMethodLabel);
            panel1.Controls.Add(qrLinkLabel);
            panel1.Controls.Add(markClassificationValueLabel);
            panel1.Controls.Add(pdfUploadCheckBox);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pdfUploadLabel);
            panel1.Controls.Add(cancelledByMarkValueLabel);
            panel1.Controls.Add(isProviderLabel);
            panel1.Controls.Add(CancelledByMarklabel);
            panel1.Controls.Add(typosApoklisisTextBox);
            panel1.Controls.Add(expenseValueLabel);
            panel1.Controls.Add(typosApokilisLabel);
            panel1.Controls.Add(idLabel);
            panel1.Controls.Add(statusValueLabel);
            panel1.Controls.Add(dateLabel);
            panel1.Controls.Add(deviationCheckBox);
            panel1.Controls.Add(kinEDataLabel);
            panel1.Controls.Add(CorrelatedLabel);
            panel1.Controls.Add(seiraLabel);
            panel1.Controls.Add(deviationLabel);
            panel1.Controls.Add(statusLabel);
            panel1.Controls.Add(myDataTypeValueLabel);
            panel1.Controls.Add(myDataTypeLabel);
            panel1.Controls.Add(rejectCheckBox);
            panel1.Controls.Add(arithmosLabel);
            panel1.Controls.Add(markValueLabel);
            panel1.Controls.Add(markLabel);
            panel1.Controls.Add(rejectLabel);
            panel1.Controls.Add(idValueLabel);
            panel1.Controls.Add(vatPaymentSuspensioncheckBox);
            panel1.Controls.Add(Correlated);
            panel1.Controls.Add(pictureBoxQrCore);
            panel1.Controls.Add(kinEDataValueLabel);
            panel1.Controls.Add(vatPaymentSuspensionLabel);
            panel1.Controls.Add(expenseLabel);
            panel1.Controls.Add(arithmosValueLabel);
            panel1.Controls.Add(dateValueLabel);
            panel1.Controls.Add(selfPricingCheckBox);
            panel1.Controls.Add(selfPricingLabel);
            panel1.Controls.Add(seiraValueLabel);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 25);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(876, 840);
            panel1.TabIndex = 136;
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel9.Controls.Add(label4);
            panel9.Location = new System.Drawing.Point(2, 727);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(870, 22);
            panel9.TabIndex = 134;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label4.Location = new System.Drawing.Point(11, 4);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(50, 15);
            label4.TabIndex = 1;
            label4.Text = "Σύνολα";
            // 
            // specialInvoiceCategoryTextBox
            // 
            specialInvoiceCategoryTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            specialInvoiceCategoryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            specialInvoiceCategoryTextBox.Location = new System.Drawing.Point(623, 176);
            specialInvoiceCategoryTextBox.Name = "specialInvoiceCategoryTextBox";
            specialInvoiceCategoryTextBox.ReadOnly = true;
            specialInvoiceCategoryTextBox.Size = new System.Drawing.Size(239, 16);
            specialInvoiceCategoryTextBox.TabIndex = 86;
            specialInvoiceCategoryTextBox.TabStop = false;
            // 
            // adressCounterValueLabel
            // 
            adressCounterValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            adressCounterValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            adressCounterValueLabel.Location = new System.Drawing.Point(543, 311);
            adressCounterValueLabel.Name = "adressCounterValueLabel";
            adressCounterValueLabel.ReadOnly = true;
            adressCounterValueLabel.Size = new System.Drawing.Size(322, 16);
            adressCounterValueLabel.TabIndex = 127;
            adressCounterValueLabel.TabStop = false;
            // 
            // checkBoxTransmissionFailure
            // 
            checkBoxTransmissionFailure.AutoCheck = false;
            checkBoxTransmissionFailure.AutoSize = true;
            checkBoxTransmissionFailure.Location = new System.Drawing.Point(403, 143);
            checkBoxTransmissionFailure.Name = "checkBoxTransmissionFailure";
            checkBoxTransmissionFailure.Size = new System.Drawing.Size(15, 14);
            checkBoxTransmissionFailure.TabIndex = 105;
            checkBoxTransmissionFailure.UseVisualStyleBackColor = true;
            // 
            // titlePanel2
            // 
            titlePanel2.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            titlePanel2.Controls.Add(titleLable2);
            titlePanel2.Location = new System.Drawing.Point(0, 199);
            titlePanel2.Name = "titlePanel2";
            titlePanel2.Size = new System.Drawing.Size(448, 22);
            titlePanel2.TabIndex = 106;
            // 
            // titleLable2
            // 
            titleLable2.AutoSize = true;
            titleLable2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            titleLable2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            titleLable2.Location = new System.Drawing.Point(11, 4);
            titleLable2.Name = "titleLable2";
            titleLable2.Size = new System.Drawing.Size(101, 15);
            titleLable2.TabIndex = 1;
            titleLable2.Text = "Στοιχεία εκδότη";
            // 
            // afmIssuerValueLabel
            // 
            afmIssuerValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            afmIssuerValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            afmIssuerValueLabel.Location = new System.Drawing.Point(61, 228);
            afmIssuerValueLabel.Name = "afmIssuerValueLabel";
            afmIssuerValueLabel.ReadOnly = true;
            afmIssuerValueLabel.Size = new System.Drawing.Size(228, 16);
            afmIssuerValueLabel.TabIndex = 113;
            afmIssuerValueLabel.TabStop = false;
            // 
            // specialInvoiceCategoryLabel
            // 
            specialInvoiceCategoryLabel.AutoSize = true;
            specialInvoiceCategoryLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            specialInvoiceCategoryLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            specialInvoiceCategoryLabel.Location = new System.Drawing.Point(461, 177);
            specialInvoiceCategoryLabel.Name = "specialInvoiceCategoryLabel";
            specialInvoiceCategoryLabel.Size = new System.Drawing.Size(163, 15);
            specialInvoiceCategoryLabel.TabIndex = 85;
            specialInvoiceCategoryLabel.Text = "Ειδική Κατηγορία Παραστ.:";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel4.Controls.Add(label2);
            panel4.Location = new System.Drawing.Point(2, 333);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(869, 22);
            panel4.TabIndex = 128;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label2.Location = new System.Drawing.Point(11, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(143, 15);
            label2.TabIndex = 1;
            label2.Text = "Γραμμές παραστατικού";
            // 
            // labelTransmissionFailure
            // 
            labelTransmissionFailure.AutoSize = true;
            labelTransmissionFailure.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            labelTransmissionFailure.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            labelTransmissionFailure.Location = new System.Drawing.Point(240, 141);
            labelTransmissionFailure.Name = "labelTransmissionFailure";
            labelTransmissionFailure.Size = new System.Drawing.Size(159, 15);
            labelTransmissionFailure.TabIndex = 104;
            labelTransmissionFailure.Text = "Απο αποτυχία αποστολής:";
            // 
            // adressIssuerLabel
            // 
            adressIssuerLabel.AutoSize = true;
            adressIssuerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            adressIssuerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            adressIssuerLabel.Location = new System.Drawing.Point(8, 312);
            adressIssuerLabel.Name = "adressIssuerLabel";
            adressIssuerLabel.Size = new System.Drawing.Size(73, 15);
            adressIssuerLabel.TabIndex = 112;
            adressIssuerLabel.Text = "Διεύθυνση :";
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel10.Controls.Add(label5);
            panel10.Location = new System.Drawing.Point(2, 499);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(869, 22);
            panel10.TabIndex = 130;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label5.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label5.Location = new System.Drawing.Point(11, 4);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(109, 15);
            label5.TabIndex = 1;
            label5.Text = "Τρόποι πληρωμής";
            // 
            // branchIssuerValueLabel
            // 
            branchIssuerValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            branchIssuerValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            branchIssuerValueLabel.Location = new System.Drawing.Point(118, 249);
            branchIssuerValueLabel.Name = "branchIssuerValueLabel";
            branchIssuerValueLabel.ReadOnly = true;
            branchIssuerValueLabel.Size = new System.Drawing.Size(294, 16);
            branchIssuerValueLabel.TabIndex = 114;
            branchIssuerValueLabel.TabStop = false;
            // 
            // UidtextBox
            // 
            UidtextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            UidtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            UidtextBox.Location = new System.Drawing.Point(494, 81);
            UidtextBox.Name = "UidtextBox";
            UidtextBox.ReadOnly = true;
            UidtextBox.Size = new System.Drawing.Size(368, 16);
            UidtextBox.TabIndex = 84;
            UidtextBox.TabStop = false;
            // 
            // nameCounterValueLabel
            // 
            nameCounterValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            nameCounterValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nameCounterValueLabel.Location = new System.Drawing.Point(541, 290);
            nameCounterValueLabel.Name = "nameCounterValueLabel";
            nameCounterValueLabel.ReadOnly = true;
            nameCounterValueLabel.Size = new System.Drawing.Size(324, 16);
            nameCounterValueLabel.TabIndex = 126;
            nameCounterValueLabel.TabStop = false;
            // 
            // transmissionFailureTextBox
            // 
            transmissionFailureTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            transmissionFailureTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            transmissionFailureTextBox.Location = new System.Drawing.Point(207, -1);
            transmissionFailureTextBox.Name = "transmissionFailureTextBox";
            transmissionFailureTextBox.ReadOnly = true;
            transmissionFailureTextBox.Size = new System.Drawing.Size(85, 16);
            transmissionFailureTextBox.TabIndex = 103;
            transmissionFailureTextBox.TabStop = false;
            // 
            // nameIssuerLabel
            // 
            nameIssuerLabel.AutoSize = true;
            nameIssuerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            nameIssuerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            nameIssuerLabel.Location = new System.Drawing.Point(10, 291);
            nameIssuerLabel.Name = "nameIssuerLabel";
            nameIssuerLabel.Size = new System.Drawing.Size(71, 15);
            nameIssuerLabel.TabIndex = 111;
            nameIssuerLabel.Text = "Επωνυμία :";
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel6.Controls.Add(label3);
            panel6.Location = new System.Drawing.Point(2, 630);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(870, 22);
            panel6.TabIndex = 132;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label3.Location = new System.Drawing.Point(11, 4);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 15);
            label3.TabIndex = 1;
            label3.Text = "Φόροι";
            // 
            // coutryIssuerValueLabel
            // 
            coutryIssuerValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            coutryIssuerValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            coutryIssuerValueLabel.Location = new System.Drawing.Point(62, 269);
            coutryIssuerValueLabel.Name = "coutryIssuerValueLabel";
            coutryIssuerValueLabel.ReadOnly = true;
            coutryIssuerValueLabel.Size = new System.Drawing.Size(262, 16);
            coutryIssuerValueLabel.TabIndex = 115;
            coutryIssuerValueLabel.TabStop = false;
            // 
            // UidLabel
            // 
            UidLabel.AutoSize = true;
            UidLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            UidLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            UidLabel.Location = new System.Drawing.Point(461, 81);
            UidLabel.Name = "UidLabel";
            UidLabel.Size = new System.Drawing.Size(32, 15);
            UidLabel.TabIndex = 83;
            UidLabel.Text = "Uid :";
            // 
            // coutryIssuerLabel
            // 
            coutryIssuerLabel.AutoSize = true;
            coutryIssuerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            coutryIssuerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            coutryIssuerLabel.Location = new System.Drawing.Point(10, 270);
            coutryIssuerLabel.Name = "coutryIssuerLabel";
            coutryIssuerLabel.Size = new System.Drawing.Size(46, 15);
            coutryIssuerLabel.TabIndex = 110;
            coutryIssuerLabel.Text = "Χώρα :";
            // 
            // transmissionFailurelabel
            // 
            transmissionFailurelabel.AutoSize = true;
            transmissionFailurelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            transmissionFailurelabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            transmissionFailurelabel.Location = new System.Drawing.Point(118, 0);
            transmissionFailurelabel.Name = "transmissionFailurelabel";
            transmissionFailurelabel.Size = new System.Drawing.Size(91, 15);
            transmissionFailurelabel.TabIndex = 102;
            transmissionFailurelabel.Text = "Αδυν. Επικοιν.:";
            // 
            // nameIssuerValueLabel
            // 
            nameIssuerValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            nameIssuerValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nameIssuerValueLabel.Location = new System.Drawing.Point(87, 291);
            nameIssuerValueLabel.Name = "nameIssuerValueLabel";
            nameIssuerValueLabel.ReadOnly = true;
            nameIssuerValueLabel.Size = new System.Drawing.Size(310, 16);
            nameIssuerValueLabel.TabIndex = 116;
            nameIssuerValueLabel.TabStop = false;
            // 
            // sumDataGridView
            // 
            sumDataGridView.AllowUserToAddRows = false;
            sumDataGridView.AllowUserToDeleteRows = false;
            sumDataGridView.AllowUserToResizeRows = false;
            sumDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            sumDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            sumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            sumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            sumDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { totalNetValue, totalVatAmount, totalStampDutyAmount, totalFeesAmount, totalOtherTaxesAmount, totalWithheldAmount, totalDeductionsAmount, totalGrossValue });
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            sumDataGridView.DefaultCellStyle = dataGridViewCellStyle10;
            sumDataGridView.EnableHeadersVisualStyles = false;
            sumDataGridView.Location = new System.Drawing.Point(2, 750);
            sumDataGridView.MultiSelect = false;
            sumDataGridView.Name = "sumDataGridView";
            sumDataGridView.ReadOnly = true;
            sumDataGridView.RowHeadersVisible = false;
            sumDataGridView.Size = new System.Drawing.Size(870, 87);
            sumDataGridView.TabIndex = 135;
            // 
            // totalNetValue
            // 
            totalNetValue.HeaderText = "Συνολική Καθαρή Αξία";
            totalNetValue.Name = "totalNetValue";
            totalNetValue.ReadOnly = true;
            // 
            // totalVatAmount
            // 
            totalVatAmount.HeaderText = "Σύνολο ΦΠΑ";
            totalVatAmount.Name = "totalVatAmount";
            totalVatAmount.ReadOnly = true;
            // 
            // totalStampDutyAmount
            // 
            totalStampDutyAmount.HeaderText = "Σύνολο χαρτοσήμου";
            totalStampDutyAmount.Name = "totalStampDutyAmount";
            totalStampDutyAmount.ReadOnly = true;
            // 
            // totalFeesAmount
            // 
            totalFeesAmount.HeaderText = "Σύνολο τελών";
            totalFeesAmount.Name = "totalFeesAmount";
            totalFeesAmount.ReadOnly = true;
            // 
            // totalOtherTaxesAmount
            // 
            totalOtherTaxesAmount.HeaderText = "Σύνολο Λοιπών Φόρων";
            totalOtherTaxesAmount.Name = "totalOtherTaxesAmount";
            totalOtherTaxesAmount.ReadOnly = true;
            // 
            // totalWithheldAmount
            // 
            totalWithheldAmount.HeaderText = "Σύνολο Παρακρατημένο Ποσό (-)";
            totalWithheldAmount.Name = "totalWithheldAmount";
            totalWithheldAmount.ReadOnly = true;
            // 
            // totalDeductionsAmount
            // 
            totalDeductionsAmount.HeaderText = "Σύνολο Κρατήσεων (-)";
            totalDeductionsAmount.Name = "totalDeductionsAmount";
            totalDeductionsAmount.ReadOnly = true;
            // 
            // totalGrossValue
            // 
            totalGrossValue.HeaderText = "Σύνολο Ακαθάριστη Αξία";
            totalGrossValue.Name = "totalGrossValue";
            totalGrossValue.ReadOnly = true;
            // 
            // countryCounterValueLabel
            // 
            countryCounterValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            countryCounterValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            countryCounterValueLabel.Location = new System.Drawing.Point(512, 268);
            countryCounterValueLabel.Name = "countryCounterValueLabel";
            countryCounterValueLabel.ReadOnly = true;
            countryCounterValueLabel.Size = new System.Drawing.Size(353, 16);
            countryCounterValueLabel.TabIndex = 125;
            countryCounterValueLabel.TabStop = false;
            // 
            // clearanceCheckBox
            // 
            clearanceCheckBox.AutoCheck = false;
            clearanceCheckBox.AutoSize = true;
            clearanceCheckBox.Location = new System.Drawing.Point(850, 158);
            clearanceCheckBox.Name = "clearanceCheckBox";
            clearanceCheckBox.Size = new System.Drawing.Size(15, 14);
            clearanceCheckBox.TabIndex = 82;
            clearanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // branchIssuerLabel
            // 
            branchIssuerLabel.AutoSize = true;
            branchIssuerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            branchIssuerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            branchIssuerLabel.Location = new System.Drawing.Point(10, 249);
            branchIssuerLabel.Name = "branchIssuerLabel";
            branchIssuerLabel.Size = new System.Drawing.Size(102, 15);
            branchIssuerLabel.TabIndex = 109;
            branchIssuerLabel.Text = "Υποκατάστημα :";
            // 
            // isProviderCheckBox
            // 
            isProviderCheckBox.AutoCheck = false;
            isProviderCheckBox.AutoSize = true;
            isProviderCheckBox.Location = new System.Drawing.Point(403, 161);
            isProviderCheckBox.Name = "isProviderCheckBox";
            isProviderCheckBox.Size = new System.Drawing.Size(15, 14);
            isProviderCheckBox.TabIndex = 101;
            isProviderCheckBox.UseVisualStyleBackColor = true;
            // 
            // adressIssuerValueLabel
            // 
            adressIssuerValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            adressIssuerValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            adressIssuerValueLabel.Location = new System.Drawing.Point(87, 312);
            adressIssuerValueLabel.Name = "adressIssuerValueLabel";
            adressIssuerValueLabel.ReadOnly = true;
            adressIssuerValueLabel.Size = new System.Drawing.Size(323, 16);
            adressIssuerValueLabel.TabIndex = 117;
            adressIssuerValueLabel.TabStop = false;
            // 
            // taxesTotalGridView
            // 
            taxesTotalGridView.AllowUserToAddRows = false;
            taxesTotalGridView.AllowUserToDeleteRows = false;
            taxesTotalGridView.AllowUserToResizeRows = false;
            taxesTotalGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            taxesTotalGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            taxesTotalGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            taxesTotalGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            taxesTotalGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TaxId, taxType, TaxCategory, UnderlyingValue, TaxAmount });
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            taxesTotalGridView.DefaultCellStyle = dataGridViewCellStyle12;
            taxesTotalGridView.EnableHeadersVisualStyles = false;
            taxesTotalGridView.Location = new System.Drawing.Point(2, 653);
            taxesTotalGridView.MultiSelect = false;
            taxesTotalGridView.Name = "taxesTotalGridView";
            taxesTotalGridView.ReadOnly = true;
            taxesTotalGridView.RowHeadersVisible = false;
            taxesTotalGridView.Size = new System.Drawing.Size(870, 72);
            taxesTotalGridView.TabIndex = 133;
            // 
            // TaxId
            // 
            TaxId.HeaderText = "Id";
            TaxId.Name = "TaxId";
            TaxId.ReadOnly = true;
            TaxId.Visible = false;
            // 
            // taxType
            // 
            taxType.HeaderText = "Τύπος ";
            taxType.Name = "taxType";
            taxType.ReadOnly = true;
            // 
            // TaxCategory
            // 
            TaxCategory.HeaderText = "Κατηγορία";
            TaxCategory.Name = "TaxCategory";
            TaxCategory.ReadOnly = true;
            // 
            // UnderlyingValue
            // 
            UnderlyingValue.HeaderText = "Yποκείμενη αξία";
            UnderlyingValue.Name = "UnderlyingValue";
            UnderlyingValue.ReadOnly = true;
            // 
            // TaxAmount
            // 
            TaxAmount.HeaderText = "Ποσό ";
            TaxAmount.Name = "TaxAmount";
            TaxAmount.ReadOnly = true;
            // 
            // afmIssuerLabel
            // 
            afmIssuerLabel.AutoSize = true;
            afmIssuerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            afmIssuerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            afmIssuerLabel.Location = new System.Drawing.Point(10, 228);
            afmIssuerLabel.Name = "afmIssuerLabel";
            afmIssuerLabel.Size = new System.Drawing.Size(42, 15);
            afmIssuerLabel.TabIndex = 108;
            afmIssuerLabel.Text = "ΑΦΜ :";
            // 
            // clearanceLabel
            // 
            clearanceLabel.AutoSize = true;
            clearanceLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            clearanceLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            clearanceLabel.Location = new System.Drawing.Point(769, 156);
            clearanceLabel.Name = "clearanceLabel";
            clearanceLabel.Size = new System.Drawing.Size(81, 15);
            clearanceLabel.TabIndex = 81;
            clearanceLabel.Text = "Εκκαθάριση :";
            // 
            // afmCounterLabel
            // 
            afmCounterLabel.AutoSize = true;
            afmCounterLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            afmCounterLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            afmCounterLabel.Location = new System.Drawing.Point(464, 227);
            afmCounterLabel.Name = "afmCounterLabel";
            afmCounterLabel.Size = new System.Drawing.Size(42, 15);
            afmCounterLabel.TabIndex = 118;
            afmCounterLabel.Text = "ΑΦΜ :";
            // 
            // deliveryNoteCheckBox
            // 
            deliveryNoteCheckBox.AutoCheck = false;
            deliveryNoteCheckBox.AutoSize = true;
            deliveryNoteCheckBox.Location = new System.Drawing.Point(142, 179);
            deliveryNoteCheckBox.Name = "deliveryNoteCheckBox";
            deliveryNoteCheckBox.Size = new System.Drawing.Size(15, 14);
            deliveryNoteCheckBox.TabIndex = 100;
            deliveryNoteCheckBox.UseVisualStyleBackColor = true;
            // 
            // branchCounterValueLabel
            // 
            branchCounterValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            branchCounterValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            branchCounterValueLabel.Location = new System.Drawing.Point(572, 246);
            branchCounterValueLabel.Name = "branchCounterValueLabel";
            branchCounterValueLabel.ReadOnly = true;
            branchCounterValueLabel.Size = new System.Drawing.Size(293, 16);
            branchCounterValueLabel.TabIndex = 124;
            branchCounterValueLabel.TabStop = false;
            // 
            // paymentMethodsDataGridView
            // 
            paymentMethodsDataGridView.AllowUserToAddRows = false;
            paymentMethodsDataGridView.AllowUserToDeleteRows = false;
            paymentMethodsDataGridView.AllowUserToResizeRows = false;
            paymentMethodsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            paymentMethodsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            paymentMethodsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            paymentMethodsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            paymentMethodsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { aa, typeMydata, amount, cashBack, instalments, nspCode, tid, transactionType, transactionProperty, transactionID, approved, Voided, transID, ProviderSignature, ProviderId, RefundtoTrandId, VoidToTransactionID, paymentMark });
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            paymentMethodsDataGridView.DefaultCellStyle = dataGridViewCellStyle14;
            paymentMethodsDataGridView.EnableHeadersVisualStyles = false;
            paymentMethodsDataGridView.Location = new System.Drawing.Point(2, 522);
            paymentMethodsDataGridView.MultiSelect = false;
            paymentMethodsDataGridView.Name = "paymentMethodsDataGridView";
            paymentMethodsDataGridView.ReadOnly = true;
            paymentMethodsDataGridView.RowHeadersVisible = false;
            paymentMethodsDataGridView.Size = new System.Drawing.Size(869, 107);
            paymentMethodsDataGridView.TabIndex = 131;
            // 
            // aa
            // 
            aa.HeaderText = "AA";
            aa.Name = "aa";
            aa.ReadOnly = true;
            // 
            // typeMydata
            // 
            typeMydata.HeaderText = "Τύπος Mydata";
            typeMydata.Name = "typeMydata";
            typeMydata.ReadOnly = true;
            // 
            // amount
            // 
            amount.HeaderText = "Ποσό";
            amount.Name = "amount";
            amount.ReadOnly = true;
            // 
            // cashBack
            // 
            cashBack.HeaderText = "Ποσό επιστροφής";
            cashBack.Name = "cashBack";
            cashBack.ReadOnly = true;
            // 
            // instalments
            // 
            instalments.HeaderText = "Δόσεις";
            instalments.Name = "instalments";
            instalments.ReadOnly = true;
            // 
            // nspCode
            // 
            nspCode.HeaderText = "Κωδ. Service Provider";
            nspCode.Name = "nspCode";
            nspCode.ReadOnly = true;
            // 
            // tid
            // 
            tid.HeaderText = "TID";
            tid.Name = "tid";
            tid.ReadOnly = true;
            // 
            // transactionType
            // 
            transactionType.HeaderText = "Τύπος Συναλλαγής";
            transactionType.Name = "transactionType";
            transactionType.ReadOnly = true;
            // 
            // transactionProperty
            // 
            transactionProperty.HeaderText = "Τύπος Κίνησης ";
            transactionProperty.Name = "transactionProperty";
            transactionProperty.ReadOnly = true;
            // 
            // transactionID
            // 
            transactionID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            transactionID.HeaderText = "Κωδικός πληρωμής";
            transactionID.Name = "transactionID";
            transactionID.ReadOnly = true;
            transactionID.Width = 129;
            // 
            // approved
            // 
            approved.HeaderText = "Εγκρίθηκε";
            approved.Name = "approved";
            approved.ReadOnly = true;
            // 
            // Voided
            // 
            Voided.HeaderText = "Ακυρώθηκε";
            Voided.Name = "Voided";
            Voided.ReadOnly = true;
            // 
            // transID
            // 
            transID.HeaderText = "Αναγνωριστικό Συναλλαγής";
            transID.Name = "transID";
            transID.ReadOnly = true;
            // 
            // ProviderSignature
            // 
            ProviderSignature.HeaderText = "Υπογραφή Παρόχου";
            ProviderSignature.Name = "ProviderSignature";
            ProviderSignature.ReadOnly = true;
            // 
            // ProviderId
            // 
            ProviderId.HeaderText = "ΠαρόχουId";
            ProviderId.Name = "ProviderId";
            ProviderId.ReadOnly = true;
            // 
            // RefundtoTrandId
            // 
            RefundtoTrandId.HeaderText = "Επιστοφή από Αναγν. Συναλλαγής";
            RefundtoTrandId.Name = "RefundtoTrandId";
            RefundtoTrandId.ReadOnly = true;
            // 
            // VoidToTransactionID
            // 
            VoidToTransactionID.HeaderText = "Ακύρωση από κωδ. Πληρωμής";
            VoidToTransactionID.Name = "VoidToTransactionID";
            VoidToTransactionID.ReadOnly = true;
            // 
            // paymentMark
            // 
            paymentMark.HeaderText = "Mark Πληρωμής";
            paymentMark.Name = "paymentMark";
            paymentMark.ReadOnly = true;
            // 
            // titlePanel3
            // 
            titlePanel3.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            titlePanel3.Controls.Add(titleLabel3);
            titlePanel3.Location = new System.Drawing.Point(454, 199);
            titlePanel3.Name = "titlePanel3";
            titlePanel3.Size = new System.Drawing.Size(421, 22);
            titlePanel3.TabIndex = 107;
            // 
            // titleLabel3
            // 
            titleLabel3.AutoSize = true;
            titleLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            titleLabel3.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            titleLabel3.Location = new System.Drawing.Point(14, 4);
            titleLabel3.Name = "titleLabel3";
            titleLabel3.Size = new System.Drawing.Size(179, 15);
            titleLabel3.TabIndex = 1;
            titleLabel3.Text = "Στοιχεία αντισυμβαλλόμενου";
            // 
            // paymentAmountText
            // 
            paymentAmountText.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            paymentAmountText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            paymentAmountText.Location = new System.Drawing.Point(584, 158);
            paymentAmountText.Name = "paymentAmountText";
            paymentAmountText.ReadOnly = true;
            paymentAmountText.Size = new System.Drawing.Size(177, 16);
            paymentAmountText.TabIndex = 80;
            paymentAmountText.TabStop = false;
            // 
            // branchCounterLabel
            // 
            branchCounterLabel.AutoSize = true;
            branchCounterLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            branchCounterLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            branchCounterLabel.Location = new System.Drawing.Point(464, 246);
            branchCounterLabel.Name = "branchCounterLabel";
            branchCounterLabel.Size = new System.Drawing.Size(102, 15);
            branchCounterLabel.TabIndex = 119;
            branchCounterLabel.Text = "Υποκατάστημα :";
            // 
            // deliveryNoteLabel
            // 
            deliveryNoteLabel.AutoSize = true;
            deliveryNoteLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliveryNoteLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliveryNoteLabel.Location = new System.Drawing.Point(12, 177);
            deliveryNoteLabel.Name = "deliveryNoteLabel";
            deliveryNoteLabel.Size = new System.Drawing.Size(119, 15);
            deliveryNoteLabel.TabIndex = 99;
            deliveryNoteLabel.Text = "Δελτίο Αποστολής :";
            // 
            // countryCounterLabel
            // 
            countryCounterLabel.AutoSize = true;
            countryCounterLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            countryCounterLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            countryCounterLabel.Location = new System.Drawing.Point(464, 268);
            countryCounterLabel.Name = "countryCounterLabel";
            countryCounterLabel.Size = new System.Drawing.Size(46, 15);
            countryCounterLabel.TabIndex = 120;
            countryCounterLabel.Text = "Χώρα :";
            // 
            // paymentAmountLabel
            // 
            paymentAmountLabel.AutoSize = true;
            paymentAmountLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            paymentAmountLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            paymentAmountLabel.Location = new System.Drawing.Point(461, 158);
            paymentAmountLabel.Name = "paymentAmountLabel";
            paymentAmountLabel.Size = new System.Drawing.Size(124, 15);
            paymentAmountLabel.TabIndex = 79;
            paymentAmountLabel.Text = "Ποσό τρόπου πληρ. :";
            // 
            // detailDataGridView
            // 
            detailDataGridView.AllowUserToAddRows = false;
            detailDataGridView.AllowUserToDeleteRows = false;
            detailDataGridView.AllowUserToResizeRows = false;
            detailDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            detailDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            detailDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            detailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            detailDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { num, quantity, measurment, entityName, netAmout, vatCat, vatAmount, vatPercent, VatException, stampAmount, fees, taxes, withheld, deductions, invoiceDetailType, classification, taricNo, notvat195 });
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            detailDataGridView.DefaultCellStyle = dataGridViewCellStyle16;
            detailDataGridView.EnableHeadersVisualStyles = false;
            detailDataGridView.Location = new System.Drawing.Point(2, 356);
            detailDataGridView.MultiSelect = false;
            detailDataGridView.Name = "detailDataGridView";
            detailDataGridView.ReadOnly = true;
            detailDataGridView.RowHeadersVisible = false;
            detailDataGridView.Size = new System.Drawing.Size(869, 142);
            detailDataGridView.TabIndex = 129;
            detailDataGridView.CellFormatting += detailDataGridView_CellFormatting;
            // 
            // fuelInvoicecheckBox
            // 
            fuelInvoicecheckBox.AutoCheck = false;
            fuelInvoicecheckBox.AutoSize = true;
            fuelInvoicecheckBox.Location = new System.Drawing.Point(142, 158);
            fuelInvoicecheckBox.Name = "fuelInvoicecheckBox";
            fuelInvoicecheckBox.Size = new System.Drawing.Size(15, 14);
            fuelInvoicecheckBox.TabIndex = 98;
            fuelInvoicecheckBox.UseVisualStyleBackColor = true;
            // 
            // afmCounterValueLabel
            // 
            afmCounterValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            afmCounterValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            afmCounterValueLabel.Location = new System.Drawing.Point(512, 227);
            afmCounterValueLabel.Name = "afmCounterValueLabel";
            afmCounterValueLabel.ReadOnly = true;
            afmCounterValueLabel.Size = new System.Drawing.Size(252, 16);
            afmCounterValueLabel.TabIndex = 123;
            afmCounterValueLabel.TabStop = false;
            // 
            // paymentMethodText
            // 
            paymentMethodText.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            paymentMethodText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            paymentMethodText.Location = new System.Drawing.Point(581, 139);
            paymentMethodText.Name = "paymentMethodText";
            paymentMethodText.ReadOnly = true;
            paymentMethodText.Size = new System.Drawing.Size(281, 16);
            paymentMethodText.TabIndex = 78;
            paymentMethodText.TabStop = false;
            // 
            // nameCounterLabel
            // 
            nameCounterLabel.AutoSize = true;
            nameCounterLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            nameCounterLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            nameCounterLabel.Location = new System.Drawing.Point(464, 290);
            nameCounterLabel.Name = "nameCounterLabel";
            nameCounterLabel.Size = new System.Drawing.Size(71, 15);
            nameCounterLabel.TabIndex = 121;
            nameCounterLabel.Text = "Επωνυμία :";
            // 
            // fuelInvoicelabel
            // 
            fuelInvoicelabel.AutoSize = true;
            fuelInvoicelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            fuelInvoicelabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            fuelInvoicelabel.Location = new System.Drawing.Point(12, 156);
            fuelInvoicelabel.Name = "fuelInvoicelabel";
            fuelInvoicelabel.Size = new System.Drawing.Size(123, 15);
            fuelInvoicelabel.TabIndex = 97;
            fuelInvoicelabel.Text = "Παραστ. καυσίμων :";
            // 
            // adressCounterLabel
            // 
            adressCounterLabel.AutoSize = true;
            adressCounterLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            adressCounterLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            adressCounterLabel.Location = new System.Drawing.Point(464, 311);
            adressCounterLabel.Name = "adressCounterLabel";
            adressCounterLabel.Size = new System.Drawing.Size(73, 15);
            adressCounterLabel.TabIndex = 122;
            adressCounterLabel.Text = "Διεύθυνση :";
            // 
            // paymentMethodLabel
            // 
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            paymentMethodLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            paymentMethodLabel.Location = new System.Drawing.Point(461, 139);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Size = new System.Drawing.Size(117, 15);
            paymentMethodLabel.TabIndex = 77;
            paymentMethodLabel.Text = "Τρόπος πληρωμής :";
            // 
            // qrLinkLabel
            // 
            qrLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            qrLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            qrLinkLabel.Location = new System.Drawing.Point(240, 126);
            qrLinkLabel.MaximumSize = new System.Drawing.Size(175, 20);
            qrLinkLabel.MinimumSize = new System.Drawing.Size(175, 20);
            qrLinkLabel.Name = "qrLinkLabel";
            qrLinkLabel.Size = new System.Drawing.Size(175, 20);
            qrLinkLabel.TabIndex = 96;
            qrLinkLabel.LinkClicked += qrLinkLabel_LinkClicked;
            // 
            // markClassificationValueLabel
            // 
            markClassificationValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            markClassificationValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            markClassificationValueLabel.Location = new System.Drawing.Point(761, 20);
            markClassificationValueLabel.Name = "markClassificationValueLabel";
            markClassificationValueLabel.ReadOnly = true;
            markClassificationValueLabel.Size = new System.Drawing.Size(110, 16);
            markClassificationValueLabel.TabIndex = 76;
            markClassificationValueLabel.TabStop = false;
            // 
            // pdfUploadCheckBox
            // 
            pdfUploadCheckBox.AutoCheck = false;
            pdfUploadCheckBox.AutoSize = true;
            pdfUploadCheckBox.Location = new System.Drawing.Point(403, 178);
            pdfUploadCheckBox.Name = "pdfUploadCheckBox";
            pdfUploadCheckBox.Size = new System.Drawing.Size(15, 14);
            pdfUploadCheckBox.TabIndex = 95;
            pdfUploadCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label1.Location = new System.Drawing.Point(661, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(97, 15);
            label1.TabIndex = 75;
            label1.Text = "Μαρκ Χαρακτ. :";
            // 
            // pdfUploadLabel
            // 
            pdfUploadLabel.AutoSize = true;
            pdfUploadLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            pdfUploadLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            pdfUploadLabel.Location = new System.Drawing.Point(293, 177);
            pdfUploadLabel.Name = "pdfUploadLabel";
            pdfUploadLabel.Size = new System.Drawing.Size(106, 15);
            pdfUploadLabel.TabIndex = 94;
            pdfUploadLabel.Text = "Ανεβασμένο pdf :";
            // 
            // cancelledByMarkValueLabel
            // 
            cancelledByMarkValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            cancelledByMarkValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cancelledByMarkValueLabel.Location = new System.Drawing.Point(608, 42);
            cancelledByMarkValueLabel.Name = "cancelledByMarkValueLabel";
            cancelledByMarkValueLabel.ReadOnly = true;
            cancelledByMarkValueLabel.Size = new System.Drawing.Size(230, 16);
            cancelledByMarkValueLabel.TabIndex = 74;
            cancelledByMarkValueLabel.TabStop = false;
            // 
            // isProviderLabel
            // 
            isProviderLabel.AutoSize = true;
            isProviderLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            isProviderLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            isProviderLabel.Location = new System.Drawing.Point(335, 159);
            isProviderLabel.Name = "isProviderLabel";
            isProviderLabel.Size = new System.Drawing.Size(64, 15);
            isProviderLabel.TabIndex = 93;
            isProviderLabel.Text = "Πάροχος :";
            // 
            // CancelledByMarklabel
            // 
            CancelledByMarklabel.AutoSize = true;
            CancelledByMarklabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            CancelledByMarklabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            CancelledByMarklabel.Location = new System.Drawing.Point(461, 42);
            CancelledByMarklabel.Name = "CancelledByMarklabel";
            CancelledByMarklabel.Size = new System.Drawing.Size(141, 15);
            CancelledByMarklabel.TabIndex = 73;
            CancelledByMarklabel.Text = "Ακυρώθηκε από Μαρκ :";
            // 
            // typosApoklisisTextBox
            // 
            typosApoklisisTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            typosApoklisisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            typosApoklisisTextBox.Location = new System.Drawing.Point(205, 135);
            typosApoklisisTextBox.Name = "typosApoklisisTextBox";
            typosApoklisisTextBox.ReadOnly = true;
            typosApoklisisTextBox.Size = new System.Drawing.Size(38, 16);
            typosApoklisisTextBox.TabIndex = 92;
            typosApoklisisTextBox.TabStop = false;
            // 
            // expenseValueLabel
            // 
            expenseValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            expenseValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            expenseValueLabel.Location = new System.Drawing.Point(556, 120);
            expenseValueLabel.Name = "expenseValueLabel";
            expenseValueLabel.ReadOnly = true;
            expenseValueLabel.Size = new System.Drawing.Size(173, 16);
            expenseValueLabel.TabIndex = 72;
            expenseValueLabel.TabStop = false;
            // 
            // typosApokilisLabel
            // 
            typosApokilisLabel.AutoSize = true;
            typosApokilisLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            typosApokilisLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            typosApokilisLabel.Location = new System.Drawing.Point(120, 135);
            typosApokilisLabel.Name = "typosApokilisLabel";
            typosApokilisLabel.Size = new System.Drawing.Size(79, 15);
            typosApokilisLabel.TabIndex = 91;
            typosApokilisLabel.Text = "Παράλειψη :";
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            idLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            idLabel.Location = new System.Drawing.Point(12, 0);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(62, 15);
            idLabel.TabIndex = 76;
            idLabel.Text = "Κωδικός :";
            // 
            // statusValueLabel
            // 
            statusValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            statusValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            statusValueLabel.Location = new System.Drawing.Point(547, 98);
            statusValueLabel.Name = "statusValueLabel";
            statusValueLabel.ReadOnly = true;
            statusValueLabel.Size = new System.Drawing.Size(144, 16);
            statusValueLabel.TabIndex = 71;
            statusValueLabel.TabStop = false;
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dateLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            dateLabel.Location = new System.Drawing.Point(12, 46);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new System.Drawing.Size(84, 15);
            dateLabel.TabIndex = 77;
            dateLabel.Text = "Ημερομηνία :";
            // 
            // deviationCheckBox
            // 
            deviationCheckBox.AutoCheck = false;
            deviationCheckBox.AutoSize = true;
            deviationCheckBox.Location = new System.Drawing.Point(96, 136);
            deviationCheckBox.Name = "deviationCheckBox";
            deviationCheckBox.Size = new System.Drawing.Size(15, 14);
            deviationCheckBox.TabIndex = 90;
            deviationCheckBox.UseVisualStyleBackColor = true;
            // 
            // kinEDataLabel
            // 
            kinEDataLabel.AutoSize = true;
            kinEDataLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            kinEDataLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            kinEDataLabel.Location = new System.Drawing.Point(12, 23);
            kinEDataLabel.Name = "kinEDataLabel";
            kinEDataLabel.Size = new System.Drawing.Size(89, 15);
            kinEDataLabel.TabIndex = 78;
            kinEDataLabel.Text = "Κίνηση eData :";
            // 
            // CorrelatedLabel
            // 
            CorrelatedLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            CorrelatedLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            CorrelatedLabel.Location = new System.Drawing.Point(599, 63);
            CorrelatedLabel.Name = "CorrelatedLabel";
            CorrelatedLabel.ReadOnly = true;
            CorrelatedLabel.Size = new System.Drawing.Size(263, 16);
            CorrelatedLabel.TabIndex = 70;
            CorrelatedLabel.TabStop = false;
            // 
            // seiraLabel
            // 
            seiraLabel.AutoSize = true;
            seiraLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            seiraLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            seiraLabel.Location = new System.Drawing.Point(12, 69);
            seiraLabel.Name = "seiraLabel";
            seiraLabel.Size = new System.Drawing.Size(45, 15);
            seiraLabel.TabIndex = 79;
            seiraLabel.Text = "Σειρά :";
            // 
            // deviationLabel
            // 
            deviationLabel.AutoSize = true;
            deviationLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deviationLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deviationLabel.Location = new System.Drawing.Point(12, 134);
            deviationLabel.Name = "deviationLabel";
            deviationLabel.Size = new System.Drawing.Size(68, 15);
            deviationLabel.TabIndex = 89;
            deviationLabel.Text = "Aπόκλιση :";
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            statusLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            statusLabel.Location = new System.Drawing.Point(461, 99);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(80, 15);
            statusLabel.TabIndex = 59;
            statusLabel.Text = "Κατάσταση :";
            // 
            // myDataTypeValueLabel
            // 
            myDataTypeValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            myDataTypeValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            myDataTypeValueLabel.Location = new System.Drawing.Point(556, -1);
            myDataTypeValueLabel.Name = "myDataTypeValueLabel";
            myDataTypeValueLabel.ReadOnly = true;
            myDataTypeValueLabel.Size = new System.Drawing.Size(306, 16);
            myDataTypeValueLabel.TabIndex = 69;
            myDataTypeValueLabel.TabStop = false;
            // 
            // myDataTypeLabel
            // 
            myDataTypeLabel.AutoSize = true;
            myDataTypeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            myDataTypeLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            myDataTypeLabel.Location = new System.Drawing.Point(461, 0);
            myDataTypeLabel.Name = "myDataTypeLabel";
            myDataTypeLabel.Size = new System.Drawing.Size(93, 15);
            myDataTypeLabel.TabIndex = 60;
            myDataTypeLabel.Text = "Τύπος MyData :";
            // 
            // rejectCheckBox
            // 
            rejectCheckBox.AutoCheck = false;
            rejectCheckBox.AutoSize = true;
            rejectCheckBox.Location = new System.Drawing.Point(96, 115);
            rejectCheckBox.Name = "rejectCheckBox";
            rejectCheckBox.Size = new System.Drawing.Size(15, 14);
            rejectCheckBox.TabIndex = 88;
            rejectCheckBox.UseVisualStyleBackColor = true;
            // 
            // arithmosLabel
            // 
            arithmosLabel.AutoSize = true;
            arithmosLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            arithmosLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            arithmosLabel.Location = new System.Drawing.Point(12, 92);
            arithmosLabel.Name = "arithmosLabel";
            arithmosLabel.Size = new System.Drawing.Size(60, 15);
            arithmosLabel.TabIndex = 80;
            arithmosLabel.Text = "Αριθμός :";
            // 
            // markValueLabel
            // 
            markValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            markValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            markValueLabel.Location = new System.Drawing.Point(513, 21);
            markValueLabel.Name = "markValueLabel";
            markValueLabel.ReadOnly = true;
            markValueLabel.Size = new System.Drawing.Size(133, 16);
            markValueLabel.TabIndex = 68;
            markValueLabel.TabStop = false;
            markValueLabel.Text = "400001925575989";
            // 
            // markLabel
            // 
            markLabel.AutoSize = true;
            markLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            markLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            markLabel.Location = new System.Drawing.Point(461, 21);
            markLabel.Name = "markLabel";
            markLabel.Size = new System.Drawing.Size(46, 15);
            markLabel.TabIndex = 61;
            markLabel.Text = "Μαρκ :";
            // 
            // rejectLabel
            // 
            rejectLabel.AutoSize = true;
            rejectLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            rejectLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            rejectLabel.Location = new System.Drawing.Point(12, 113);
            rejectLabel.Name = "rejectLabel";
            rejectLabel.Size = new System.Drawing.Size(71, 15);
            rejectLabel.TabIndex = 87;
            rejectLabel.Text = "Aπόρριψη :";
            // 
            // idValueLabel
            // 
            idValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            idValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            idValueLabel.Location = new System.Drawing.Point(74, 0);
            idValueLabel.Name = "idValueLabel";
            idValueLabel.ReadOnly = true;
            idValueLabel.Size = new System.Drawing.Size(44, 16);
            idValueLabel.TabIndex = 81;
            idValueLabel.TabStop = false;
            // 
            // vatPaymentSuspensioncheckBox
            // 
            vatPaymentSuspensioncheckBox.AutoCheck = false;
            vatPaymentSuspensioncheckBox.AutoSize = true;
            vatPaymentSuspensioncheckBox.Location = new System.Drawing.Point(850, 100);
            vatPaymentSuspensioncheckBox.Name = "vatPaymentSuspensioncheckBox";
            vatPaymentSuspensioncheckBox.Size = new System.Drawing.Size(15, 14);
            vatPaymentSuspensioncheckBox.TabIndex = 67;
            vatPaymentSuspensioncheckBox.UseVisualStyleBackColor = true;
            // 
            // Correlated
            // 
            Correlated.AutoSize = true;
            Correlated.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            Correlated.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            Correlated.Location = new System.Drawing.Point(461, 63);
            Correlated.Name = "Correlated";
            Correlated.Size = new System.Drawing.Size(132, 15);
            Correlated.TabIndex = 62;
            Correlated.Text = "Συσχετιζόμενο μάρκ :";
            // 
            // pictureBoxQrCore
            // 
            pictureBoxQrCore.BackColor = System.Drawing.Color.Transparent;
            pictureBoxQrCore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBoxQrCore.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBoxQrCore.Location = new System.Drawing.Point(295, 2);
            pictureBoxQrCore.Name = "pictureBoxQrCore";
            pictureBoxQrCore.Size = new System.Drawing.Size(122, 122);
            pictureBoxQrCore.TabIndex = 86;
            pictureBoxQrCore.TabStop = false;
            pictureBoxQrCore.Visible = false;
            // 
            // kinEDataValueLabel
            // 
            kinEDataValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            kinEDataValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            kinEDataValueLabel.Location = new System.Drawing.Point(107, 23);
            kinEDataValueLabel.Name = "kinEDataValueLabel";
            kinEDataValueLabel.ReadOnly = true;
            kinEDataValueLabel.Size = new System.Drawing.Size(183, 16);
            kinEDataValueLabel.TabIndex = 82;
            kinEDataValueLabel.TabStop = false;
            // 
            // vatPaymentSuspensionLabel
            // 
            vatPaymentSuspensionLabel.AutoSize = true;
            vatPaymentSuspensionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            vatPaymentSuspensionLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            vatPaymentSuspensionLabel.Location = new System.Drawing.Point(699, 99);
            vatPaymentSuspensionLabel.Name = "vatPaymentSuspensionLabel";
            vatPaymentSuspensionLabel.Size = new System.Drawing.Size(148, 15);
            vatPaymentSuspensionLabel.TabIndex = 66;
            vatPaymentSuspensionLabel.Text = "Αναστολή Καταβ. ΦΠΑ  :";
            // 
            // expenseLabel
            // 
            expenseLabel.AutoSize = true;
            expenseLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            expenseLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            expenseLabel.Location = new System.Drawing.Point(461, 120);
            expenseLabel.Name = "expenseLabel";
            expenseLabel.Size = new System.Drawing.Size(89, 15);
            expenseLabel.TabIndex = 63;
            expenseLabel.Text = "Έσοδο/Έξοδο :";
            // 
            // arithmosValueLabel
            // 
            arithmosValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            arithmosValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            arithmosValueLabel.Location = new System.Drawing.Point(78, 92);
            arithmosValueLabel.Name = "arithmosValueLabel";
            arithmosValueLabel.ReadOnly = true;
            arithmosValueLabel.Size = new System.Drawing.Size(212, 16);
            arithmosValueLabel.TabIndex = 85;
            arithmosValueLabel.TabStop = false;
            // 
            // dateValueLabel
            // 
            dateValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            dateValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dateValueLabel.Location = new System.Drawing.Point(102, 46);
            dateValueLabel.Name = "dateValueLabel";
            dateValueLabel.ReadOnly = true;
            dateValueLabel.Size = new System.Drawing.Size(188, 16);
            dateValueLabel.TabIndex = 83;
            dateValueLabel.TabStop = false;
            // 
            // selfPricingCheckBox
            // 
            selfPricingCheckBox.AutoCheck = false;
            selfPricingCheckBox.AutoSize = true;
            selfPricingCheckBox.Location = new System.Drawing.Point(850, 124);
            selfPricingCheckBox.Name = "selfPricingCheckBox";
            selfPricingCheckBox.Size = new System.Drawing.Size(15, 14);
            selfPricingCheckBox.TabIndex = 65;
            selfPricingCheckBox.UseVisualStyleBackColor = true;
            // 
            // selfPricingLabel
            // 
            selfPricingLabel.AutoSize = true;
            selfPricingLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            selfPricingLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            selfPricingLabel.Location = new System.Drawing.Point(737, 122);
            selfPricingLabel.Name = "selfPricingLabel";
            selfPricingLabel.Size = new System.Drawing.Size(110, 15);
            selfPricingLabel.TabIndex = 64;
            selfPricingLabel.Text = "Αυτοτιμολόγηση :";
            // 
            // seiraValueLabel
            // 
            seiraValueLabel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            seiraValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            seiraValueLabel.Location = new System.Drawing.Point(60, 69);
            seiraValueLabel.Name = "seiraValueLabel";
            seiraValueLabel.ReadOnly = true;
            seiraValueLabel.Size = new System.Drawing.Size(58, 16);
            seiraValueLabel.TabIndex = 84;
            seiraValueLabel.TabStop = false;
            // 
            // titlePanel1
            // 
            titlePanel1.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            titlePanel1.Controls.Add(downloadPdfButton);
            titlePanel1.Controls.Add(titleLabel1);
            titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            titlePanel1.Location = new System.Drawing.Point(3, 3);
            titlePanel1.Name = "titlePanel1";
            titlePanel1.Size = new System.Drawing.Size(876, 22);
            titlePanel1.TabIndex = 20;
            // 
            // downloadPdfButton
            // 
            downloadPdfButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            downloadPdfButton.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            downloadPdfButton.Cursor = System.Windows.Forms.Cursors.Hand;
            downloadPdfButton.Enabled = false;
            downloadPdfButton.Image = (System.Drawing.Image)resources.GetObject("downloadPdfButton.Image");
            downloadPdfButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            downloadPdfButton.Location = new System.Drawing.Point(792, -2);
            downloadPdfButton.Name = "downloadPdfButton";
            downloadPdfButton.Size = new System.Drawing.Size(85, 26);
            downloadPdfButton.TabIndex = 16;
            downloadPdfButton.Text = "Λήψη PDF";
            downloadPdfButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            downloadPdfButton.UseVisualStyleBackColor = false;
            downloadPdfButton.Click += downloadPdfButton_Click;
            // 
            // titleLabel1
            // 
            titleLabel1.AutoSize = true;
            titleLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            titleLabel1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            titleLabel1.Location = new System.Drawing.Point(14, 4);
            titleLabel1.Name = "titleLabel1";
            titleLabel1.Size = new System.Drawing.Size(145, 15);
            titleLabel1.TabIndex = 1;
            titleLabel1.Text = "Στοιχεία παραστατικού";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            tabPage2.Controls.Add(panel2);
            tabPage2.Location = new System.Drawing.Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(882, 868);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Στοιχεία Διακίνησης";
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(otherCorrelatedEntitiesDataGridView);
            panel2.Controls.Add(thirdPartyCollectionCheckBox);
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(thirdPartyCollectionlabel);
            panel2.Controls.Add(panel12);
            panel2.Controls.Add(completeShippingBranchΤextBox);
            panel2.Controls.Add(panel14);
            panel2.Controls.Add(completeShippingBranchlabel);
            panel2.Controls.Add(loadingStreetLabel);
            panel2.Controls.Add(startShippingBranchΤextBox);
            panel2.Controls.Add(LoadingStreetTextBox);
            panel2.Controls.Add(startShippingBranchlabel);
            panel2.Controls.Add(loadingNumberlabel);
            panel2.Controls.Add(movePurposeΤextBox);
            panel2.Controls.Add(loadingNumberTextBox);
            panel2.Controls.Add(movePurposelabel);
            panel2.Controls.Add(loadingPostallabel);
            panel2.Controls.Add(vehicleNumberΤextBox);
            panel2.Controls.Add(loadingPostalTextBox);
            panel2.Controls.Add(vehicleNumberlabel);
            panel2.Controls.Add(loadingCityLabel);
            panel2.Controls.Add(dispatchDateΤextBox);
            panel2.Controls.Add(loadingCityTextBox);
            panel2.Controls.Add(dispatchDateLabel);
            panel2.Controls.Add(deliveryStreetlabel);
            panel2.Controls.Add(panel16);
            panel2.Controls.Add(deliveryStreetTextBox);
            panel2.Controls.Add(deliveryCityTextBox);
            panel2.Controls.Add(deliveryNumberLabel);
            panel2.Controls.Add(deliveryCityLabel);
            panel2.Controls.Add(deliveryNumberTextBox);
            panel2.Controls.Add(deliveryPostalTextBox);
            panel2.Controls.Add(deliveryPostalLabel);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(876, 862);
            panel2.TabIndex = 90;
            // 
            // otherCorrelatedEntitiesDataGridView
            // 
            otherCorrelatedEntitiesDataGridView.AllowUserToAddRows = false;
            otherCorrelatedEntitiesDataGridView.AllowUserToDeleteRows = false;
            otherCorrelatedEntitiesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            otherCorrelatedEntitiesDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            otherCorrelatedEntitiesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            otherCorrelatedEntitiesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            otherCorrelatedEntitiesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { type, vatNumber, country, branch, name, street, number, postalCode, city });
            otherCorrelatedEntitiesDataGridView.EnableHeadersVisualStyles = false;
            otherCorrelatedEntitiesDataGridView.GridColor = System.Drawing.Color.LightGray;
            otherCorrelatedEntitiesDataGridView.Location = new System.Drawing.Point(3, 242);
            otherCorrelatedEntitiesDataGridView.Name = "otherCorrelatedEntitiesDataGridView";
            otherCorrelatedEntitiesDataGridView.ReadOnly = true;
            otherCorrelatedEntitiesDataGridView.RowHeadersVisible = false;
            otherCorrelatedEntitiesDataGridView.Size = new System.Drawing.Size(869, 168);
            otherCorrelatedEntitiesDataGridView.TabIndex = 89;
            // 
            // type
            // 
            type.HeaderText = "Τύπος";
            type.Name = "type";
            type.ReadOnly = true;
            // 
            // vatNumber
            // 
            vatNumber.HeaderText = "Α.Φ.Μ.";
            vatNumber.Name = "vatNumber";
            vatNumber.ReadOnly = true;
            // 
            // country
            // 
            country.HeaderText = "Χώρα";
            country.Name = "country";
            country.ReadOnly = true;
            // 
            // branch
            // 
            branch.HeaderText = "Υποκ/μα";
            branch.Name = "branch";
            branch.ReadOnly = true;
            // 
            // name
            // 
            name.HeaderText = "Όνομα";
            name.Name = "name";
            name.ReadOnly = true;
            // 
            // street
            // 
            street.HeaderText = "Οδός";
            street.Name = "street";
            street.ReadOnly = true;
            // 
            // number
            // 
            number.HeaderText = "Νούμερο";
            number.Name = "number";
            number.ReadOnly = true;
            // 
            // postalCode
            // 
            postalCode.HeaderText = "T.K.";
            postalCode.Name = "postalCode";
            postalCode.ReadOnly = true;
            // 
            // city
            // 
            city.HeaderText = "Πόλη";
            city.Name = "city";
            city.ReadOnly = true;
            // 
            // thirdPartyCollectionCheckBox
            // 
            thirdPartyCollectionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            thirdPartyCollectionCheckBox.AutoCheck = false;
            thirdPartyCollectionCheckBox.AutoSize = true;
            thirdPartyCollectionCheckBox.Location = new System.Drawing.Point(662, 170);
            thirdPartyCollectionCheckBox.Name = "thirdPartyCollectionCheckBox";
            thirdPartyCollectionCheckBox.Size = new System.Drawing.Size(15, 14);
            thirdPartyCollectionCheckBox.TabIndex = 87;
            thirdPartyCollectionCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel5.Controls.Add(label7);
            panel5.Location = new System.Drawing.Point(3, 218);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(869, 22);
            panel5.TabIndex = 88;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label7.Location = new System.Drawing.Point(14, 4);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(204, 15);
            label7.TabIndex = 1;
            label7.Text = "Λοιπές συσχετιζόμενες οντοτήτες";
            // 
            // thirdPartyCollectionlabel
            // 
            thirdPartyCollectionlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            thirdPartyCollectionlabel.AutoSize = true;
            thirdPartyCollectionlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            thirdPartyCollectionlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            thirdPartyCollectionlabel.Location = new System.Drawing.Point(546, 168);
            thirdPartyCollectionlabel.Name = "thirdPartyCollectionlabel";
            thirdPartyCollectionlabel.Size = new System.Drawing.Size(110, 15);
            thirdPartyCollectionlabel.TabIndex = 86;
            thirdPartyCollectionlabel.Text = "Είσπραξη Τρίτων :";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel12.Controls.Add(loadingAdresslabel);
            panel12.Location = new System.Drawing.Point(5, 3);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(423, 22);
            panel12.TabIndex = 21;
            // 
            // loadingAdresslabel
            // 
            loadingAdresslabel.AutoSize = true;
            loadingAdresslabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            loadingAdresslabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            loadingAdresslabel.Location = new System.Drawing.Point(11, 4);
            loadingAdresslabel.Name = "loadingAdresslabel";
            loadingAdresslabel.Size = new System.Drawing.Size(131, 15);
            loadingAdresslabel.TabIndex = 1;
            loadingAdresslabel.Text = "Διεύθυνση Φόρτωσης";
            // 
            // completeShippingBranchΤextBox
            // 
            completeShippingBranchΤextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            completeShippingBranchΤextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            completeShippingBranchΤextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            completeShippingBranchΤextBox.Location = new System.Drawing.Point(394, 168);
            completeShippingBranchΤextBox.Name = "completeShippingBranchΤextBox";
            completeShippingBranchΤextBox.ReadOnly = true;
            completeShippingBranchΤextBox.Size = new System.Drawing.Size(149, 16);
            completeShippingBranchΤextBox.TabIndex = 85;
            completeShippingBranchΤextBox.TabStop = false;
            // 
            // panel14
            // 
            panel14.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel14.Controls.Add(deliverAdresslabel);
            panel14.Location = new System.Drawing.Point(429, 3);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(438, 22);
            panel14.TabIndex = 22;
            // 
            // deliverAdresslabel
            // 
            deliverAdresslabel.AutoSize = true;
            deliverAdresslabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliverAdresslabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliverAdresslabel.Location = new System.Drawing.Point(11, 4);
            deliverAdresslabel.Name = "deliverAdresslabel";
            deliverAdresslabel.Size = new System.Drawing.Size(136, 15);
            deliverAdresslabel.TabIndex = 1;
            deliverAdresslabel.Text = "Διεύθυνση Παράδοσης";
            // 
            // completeShippingBranchlabel
            // 
            completeShippingBranchlabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            completeShippingBranchlabel.AutoSize = true;
            completeShippingBranchlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            completeShippingBranchlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            completeShippingBranchlabel.Location = new System.Drawing.Point(288, 168);
            completeShippingBranchlabel.Name = "completeShippingBranchlabel";
            completeShippingBranchlabel.Size = new System.Drawing.Size(100, 15);
            completeShippingBranchlabel.TabIndex = 84;
            completeShippingBranchlabel.Text = "Υποκ/μα Λήξης :";
            // 
            // loadingStreetLabel
            // 
            loadingStreetLabel.AutoSize = true;
            loadingStreetLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            loadingStreetLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            loadingStreetLabel.Location = new System.Drawing.Point(8, 29);
            loadingStreetLabel.Name = "loadingStreetLabel";
            loadingStreetLabel.Size = new System.Drawing.Size(42, 15);
            loadingStreetLabel.TabIndex = 59;
            loadingStreetLabel.Text = "Οδός :";
            // 
            // startShippingBranchΤextBox
            // 
            startShippingBranchΤextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            startShippingBranchΤextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            startShippingBranchΤextBox.Location = new System.Drawing.Point(125, 168);
            startShippingBranchΤextBox.Name = "startShippingBranchΤextBox";
            startShippingBranchΤextBox.ReadOnly = true;
            startShippingBranchΤextBox.Size = new System.Drawing.Size(159, 16);
            startShippingBranchΤextBox.TabIndex = 83;
            startShippingBranchΤextBox.TabStop = false;
            // 
            // LoadingStreetTextBox
            // 
            LoadingStreetTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            LoadingStreetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LoadingStreetTextBox.Location = new System.Drawing.Point(56, 29);
            LoadingStreetTextBox.Name = "LoadingStreetTextBox";
            LoadingStreetTextBox.ReadOnly = true;
            LoadingStreetTextBox.Size = new System.Drawing.Size(370, 16);
            LoadingStreetTextBox.TabIndex = 60;
            LoadingStreetTextBox.TabStop = false;
            // 
            // startShippingBranchlabel
            // 
            startShippingBranchlabel.AutoSize = true;
            startShippingBranchlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            startShippingBranchlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            startShippingBranchlabel.Location = new System.Drawing.Point(4, 168);
            startShippingBranchlabel.Name = "startShippingBranchlabel";
            startShippingBranchlabel.Size = new System.Drawing.Size(115, 15);
            startShippingBranchlabel.TabIndex = 82;
            startShippingBranchlabel.Text = "Υποκ/μα Έναρξης :";
            // 
            // loadingNumberlabel
            // 
            loadingNumberlabel.AutoSize = true;
            loadingNumberlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            loadingNumberlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            loadingNumberlabel.Location = new System.Drawing.Point(8, 51);
            loadingNumberlabel.Name = "loadingNumberlabel";
            loadingNumberlabel.Size = new System.Drawing.Size(64, 15);
            loadingNumberlabel.TabIndex = 61;
            loadingNumberlabel.Text = "Νούμερο :";
            // 
            // movePurposeΤextBox
            // 
            movePurposeΤextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            movePurposeΤextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            movePurposeΤextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            movePurposeΤextBox.Location = new System.Drawing.Point(607, 143);
            movePurposeΤextBox.Name = "movePurposeΤextBox";
            movePurposeΤextBox.ReadOnly = true;
            movePurposeΤextBox.Size = new System.Drawing.Size(239, 16);
            movePurposeΤextBox.TabIndex = 81;
            movePurposeΤextBox.TabStop = false;
            // 
            // loadingNumberTextBox
            // 
            loadingNumberTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            loadingNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            loadingNumberTextBox.Location = new System.Drawing.Point(78, 51);
            loadingNumberTextBox.Name = "loadingNumberTextBox";
            loadingNumberTextBox.ReadOnly = true;
            loadingNumberTextBox.Size = new System.Drawing.Size(348, 16);
            loadingNumberTextBox.TabIndex = 62;
            loadingNumberTextBox.TabStop = false;
            // 
            // movePurposelabel
            // 
            movePurposelabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            movePurposelabel.AutoSize = true;
            movePurposelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            movePurposelabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            movePurposelabel.Location = new System.Drawing.Point(546, 143);
            movePurposelabel.Name = "movePurposelabel";
            movePurposelabel.Size = new System.Drawing.Size(55, 15);
            movePurposelabel.TabIndex = 80;
            movePurposelabel.Text = "Σκοπός :";
            // 
            // loadingPostallabel
            // 
            loadingPostallabel.AutoSize = true;
            loadingPostallabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            loadingPostallabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            loadingPostallabel.Location = new System.Drawing.Point(8, 73);
            loadingPostallabel.Name = "loadingPostallabel";
            loadingPostallabel.Size = new System.Drawing.Size(33, 15);
            loadingPostallabel.TabIndex = 63;
            loadingPostallabel.Text = "Τ.Κ. :";
            // 
            // vehicleNumberΤextBox
            // 
            vehicleNumberΤextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            vehicleNumberΤextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            vehicleNumberΤextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            vehicleNumberΤextBox.Location = new System.Drawing.Point(388, 143);
            vehicleNumberΤextBox.Name = "vehicleNumberΤextBox";
            vehicleNumberΤextBox.ReadOnly = true;
            vehicleNumberΤextBox.Size = new System.Drawing.Size(155, 16);
            vehicleNumberΤextBox.TabIndex = 79;
            vehicleNumberΤextBox.TabStop = false;
            // 
            // loadingPostalTextBox
            // 
            loadingPostalTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            loadingPostalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            loadingPostalTextBox.Location = new System.Drawing.Point(47, 73);
            loadingPostalTextBox.Name = "loadingPostalTextBox";
            loadingPostalTextBox.ReadOnly = true;
            loadingPostalTextBox.Size = new System.Drawing.Size(379, 16);
            loadingPostalTextBox.TabIndex = 64;
            loadingPostalTextBox.TabStop = false;
            // 
            // vehicleNumberlabel
            // 
            vehicleNumberlabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            vehicleNumberlabel.AutoSize = true;
            vehicleNumberlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            vehicleNumberlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            vehicleNumberlabel.Location = new System.Drawing.Point(288, 143);
            vehicleNumberlabel.Name = "vehicleNumberlabel";
            vehicleNumberlabel.Size = new System.Drawing.Size(94, 15);
            vehicleNumberlabel.TabIndex = 78;
            vehicleNumberlabel.Text = "Αρ. Πινακίδας :";
            // 
            // loadingCityLabel
            // 
            loadingCityLabel.AutoSize = true;
            loadingCityLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            loadingCityLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            loadingCityLabel.Location = new System.Drawing.Point(8, 95);
            loadingCityLabel.Name = "loadingCityLabel";
            loadingCityLabel.Size = new System.Drawing.Size(43, 15);
            loadingCityLabel.TabIndex = 65;
            loadingCityLabel.Text = "Πόλη :";
            // 
            // dispatchDateΤextBox
            // 
            dispatchDateΤextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            dispatchDateΤextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dispatchDateΤextBox.Location = new System.Drawing.Point(129, 143);
            dispatchDateΤextBox.Name = "dispatchDateΤextBox";
            dispatchDateΤextBox.ReadOnly = true;
            dispatchDateΤextBox.Size = new System.Drawing.Size(155, 16);
            dispatchDateΤextBox.TabIndex = 77;
            dispatchDateΤextBox.TabStop = false;
            // 
            // loadingCityTextBox
            // 
            loadingCityTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            loadingCityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            loadingCityTextBox.Location = new System.Drawing.Point(56, 95);
            loadingCityTextBox.Name = "loadingCityTextBox";
            loadingCityTextBox.ReadOnly = true;
            loadingCityTextBox.Size = new System.Drawing.Size(370, 16);
            loadingCityTextBox.TabIndex = 66;
            loadingCityTextBox.TabStop = false;
            // 
            // dispatchDateLabel
            // 
            dispatchDateLabel.AutoSize = true;
            dispatchDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dispatchDateLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            dispatchDateLabel.Location = new System.Drawing.Point(4, 143);
            dispatchDateLabel.Name = "dispatchDateLabel";
            dispatchDateLabel.Size = new System.Drawing.Size(121, 15);
            dispatchDateLabel.TabIndex = 76;
            dispatchDateLabel.Text = "Ημ/νία αποστολής :";
            // 
            // deliveryStreetlabel
            // 
            deliveryStreetlabel.AutoSize = true;
            deliveryStreetlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliveryStreetlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliveryStreetlabel.Location = new System.Drawing.Point(435, 29);
            deliveryStreetlabel.Name = "deliveryStreetlabel";
            deliveryStreetlabel.Size = new System.Drawing.Size(42, 15);
            deliveryStreetlabel.TabIndex = 67;
            deliveryStreetlabel.Text = "Οδός :";
            // 
            // panel16
            // 
            panel16.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel16.Controls.Add(label6);
            panel16.Location = new System.Drawing.Point(4, 118);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(863, 22);
            panel16.TabIndex = 75;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label6.Location = new System.Drawing.Point(14, 4);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(95, 15);
            label6.TabIndex = 1;
            label6.Text = "Λοιπά Στοιχεία";
            // 
            // deliveryStreetTextBox
            // 
            deliveryStreetTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            deliveryStreetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            deliveryStreetTextBox.Location = new System.Drawing.Point(483, 29);
            deliveryStreetTextBox.Name = "deliveryStreetTextBox";
            deliveryStreetTextBox.ReadOnly = true;
            deliveryStreetTextBox.Size = new System.Drawing.Size(370, 16);
            deliveryStreetTextBox.TabIndex = 68;
            deliveryStreetTextBox.TabStop = false;
            // 
            // deliveryCityTextBox
            // 
            deliveryCityTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            deliveryCityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            deliveryCityTextBox.Location = new System.Drawing.Point(481, 95);
            deliveryCityTextBox.Name = "deliveryCityTextBox";
            deliveryCityTextBox.ReadOnly = true;
            deliveryCityTextBox.Size = new System.Drawing.Size(370, 16);
            deliveryCityTextBox.TabIndex = 74;
            deliveryCityTextBox.TabStop = false;
            // 
            // deliveryNumberLabel
            // 
            deliveryNumberLabel.AutoSize = true;
            deliveryNumberLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliveryNumberLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliveryNumberLabel.Location = new System.Drawing.Point(435, 51);
            deliveryNumberLabel.Name = "deliveryNumberLabel";
            deliveryNumberLabel.Size = new System.Drawing.Size(64, 15);
            deliveryNumberLabel.TabIndex = 69;
            deliveryNumberLabel.Text = "Νούμερο :";
            // 
            // deliveryCityLabel
            // 
            deliveryCityLabel.AutoSize = true;
            deliveryCityLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliveryCityLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliveryCityLabel.Location = new System.Drawing.Point(433, 95);
            deliveryCityLabel.Name = "deliveryCityLabel";
            deliveryCityLabel.Size = new System.Drawing.Size(43, 15);
            deliveryCityLabel.TabIndex = 73;
            deliveryCityLabel.Text = "Πόλη :";
            // 
            // deliveryNumberTextBox
            // 
            deliveryNumberTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            deliveryNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            deliveryNumberTextBox.Location = new System.Drawing.Point(505, 51);
            deliveryNumberTextBox.Name = "deliveryNumberTextBox";
            deliveryNumberTextBox.ReadOnly = true;
            deliveryNumberTextBox.Size = new System.Drawing.Size(348, 16);
            deliveryNumberTextBox.TabIndex = 70;
            deliveryNumberTextBox.TabStop = false;
            // 
            // deliveryPostalTextBox
            // 
            deliveryPostalTextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            deliveryPostalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            deliveryPostalTextBox.Location = new System.Drawing.Point(474, 73);
            deliveryPostalTextBox.Name = "deliveryPostalTextBox";
            deliveryPostalTextBox.ReadOnly = true;
            deliveryPostalTextBox.Size = new System.Drawing.Size(379, 16);
            deliveryPostalTextBox.TabIndex = 72;
            deliveryPostalTextBox.TabStop = false;
            // 
            // deliveryPostalLabel
            // 
            deliveryPostalLabel.AutoSize = true;
            deliveryPostalLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            deliveryPostalLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            deliveryPostalLabel.Location = new System.Drawing.Point(435, 73);
            deliveryPostalLabel.Name = "deliveryPostalLabel";
            deliveryPostalLabel.Size = new System.Drawing.Size(33, 15);
            deliveryPostalLabel.TabIndex = 71;
            deliveryPostalLabel.Text = "Τ.Κ. :";
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            tabPage3.Controls.Add(panel3);
            tabPage3.Controls.Add(panel24);
            tabPage3.Location = new System.Drawing.Point(4, 24);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(882, 868);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Στοιχεία Δημοσίου";
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.Controls.Add(contactingAuthIDlabel);
            panel3.Controls.Add(kataliktikiImerominiatextBox);
            panel3.Controls.Add(contactingAuthIDtextBox);
            panel3.Controls.Add(label29);
            panel3.Controls.Add(contactIdentifierlabel);
            panel3.Controls.Add(CPVtextBox);
            panel3.Controls.Add(contactIdentifiertextBox);
            panel3.Controls.Add(label28);
            panel3.Controls.Add(BugdetIdentifierlabel);
            panel3.Controls.Add(paymentTermsRichTextBox);
            panel3.Controls.Add(BugdetIdentifiertextBox);
            panel3.Controls.Add(paymentTermslabel);
            panel3.Controls.Add(budgettypelabel);
            panel3.Controls.Add(budgettypetextBox);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(3, 25);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(876, 840);
            panel3.TabIndex = 81;
            // 
            // contactingAuthIDlabel
            // 
            contactingAuthIDlabel.AutoSize = true;
            contactingAuthIDlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            contactingAuthIDlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            contactingAuthIDlabel.Location = new System.Drawing.Point(8, 18);
            contactingAuthIDlabel.Name = "contactingAuthIDlabel";
            contactingAuthIDlabel.Size = new System.Drawing.Size(85, 15);
            contactingAuthIDlabel.TabIndex = 67;
            contactingAuthIDlabel.Text = "Δημοσ. αρχή :";
            // 
            // kataliktikiImerominiatextBox
            // 
            kataliktikiImerominiatextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            kataliktikiImerominiatextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            kataliktikiImerominiatextBox.Location = new System.Drawing.Point(570, 66);
            kataliktikiImerominiatextBox.Name = "kataliktikiImerominiatextBox";
            kataliktikiImerominiatextBox.ReadOnly = true;
            kataliktikiImerominiatextBox.Size = new System.Drawing.Size(283, 16);
            kataliktikiImerominiatextBox.TabIndex = 80;
            kataliktikiImerominiatextBox.TabStop = false;
            // 
            // contactingAuthIDtextBox
            // 
            contactingAuthIDtextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            contactingAuthIDtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            contactingAuthIDtextBox.Location = new System.Drawing.Point(128, 18);
            contactingAuthIDtextBox.Name = "contactingAuthIDtextBox";
            contactingAuthIDtextBox.ReadOnly = true;
            contactingAuthIDtextBox.Size = new System.Drawing.Size(283, 16);
            contactingAuthIDtextBox.TabIndex = 68;
            contactingAuthIDtextBox.TabStop = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label29.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label29.Location = new System.Drawing.Point(424, 66);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(145, 15);
            label29.TabIndex = 79;
            label29.Text = "Καταληκτική ημερ/νια :";
            // 
            // contactIdentifierlabel
            // 
            contactIdentifierlabel.AutoSize = true;
            contactIdentifierlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            contactIdentifierlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            contactIdentifierlabel.Location = new System.Drawing.Point(8, 40);
            contactIdentifierlabel.Name = "contactIdentifierlabel";
            contactIdentifierlabel.Size = new System.Drawing.Size(89, 15);
            contactIdentifierlabel.TabIndex = 69;
            contactIdentifierlabel.Text = "Α.Δ.Α.Μ Συμβ :";
            // 
            // CPVtextBox
            // 
            CPVtextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            CPVtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            CPVtextBox.Location = new System.Drawing.Point(577, 18);
            CPVtextBox.Name = "CPVtextBox";
            CPVtextBox.ReadOnly = true;
            CPVtextBox.Size = new System.Drawing.Size(283, 16);
            CPVtextBox.TabIndex = 78;
            CPVtextBox.TabStop = false;
            // 
            // contactIdentifiertextBox
            // 
            contactIdentifiertextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            contactIdentifiertextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            contactIdentifiertextBox.Location = new System.Drawing.Point(128, 40);
            contactIdentifiertextBox.Name = "contactIdentifiertextBox";
            contactIdentifiertextBox.ReadOnly = true;
            contactIdentifiertextBox.Size = new System.Drawing.Size(283, 16);
            contactIdentifiertextBox.TabIndex = 70;
            contactIdentifiertextBox.TabStop = false;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label28.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label28.Location = new System.Drawing.Point(482, 18);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(87, 15);
            label28.TabIndex = 77;
            label28.Text = "Κωδικός CPV :";
            // 
            // BugdetIdentifierlabel
            // 
            BugdetIdentifierlabel.AutoSize = true;
            BugdetIdentifierlabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            BugdetIdentifierlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            BugdetIdentifierlabel.Location = new System.Drawing.Point(484, 40);
            BugdetIdentifierlabel.Name = "BugdetIdentifierlabel";
            BugdetIdentifierlabel.Size = new System.Drawing.Size(85, 15);
            BugdetIdentifierlabel.TabIndex = 71;
            BugdetIdentifierlabel.Text = "Αρ.προϋπολ. :";
            // 
            // paymentTermsRichTextBox
            // 
            paymentTermsRichTextBox.Location = new System.Drawing.Point(10, 125);
            paymentTermsRichTextBox.Name = "paymentTermsRichTextBox";
            paymentTermsRichTextBox.ReadOnly = true;
            paymentTermsRichTextBox.Size = new System.Drawing.Size(836, 49);
            paymentTermsRichTextBox.TabIndex = 76;
            paymentTermsRichTextBox.Text = "";
            // 
            // BugdetIdentifiertextBox
            // 
            BugdetIdentifiertextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            BugdetIdentifiertextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            BugdetIdentifiertextBox.Location = new System.Drawing.Point(577, 40);
            BugdetIdentifiertextBox.Name = "BugdetIdentifiertextBox";
            BugdetIdentifiertextBox.ReadOnly = true;
            BugdetIdentifiertextBox.Size = new System.Drawing.Size(283, 16);
            BugdetIdentifiertextBox.TabIndex = 72;
            BugdetIdentifiertextBox.TabStop = false;
            // 
            // paymentTermslabel
            // 
            paymentTermslabel.AutoSize = true;
            paymentTermslabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            paymentTermslabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            paymentTermslabel.Location = new System.Drawing.Point(8, 107);
            paymentTermslabel.Name = "paymentTermslabel";
            paymentTermslabel.Size = new System.Drawing.Size(105, 15);
            paymentTermslabel.TabIndex = 75;
            paymentTermslabel.Text = "Όροι Πληρωμής :";
            // 
            // budgettypelabel
            // 
            budgettypelabel.AutoSize = true;
            budgettypelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            budgettypelabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            budgettypelabel.Location = new System.Drawing.Point(10, 65);
            budgettypelabel.Name = "budgettypelabel";
            budgettypelabel.Size = new System.Drawing.Size(119, 15);
            budgettypelabel.TabIndex = 73;
            budgettypelabel.Text = "Τύπος Προϋπολογ. :";
            // 
            // budgettypetextBox
            // 
            budgettypetextBox.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            budgettypetextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            budgettypetextBox.Location = new System.Drawing.Point(130, 65);
            budgettypetextBox.Name = "budgettypetextBox";
            budgettypetextBox.ReadOnly = true;
            budgettypetextBox.Size = new System.Drawing.Size(283, 16);
            budgettypetextBox.TabIndex = 74;
            budgettypetextBox.TabStop = false;
            // 
            // panel24
            // 
            panel24.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            panel24.Controls.Add(label26);
            panel24.Dock = System.Windows.Forms.DockStyle.Top;
            panel24.Location = new System.Drawing.Point(3, 3);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(876, 22);
            panel24.TabIndex = 22;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label26.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            label26.Location = new System.Drawing.Point(11, 4);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(55, 15);
            label26.TabIndex = 1;
            label26.Text = "Δημόσιο";
            // 
            // num
            // 
            num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            num.FillWeight = 30F;
            num.HeaderText = "AA";
            num.Name = "num";
            num.ReadOnly = true;
            num.Width = 48;
            // 
            // quantity
            // 
            quantity.HeaderText = "Ποσότητα";
            quantity.Name = "quantity";
            quantity.ReadOnly = true;
            // 
            // measurment
            // 
            measurment.HeaderText = "Mονάδα μέτρησης";
            measurment.Name = "measurment";
            measurment.ReadOnly = true;
            // 
            // entityName
            // 
            entityName.HeaderText = "Περιγραφή";
            entityName.Name = "entityName";
            entityName.ReadOnly = true;
            // 
            // netAmout
            // 
            netAmout.HeaderText = "Καθαρή αξία";
            netAmout.Name = "netAmout";
            netAmout.ReadOnly = true;
            // 
            // vatCat
            // 
            vatCat.HeaderText = "Κατηγορία ΦΠΑ";
            vatCat.Name = "vatCat";
            vatCat.ReadOnly = true;
            // 
            // vatAmount
            // 
            vatAmount.HeaderText = "Ποσό ΦΠΑ";
            vatAmount.Name = "vatAmount";
            vatAmount.ReadOnly = true;
            // 
            // vatPercent
            // 
            vatPercent.HeaderText = "Ποσοστό ΦΠΑ";
            vatPercent.Name = "vatPercent";
            vatPercent.ReadOnly = true;
            // 
            // VatException
            // 
            VatException.HeaderText = "Εξαίρεση ΦΠΑ";
            VatException.Name = "VatException";
            VatException.ReadOnly = true;
            // 
            // stampAmount
            // 
            stampAmount.HeaderText = "Χαρτόσημο";
            stampAmount.Name = "stampAmount";
            stampAmount.ReadOnly = true;
            // 
            // fees
            // 
            fees.HeaderText = "Τέλη";
            fees.Name = "fees";
            fees.ReadOnly = true;
            // 
            // taxes
            // 
            taxes.HeaderText = "Φόροι";
            taxes.Name = "taxes";
            taxes.ReadOnly = true;
            // 
            // withheld
            // 
            withheld.HeaderText = "Παρακρατούμενο ποσό";
            withheld.Name = "withheld";
            withheld.ReadOnly = true;
            // 
            // deductions
            // 
            deductions.HeaderText = "Κρατήσεις";
            deductions.Name = "deductions";
            deductions.ReadOnly = true;
            // 
            // invoiceDetailType
            // 
            invoiceDetailType.HeaderText = "Επισήμανση";
            invoiceDetailType.Name = "invoiceDetailType";
            invoiceDetailType.ReadOnly = true;
            // 
            // classification
            // 
            classification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            classification.HeaderText = "Χαρακτηρισμός";
            classification.Name = "classification";
            classification.ReadOnly = true;
            classification.Width = 116;
            // 
            // taricNo
            // 
            taricNo.HeaderText = "Κωδικός Taric";
            taricNo.Name = "taricNo";
            taricNo.ReadOnly = true;
            // 
            // notvat195
            // 
            notvat195.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            notvat195.HeaderText = "Εισροές Φ2- μη συμμετοχή ";
            notvat195.Name = "notvat195";
            notvat195.ReadOnly = true;
            notvat195.Width = 162;
            // 
            // InvoiceViewNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            ClientSize = new System.Drawing.Size(890, 896);
            Controls.Add(tabControl1);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(906, 935);
            MinimizeBox = false;
            Name = "InvoiceViewNew";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Προβολή παραστατικού";
            Load += InvoiceViewNew_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            titlePanel2.ResumeLayout(false);
            titlePanel2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sumDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)taxesTotalGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)paymentMethodsDataGridView).EndInit();
            titlePanel3.ResumeLayout(false);
            titlePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)detailDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxQrCore).EndInit();
            titlePanel1.ResumeLayout(false);
            titlePanel1.PerformLayout();
            tabPage2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)otherCorrelatedEntitiesDataGridView).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            tabPage3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            ResumeLayout(false);
        }
    }
}
