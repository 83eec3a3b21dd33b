using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zenroRia.Properties;

namespace zenroRia.Views;

partial class SyncMyDataView
{
    private IContainer components;
    private DataGridView invoiceDataGridView;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn receivedDate;
    private DataGridViewTextBoxColumn legacyType;
    private DataGridViewTextBoxColumn invoiceDate;
    private DataGridViewTextBoxColumn series;
    private DataGridViewTextBoxColumn invoiceNumber;
    private DataGridViewTextBoxColumn myDataType;
    private DataGridViewTextBoxColumn status;
    private DataGridViewTextBoxColumn correlated;
    private DataGridViewTextBoxColumn sum;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel panel1;
    private Button startButton;
    private Panel panel2;
    private Button syncButton;
    private Button ShowInvoiceButton;
    private Panel panel3;
    private Label label2;
    private Panel panel4;
    private Label label1;
    private Label label3;
    private Panel panel5;
    private Panel panel6;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var receivedDateCellStyle = new DataGridViewCellStyle();
        var invoiceDateCellStyle = new DataGridViewCellStyle();
        var resources = new ComponentResourceManager(typeof(SyncMyDataView));
        invoiceDataGridView = new DataGridView();
        dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        receivedDate = new DataGridViewTextBoxColumn();
        legacyType = new DataGridViewTextBoxColumn();
        invoiceDate = new DataGridViewTextBoxColumn();
        series = new DataGridViewTextBoxColumn();
        invoiceNumber = new DataGridViewTextBoxColumn();
        myDataType = new DataGridViewTextBoxColumn();
        status = new DataGridViewTextBoxColumn();
        correlated = new DataGridViewTextBoxColumn();
        sum = new DataGridViewTextBoxColumn();
        tableLayoutPanel1 = new TableLayoutPanel();
        panel1 = new Panel();
        syncButton = new Button();
        startButton = new Button();
        panel2 = new Panel();
        label3 = new Label();
        panel5 = new Panel();
        label2 = new Label();
        panel4 = new Panel();
        label1 = new Label();
        panel3 = new Panel();
        ShowInvoiceButton = new Button();
        panel6 = new Panel();
        ((ISupportInitialize)invoiceDataGridView).BeginInit();
        tableLayoutPanel1.SuspendLayout();
        panel1.SuspendLayout();
        panel2.SuspendLayout();
        panel6.SuspendLayout();
        SuspendLayout();
        // 
        // invoiceDataGridView
        // 
        invoiceDataGridView.AllowUserToAddRows = false;
        invoiceDataGridView.AllowUserToDeleteRows = false;
        invoiceDataGridView.AllowUserToResizeRows = false;
        invoiceDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        invoiceDataGridView.BackgroundColor = Color.Gainsboro;
        invoiceDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        invoiceDataGridView.Columns.AddRange(new DataGridViewColumn[]
        {
            dataGridViewTextBoxColumn4, receivedDate, legacyType, invoiceDate, series, invoiceNumber, myDataType,
            status, correlated, sum
        });
        invoiceDataGridView.Dock = DockStyle.Fill;
        invoiceDataGridView.Location = new Point(0, 0);
        invoiceDataGridView.Margin = new Padding(0);
        invoiceDataGridView.Name = "invoiceDataGridView";
        invoiceDataGridView.ReadOnly = true;
        invoiceDataGridView.RowHeadersVisible = false;
        invoiceDataGridView.RowTemplate.Height = 25;
        invoiceDataGridView.Size = new Size(838, 271);
        invoiceDataGridView.TabIndex = 8;
        // 
        // dataGridViewTextBoxColumn4
        // 
        dataGridViewTextBoxColumn4.DataPropertyName = "Id";
        dataGridViewTextBoxColumn4.HeaderText = "Κωδικός";
        dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
        dataGridViewTextBoxColumn4.ReadOnly = true;
        // 
        // receivedDate
        // 
        receivedDate.DataPropertyName = "ReceivedDate";
        receivedDateCellStyle.Format = "G";
        receivedDateCellStyle.NullValue = null;
        receivedDate.DefaultCellStyle = receivedDateCellStyle;
        receivedDate.HeaderText = "Ημ/νία παραλαβής";
        receivedDate.Name = "receivedDate";
        receivedDate.ReadOnly = true;
        // 
        // legacyType
        // 
        legacyType.DataPropertyName = "Kinisi";
        legacyType.HeaderText = "Τύπος κίνησης";
        legacyType.Name = "legacyType";
        legacyType.ReadOnly = true;
        // 
        // invoiceDate
        // 
        invoiceDate.DataPropertyName = "Date";
        invoiceDateCellStyle.Format = "G";
        invoiceDateCellStyle.NullValue = null;
        invoiceDate.DefaultCellStyle = invoiceDateCellStyle;
        invoiceDate.HeaderText = "Ημ/νία παραστατικού";
        invoiceDate.Name = "invoiceDate";
        invoiceDate.ReadOnly = true;
        // 
        // series
        // 
        series.DataPropertyName = "InvoiceSeries";
        series.HeaderText = "Σειρά";
        series.Name = "series";
        series.ReadOnly = true;
        // 
        // invoiceNumber
        // 
        invoiceNumber.DataPropertyName = "InvoiceNumber";
        invoiceNumber.HeaderText = "Αριθμός παραστατικού";
        invoiceNumber.Name = "invoiceNumber";
        invoiceNumber.ReadOnly = true;
        // 
        // myDataType
        // 
        myDataType.DataPropertyName = "InvoiceType";
        myDataType.HeaderText = "Κίνηση MyData";
        myDataType.Name = "myDataType";
        myDataType.ReadOnly = true;
        // 
        // status
        // 
        status.DataPropertyName = "Status";
        status.HeaderText = "Κατάσταση";
        status.Name = "status";
        status.ReadOnly = true;
        // 
        // correlated
        // 
        correlated.HeaderText = "Συσχετιζόμενο";
        correlated.Name = "correlated";
        correlated.ReadOnly = true;
        // 
        // sum
        // 
        sum.DataPropertyName = "InvoiceSum";
        sum.HeaderText = "Σύνολο";
        sum.Name = "sum";
        sum.ReadOnly = true;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(panel1, 0, 0);
        tableLayoutPanel1.Controls.Add(panel2, 0, 2);
        tableLayoutPanel1.Controls.Add(panel6, 0, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
        tableLayoutPanel1.Size = new Size(844, 387);
        tableLayoutPanel1.TabIndex = 9;
        // 
        // panel1
        // 
        panel1.BackColor = Color.White;
        panel1.Controls.Add(syncButton);
        panel1.Controls.Add(startButton);
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(3, 3);
        panel1.Name = "panel1";
        panel1.Size = new Size(838, 44);
        panel1.TabIndex = 9;
        // 
        // syncButton
        // 
        syncButton.BackColor = Color.White;
        syncButton.Cursor = Cursors.Hand;
        syncButton.Enabled = false;
        syncButton.Image = Resources.Mapping_16x16;
        syncButton.ImageAlign = ContentAlignment.MiddleLeft;
        syncButton.Location = new Point(185, 6);
        syncButton.Name = "syncButton";
        syncButton.Size = new Size(170, 32);
        syncButton.TabIndex = 12;
        syncButton.Text = "Συγχρονισμός";
        syncButton.UseVisualStyleBackColor = false;
        syncButton.Click += syncButton_Click;
        // 
        // startButton
        // 
        startButton.BackColor = Color.White;
        startButton.Cursor = Cursors.Hand;
        startButton.Image = Resources.Actions_arrow_right_icon16x16;
        startButton.ImageAlign = ContentAlignment.MiddleLeft;
        startButton.Location = new Point(9, 6);
        startButton.Name = "startButton";
        startButton.Size = new Size(170, 32);
        startButton.TabIndex = 11;
        startButton.Text = "Έναρξη αναζήτησης ";
        startButton.UseVisualStyleBackColor = false;
        startButton.Click += startButton_Click;
        // 
        // panel2
        // 
        panel2.BackColor = Color.White;
        panel2.Controls.Add(label3);
        panel2.Controls.Add(panel5);
        panel2.Controls.Add(label2);
        panel2.Controls.Add(panel4);
        panel2.Controls.Add(label1);
        panel2.Controls.Add(panel3);
        panel2.Controls.Add(ShowInvoiceButton);
        panel2.Dock = DockStyle.Fill;
        panel2.Location = new Point(3, 330);
        panel2.Name = "panel2";
        panel2.Size = new Size(838, 54);
        panel2.TabIndex = 10;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        label3.Location = new Point(25, 35);
        label3.Name = "label3";
        label3.Size = new Size(122, 13);
        label3.TabIndex = 16;
        label3.Text = "Έγγραφα στο MyData ";
        // 
        // panel5
        // 
        panel5.BackColor = Color.LightYellow;
        panel5.BorderStyle = BorderStyle.FixedSingle;
        panel5.Location = new Point(9, 37);
        panel5.Name = "panel5";
        panel5.Size = new Size(10, 10);
        panel5.TabIndex = 15;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        label2.Location = new Point(25, 19);
        label2.Name = "label2";
        label2.Size = new Size(190, 13);
        label2.TabIndex = 14;
        label2.Text = "Δημιουργία εγγραφών στην βάση. ";
        // 
        // panel4
        // 
        panel4.BackColor = Color.LightGreen;
        panel4.BorderStyle = BorderStyle.FixedSingle;
        panel4.Location = new Point(9, 21);
        panel4.Name = "panel4";
        panel4.Size = new Size(10, 10);
        panel4.TabIndex = 13;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        label1.Location = new Point(25, 3);
        label1.Name = "label1";
        label1.Size = new Size(141, 13);
        label1.TabIndex = 12;
        label1.Text = "Ασυμφωνία με το MyData";
        // 
        // panel3
        // 
        panel3.BackColor = Color.LightPink;
        panel3.BorderStyle = BorderStyle.FixedSingle;
        panel3.Location = new Point(9, 5);
        panel3.Name = "panel3";
        panel3.Size = new Size(10, 10);
        panel3.TabIndex = 11;
        // 
        // ShowInvoiceButton
        // 
        ShowInvoiceButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ShowInvoiceButton.BackColor = Color.White;
        ShowInvoiceButton.Cursor = Cursors.Hand;
        ShowInvoiceButton.Image = Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
        ShowInvoiceButton.ImageAlign = ContentAlignment.MiddleLeft;
        ShowInvoiceButton.Location = new Point(659, 9);
        ShowInvoiceButton.Name = "ShowInvoiceButton";
        ShowInvoiceButton.Size = new Size(170, 32);
        ShowInvoiceButton.TabIndex = 10;
        ShowInvoiceButton.Text = "Προβολή παραστατικού";
        ShowInvoiceButton.TextAlign = ContentAlignment.MiddleRight;
        ShowInvoiceButton.UseVisualStyleBackColor = false;
        ShowInvoiceButton.Click += ShowInvoiceButton_Click;
        // 
        // panel6
        // 
        panel6.Controls.Add(invoiceDataGridView);
        panel6.Dock = DockStyle.Fill;
        panel6.Location = new Point(3, 53);
        panel6.Name = "panel6";
        panel6.Size = new Size(838, 271);
        panel6.TabIndex = 11;
        // 
        // SyncMyDataView
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(844, 387);
        Controls.Add(tableLayoutPanel1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(860, 426);
        Name = "SyncMyDataView";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Συνχρονισμός με MyData";
        ((ISupportInitialize)invoiceDataGridView).EndInit();
        tableLayoutPanel1.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        panel6.ResumeLayout(false);
        ResumeLayout(false);
    }
}
