namespace BestBusinessApp;

partial class frmMain
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            tcMain = new TabControl();
            tpCustomize = new TabPage();
            pnlMain = new Panel();
            btnCopy = new Button();
            lblEmail = new Label();
            lblContactUs = new Label();
            lblCustomize = new Label();
            lblTitle = new Label();
            tpCustomers = new TabPage();
            tlpCustomers = new TableLayoutPanel();
            flpCustomerButtons = new FlowLayoutPanel();
            btnAddCustomer = new Button();
            btnDeleteCustomer = new Button();
            dgvCustomers = new DataGridView();
            tpProducts = new TabPage();
            cgvProducts = new ctrlGridView();
            tpCompany = new TabPage();
            panel1 = new Panel();
            btnSaveCompany = new Button();
            txtCompanyNameAndAddress = new TextBox();
            lblNameAndAddress = new Label();
            tpInvoices = new TabPage();
            ctrlInvoicesGridView1 = new ctrlInvoicesGridView();
            tcMain.SuspendLayout();
            tpCustomize.SuspendLayout();
            pnlMain.SuspendLayout();
            tpCustomers.SuspendLayout();
            tlpCustomers.SuspendLayout();
            flpCustomerButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCustomers).BeginInit();
            tpProducts.SuspendLayout();
            tpCompany.SuspendLayout();
            panel1.SuspendLayout();
            tpInvoices.SuspendLayout();
            SuspendLayout();
            // 
            // tcMain
            // 
            tcMain.Controls.Add(tpCustomize);
            tcMain.Controls.Add(tpCompany);
            tcMain.Controls.Add(tpCustomers);
            tcMain.Controls.Add(tpProducts);
            tcMain.Controls.Add(tpInvoices);
            tcMain.Dock = DockStyle.Fill;
            tcMain.Location = new Point(0, 0);
            tcMain.Name = "tcMain";
            tcMain.SelectedIndex = 0;
            tcMain.Size = new Size(800, 450);
            tcMain.TabIndex = 0;
            // 
            // tpCustomize
            // 
            tpCustomize.Controls.Add(pnlMain);
            tpCustomize.Location = new Point(4, 24);
            tpCustomize.Name = "tpCustomize";
            tpCustomize.Size = new Size(792, 422);
            tpCustomize.TabIndex = 4;
            tpCustomize.Text = "Customize";
            tpCustomize.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(btnCopy);
            pnlMain.Controls.Add(lblEmail);
            pnlMain.Controls.Add(lblContactUs);
            pnlMain.Controls.Add(lblCustomize);
            pnlMain.Controls.Add(lblTitle);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(792, 422);
            pnlMain.TabIndex = 0;
            // 
            // btnCopy
            // 
            btnCopy.Location = new Point(275, 164);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(75, 23);
            btnCopy.TabIndex = 4;
            btnCopy.Text = "Copy";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += btnCopy_Click;
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEmail.Location = new Point(82, 163);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new Size(187, 21);
            lblEmail.TabIndex = 3;
            lblEmail.Text = "contact@vendor.example";
            // 
            // lblContactUs
            // 
            lblContactUs.AutoSize = true;
            lblContactUs.Location = new Point(8, 168);
            lblContactUs.Name = "lblContactUs";
            lblContactUs.Size = new Size(68, 15);
            lblContactUs.TabIndex = 2;
            lblContactUs.Text = "Contact Us:";
            // 
            // lblCustomize
            // 
            lblCustomize.Location = new Point(8, 49);
            lblCustomize.Name = "lblCustomize";
            lblCustomize.Size = new Size(781, 114);
            lblCustomize.TabIndex = 1;
            lblCustomize.Text = resources.GetString("lblCustomize.Text");
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle.Location = new Point(3, 3);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(221, 32);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Customize this App";
            // 
            // tpCustomers
            // 
            tpCustomers.Controls.Add(tlpCustomers);
            tpCustomers.Location = new Point(4, 24);
            tpCustomers.Name = "tpCustomers";
            tpCustomers.Padding = new Padding(3);
            tpCustomers.Size = new Size(792, 422);
            tpCustomers.TabIndex = 0;
            tpCustomers.Text = "Customers";
            tpCustomers.UseVisualStyleBackColor = true;
            // 
            // tlpCustomers
            // 
            tlpCustomers.ColumnCount = 1;
            tlpCustomers.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpCustomers.Controls.Add(flpCustomerButtons, 0, 0);
            tlpCustomers.Controls.Add(dgvCustomers, 0, 1);
            tlpCustomers.Dock = DockStyle.Fill;
            tlpCustomers.Location = new Point(3, 3);
            tlpCustomers.Name = "tlpCustomers";
            tlpCustomers.RowCount = 2;
            tlpCustomers.RowStyles.Add(new RowStyle(SizeType.Percent, 9.680732F));
            tlpCustomers.RowStyles.Add(new RowStyle(SizeType.Percent, 90.31927F));
            tlpCustomers.Size = new Size(786, 416);
            tlpCustomers.TabIndex = 2;
            // 
            // flpCustomerButtons
            // 
            flpCustomerButtons.Controls.Add(btnAddCustomer);
            flpCustomerButtons.Controls.Add(btnDeleteCustomer);
            flpCustomerButtons.Dock = DockStyle.Fill;
            flpCustomerButtons.Location = new Point(3, 3);
            flpCustomerButtons.Name = "flpCustomerButtons";
            flpCustomerButtons.Size = new Size(780, 34);
            flpCustomerButtons.TabIndex = 0;
            // 
            // btnAddCustomer
            // 
            btnAddCustomer.Location = new Point(3, 3);
            btnAddCustomer.Name = "btnAddCustomer";
            btnAddCustomer.Size = new Size(36, 23);
            btnAddCustomer.TabIndex = 0;
            btnAddCustomer.Text = "+";
            btnAddCustomer.UseVisualStyleBackColor = true;
            btnAddCustomer.Click += btnAddCustomer_Click;
            // 
            // btnDeleteCustomer
            // 
            btnDeleteCustomer.ForeColor = Color.Red;
            btnDeleteCustomer.Location = new Point(45, 3);
            btnDeleteCustomer.Name = "btnDeleteCustomer";
            btnDeleteCustomer.Size = new Size(36, 23);
            btnDeleteCustomer.TabIndex = 1;
            btnDeleteCustomer.Text = "X";
            btnDeleteCustomer.UseVisualStyleBackColor = true;
            btnDeleteCustomer.Click += btnDeleteCustomer_Click;
            // 
            // dgvCustomers
            // 
            dgvCustomers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvCustomers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvCustomers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCustomers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvCustomers.DefaultCellStyle = dataGridViewCellStyle2;
            dgvCustomers.Dock = DockStyle.Fill;
            dgvCustomers.Location = new Point(3, 43);
            dgvCustomers.MultiSelect = false;
            dgvCustomers.Name = "dgvCustomers";
            dgvCustomers.ReadOnly = true;
            dgvCustomers.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvCustomers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCustomers.Size = new Size(780, 370);
            dgvCustomers.TabIndex = 1;
            dgvCustomers.CellDoubleClick += dgvCustomers_CellDoubleClick;
            // 
            // tpProducts
            // 
            tpProducts.Controls.Add(cgvProducts);
            tpProducts.Location = new Point(4, 24);
            tpProducts.Name = "tpProducts";
            tpProducts.Padding = new Padding(3);
            tpProducts.Size = new Size(792, 422);
            tpProducts.TabIndex = 1;
            tpProducts.Text = "Products";
            tpProducts.UseVisualStyleBackColor = true;
            // 
            // cgvProducts
            // 
            cgvProducts.DataSource = null;
            cgvProducts.Dock = DockStyle.Fill;
            cgvProducts.Location = new Point(3, 3);
            cgvProducts.Name = "cgvProducts";
            cgvProducts.Size = new Size(786, 416);
            cgvProducts.TabIndex = 0;
            // 
            // tpCompany
            // 
            tpCompany.Controls.Add(panel1);
            tpCompany.Location = new Point(4, 24);
            tpCompany.Name = "tpCompany";
            tpCompany.Size = new Size(792, 422);
            tpCompany.TabIndex = 3;
            tpCompany.Text = "Company";
            tpCompany.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnSaveCompany);
            panel1.Controls.Add(txtCompanyNameAndAddress);
            panel1.Controls.Add(lblNameAndAddress);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(792, 422);
            panel1.TabIndex = 0;
            // 
            // btnSaveCompany
            // 
            btnSaveCompany.Location = new Point(8, 8);
            btnSaveCompany.Name = "btnSaveCompany";
            btnSaveCompany.Size = new Size(75, 23);
            btnSaveCompany.TabIndex = 2;
            btnSaveCompany.Text = "Save";
            btnSaveCompany.UseVisualStyleBackColor = true;
            btnSaveCompany.Click += btnSaveCompany_Click;
            // 
            // txtCompanyNameAndAddress
            // 
            txtCompanyNameAndAddress.Location = new Point(121, 38);
            txtCompanyNameAndAddress.Multiline = true;
            txtCompanyNameAndAddress.Name = "txtCompanyNameAndAddress";
            txtCompanyNameAndAddress.Size = new Size(337, 185);
            txtCompanyNameAndAddress.TabIndex = 1;
            // 
            // lblNameAndAddress
            // 
            lblNameAndAddress.AutoSize = true;
            lblNameAndAddress.Location = new Point(8, 41);
            lblNameAndAddress.Name = "lblNameAndAddress";
            lblNameAndAddress.Size = new Size(107, 15);
            lblNameAndAddress.TabIndex = 0;
            lblNameAndAddress.Text = "Name and Address";
            // 
            // tpInvoices
            // 
            tpInvoices.Controls.Add(ctrlInvoicesGridView1);
            tpInvoices.Location = new Point(4, 24);
            tpInvoices.Name = "tpInvoices";
            tpInvoices.Size = new Size(792, 422);
            tpInvoices.TabIndex = 2;
            tpInvoices.Text = "Invoices";
            tpInvoices.UseVisualStyleBackColor = true;
            // 
            // ctrlInvoicesGridView1
            // 
            ctrlInvoicesGridView1.Dock = DockStyle.Fill;
            ctrlInvoicesGridView1.Location = new Point(0, 0);
            ctrlInvoicesGridView1.Name = "ctrlInvoicesGridView1";
            ctrlInvoicesGridView1.Size = new Size(792, 422);
            ctrlInvoicesGridView1.TabIndex = 0;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(800, 450);
            Controls.Add(tcMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmMain";
            Text = "BBA v1.0.0.2";
            Load += frmMain_Load;
            tcMain.ResumeLayout(false);
            tpCustomize.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            tpCustomers.ResumeLayout(false);
            tlpCustomers.ResumeLayout(false);
            flpCustomerButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvCustomers).EndInit();
            tpProducts.ResumeLayout(false);
            tpCompany.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tpInvoices.ResumeLayout(false);
            ResumeLayout(false);
    }

    #endregion

    private TabControl tcMain;
    private TabPage tpCustomers;
    private TabPage tpProducts;
    private TabPage tpInvoices;
    private Button btnAddCustomer;
    private FlowLayoutPanel flpCustomerButtons;
    private TableLayoutPanel tlpCustomers;
    private DataGridView dgvCustomers;
    private Button btnDeleteCustomer;
    private ctrlGridView cgvProducts;
    private TabPage tpCompany;
    private Panel panel1;
    private Button btnSaveCompany;
    private TextBox txtCompanyNameAndAddress;
    private Label lblNameAndAddress;
    private ctrlInvoicesGridView ctrlInvoicesGridView1;
    private TabPage tpCustomize;
    private Panel pnlMain;
    private Label lblCustomize;
    private Label lblTitle;
    private Label lblContactUs;
    private Label lblEmail;
    private Button btnCopy;
}
