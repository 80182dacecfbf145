namespace BestBusinessApp
{
    partial class frmInvoice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoice));
            pnlInvoice = new Panel();
            dtpInvoiceDate = new DateTimePicker();
            lblInvoiceDate = new Label();
            lblCustomerError = new Label();
            btnDeleteLineItem = new Button();
            btnAddLineItem = new Button();
            dgvLineItems = new DataGridView();
            btnCustomerSelect = new Button();
            lblCustomer = new Label();
            txtCustomer = new TextBox();
            lblTotal = new Label();
            txtTotal = new TextBox();
            txtId = new TextBox();
            lblId = new Label();
            tlpMain = new TableLayoutPanel();
            flpToolbar = new FlowLayoutPanel();
            btnSave = new Button();
            btnSaveAndPrint = new Button();
            lblStatus = new Label();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            pnlInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLineItems).BeginInit();
            tlpMain.SuspendLayout();
            flpToolbar.SuspendLayout();
            SuspendLayout();
            // 
            // pnlInvoice
            // 
            pnlInvoice.Controls.Add(dtpInvoiceDate);
            pnlInvoice.Controls.Add(lblInvoiceDate);
            pnlInvoice.Controls.Add(lblCustomerError);
            pnlInvoice.Controls.Add(btnDeleteLineItem);
            pnlInvoice.Controls.Add(btnAddLineItem);
            pnlInvoice.Controls.Add(dgvLineItems);
            pnlInvoice.Controls.Add(btnCustomerSelect);
            pnlInvoice.Controls.Add(lblCustomer);
            pnlInvoice.Controls.Add(txtCustomer);
            pnlInvoice.Controls.Add(lblTotal);
            pnlInvoice.Controls.Add(txtTotal);
            pnlInvoice.Controls.Add(txtId);
            pnlInvoice.Controls.Add(lblId);
            pnlInvoice.Dock = DockStyle.Fill;
            pnlInvoice.Location = new Point(3, 52);
            pnlInvoice.Name = "pnlInvoice";
            pnlInvoice.Size = new Size(794, 536);
            pnlInvoice.TabIndex = 2;
            // 
            // dtpInvoiceDate
            // 
            dtpInvoiceDate.Location = new Point(87, 35);
            dtpInvoiceDate.Name = "dtpInvoiceDate";
            dtpInvoiceDate.Size = new Size(200, 23);
            dtpInvoiceDate.TabIndex = 17;
            // 
            // lblInvoiceDate
            // 
            lblInvoiceDate.AutoSize = true;
            lblInvoiceDate.Location = new Point(9, 41);
            lblInvoiceDate.Name = "lblInvoiceDate";
            lblInvoiceDate.Size = new Size(72, 15);
            lblInvoiceDate.TabIndex = 16;
            lblInvoiceDate.Text = "Invoice Date";
            // 
            // lblCustomerError
            // 
            lblCustomerError.AutoSize = true;
            lblCustomerError.ForeColor = Color.Red;
            lblCustomerError.Location = new Point(221, 90);
            lblCustomerError.Name = "lblCustomerError";
            lblCustomerError.Size = new Size(62, 15);
            lblCustomerError.TabIndex = 15;
            lblCustomerError.Text = "* Required";
            lblCustomerError.Visible = false;
            // 
            // btnDeleteLineItem
            // 
            btnDeleteLineItem.ForeColor = Color.Red;
            btnDeleteLineItem.Location = new Point(758, 209);
            btnDeleteLineItem.Name = "btnDeleteLineItem";
            btnDeleteLineItem.Size = new Size(32, 23);
            btnDeleteLineItem.TabIndex = 14;
            btnDeleteLineItem.Text = "x";
            btnDeleteLineItem.UseVisualStyleBackColor = true;
            btnDeleteLineItem.Click += btnDeleteLineItem_Click;
            // 
            // btnAddLineItem
            // 
            btnAddLineItem.Location = new Point(758, 180);
            btnAddLineItem.Name = "btnAddLineItem";
            btnAddLineItem.Size = new Size(32, 23);
            btnAddLineItem.TabIndex = 13;
            btnAddLineItem.Text = "+";
            btnAddLineItem.UseVisualStyleBackColor = true;
            btnAddLineItem.Click += btnAddLineItem_Click;
            // 
            // dgvLineItems
            // 
            dgvLineItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLineItems.Location = new Point(8, 180);
            dgvLineItems.MultiSelect = false;
            dgvLineItems.Name = "dgvLineItems";
            dgvLineItems.ReadOnly = true;
            dgvLineItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLineItems.Size = new Size(744, 260);
            dgvLineItems.TabIndex = 12;
            // 
            // btnCustomerSelect
            // 
            btnCustomerSelect.Location = new Point(221, 64);
            btnCustomerSelect.Name = "btnCustomerSelect";
            btnCustomerSelect.Size = new Size(34, 23);
            btnCustomerSelect.TabIndex = 11;
            btnCustomerSelect.Text = "...";
            btnCustomerSelect.UseVisualStyleBackColor = true;
            btnCustomerSelect.Click += btnCustomerSelect_Click;
            // 
            // lblCustomer
            // 
            lblCustomer.AutoSize = true;
            lblCustomer.Location = new Point(8, 67);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new Size(59, 15);
            lblCustomer.TabIndex = 10;
            lblCustomer.Text = "Customer";
            // 
            // txtCustomer
            // 
            txtCustomer.Location = new Point(73, 64);
            txtCustomer.Multiline = true;
            txtCustomer.Name = "txtCustomer";
            txtCustomer.ReadOnly = true;
            txtCustomer.Size = new Size(142, 110);
            txtCustomer.TabIndex = 9;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Location = new Point(8, 449);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(33, 15);
            lblTotal.TabIndex = 8;
            lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            txtTotal.Location = new Point(47, 446);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(183, 23);
            txtTotal.TabIndex = 7;
            // 
            // txtId
            // 
            txtId.Location = new Point(33, 6);
            txtId.Name = "txtId";
            txtId.ReadOnly = true;
            txtId.Size = new Size(100, 23);
            txtId.TabIndex = 4;
            // 
            // lblId
            // 
            lblId.AutoSize = true;
            lblId.Location = new Point(9, 9);
            lblId.Name = "lblId";
            lblId.Size = new Size(18, 15);
            lblId.TabIndex = 3;
            lblId.Text = "ID";
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 1;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpMain.Controls.Add(flpToolbar, 0, 0);
            tlpMain.Controls.Add(lblStatus, 0, 1);
            tlpMain.Controls.Add(pnlInvoice, 0, 2);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 3;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 74.03846F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25.961538F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 541F));
            tlpMain.Size = new Size(800, 591);
            tlpMain.TabIndex = 1;
            // 
            // flpToolbar
            // 
            flpToolbar.Controls.Add(btnSave);
            flpToolbar.Controls.Add(btnSaveAndPrint);
            flpToolbar.Dock = DockStyle.Fill;
            flpToolbar.Location = new Point(3, 3);
            flpToolbar.Name = "flpToolbar";
            flpToolbar.Size = new Size(794, 31);
            flpToolbar.TabIndex = 0;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnSaveAndPrint
            // 
            btnSaveAndPrint.Location = new Point(84, 3);
            btnSaveAndPrint.Name = "btnSaveAndPrint";
            btnSaveAndPrint.Size = new Size(110, 23);
            btnSaveAndPrint.TabIndex = 1;
            btnSaveAndPrint.Text = "Save && Print...";
            btnSaveAndPrint.UseVisualStyleBackColor = true;
            btnSaveAndPrint.Click += btnSaveAndPrint_Click;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(3, 37);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(0, 12);
            lblStatus.TabIndex = 1;
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += printDocument1_PrintPage;
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            printPreviewDialog1.ClientSize = new Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = (Icon)resources.GetObject("printPreviewDialog1.Icon");
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            // 
            // frmInvoice
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(800, 591);
            Controls.Add(tlpMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmInvoice";
            Text = "frmInvoice";
            Load += frmInvoice_Load;
            pnlInvoice.ResumeLayout(false);
            pnlInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLineItems).EndInit();
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            flpToolbar.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlInvoice;
        private Label lblTotal;
        private TextBox txtTotal;
        private TextBox txtId;
        private Label lblId;
        private TableLayoutPanel tlpMain;
        private FlowLayoutPanel flpToolbar;
        private Button btnSave;
        private Label lblStatus;
        private Label lblCustomer;
        private TextBox txtCustomer;
        private Button btnCustomerSelect;
        private Button btnAddLineItem;
        private DataGridView dgvLineItems;
        private Button btnDeleteLineItem;
        private Label lblCustomerError;
        private DateTimePicker dtpInvoiceDate;
        private Label lblInvoiceDate;
        private Button btnSaveAndPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
    }
}
