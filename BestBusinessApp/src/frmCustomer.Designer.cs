namespace BestBusinessApp
{
    partial class frmCustomer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer));
            lblId = new Label();
            lblNameAndAddress = new Label();
            txtNameAndAddress = new TextBox();
            txtId = new TextBox();
            btnSave = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            pnlFrm = new Panel();
            lblNameAndAddressError = new Label();
            lblStatus = new Label();
            tableLayoutPanel1.SuspendLayout();
            pnlFrm.SuspendLayout();
            SuspendLayout();
            lblId.AutoSize = true;
            lblId.Location = new Point(3, 11);
            lblId.Name = "lblId";
            lblId.Size = new Size(18, 15);
            lblId.TabIndex = 0;
            lblId.Text = "ID";
            lblNameAndAddress.AutoSize = true;
            lblNameAndAddress.Location = new Point(3, 40);
            lblNameAndAddress.Name = "lblNameAndAddress";
            lblNameAndAddress.Size = new Size(107, 15);
            lblNameAndAddress.TabIndex = 2;
            lblNameAndAddress.Text = "Name and Address";
            txtNameAndAddress.Location = new Point(112, 37);
            txtNameAndAddress.Multiline = true;
            txtNameAndAddress.Name = "txtNameAndAddress";
            txtNameAndAddress.Size = new Size(325, 182);
            txtNameAndAddress.TabIndex = 3;
            txtId.Location = new Point(27, 3);
            txtId.Name = "txtId";
            txtId.ReadOnly = true;
            txtId.Size = new Size(100, 23);
            txtId.TabIndex = 4;
            btnSave.Location = new Point(3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(pnlFrm, 0, 2);
            tableLayoutPanel1.Controls.Add(btnSave, 0, 0);
            tableLayoutPanel1.Controls.Add(lblStatus, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 59.615383F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40.384617F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 273F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(448, 329);
            tableLayoutPanel1.TabIndex = 6;
            pnlFrm.Controls.Add(lblNameAndAddressError);
            pnlFrm.Controls.Add(lblId);
            pnlFrm.Controls.Add(lblNameAndAddress);
            pnlFrm.Controls.Add(txtId);
            pnlFrm.Controls.Add(txtNameAndAddress);
            pnlFrm.Location = new Point(3, 58);
            pnlFrm.Name = "pnlFrm";
            pnlFrm.Size = new Size(442, 259);
            pnlFrm.TabIndex = 7;
            lblNameAndAddressError.AutoSize = true;
            lblNameAndAddressError.ForeColor = Color.Red;
            lblNameAndAddressError.Location = new Point(112, 222);
            lblNameAndAddressError.Name = "lblNameAndAddressError";
            lblNameAndAddressError.Size = new Size(62, 15);
            lblNameAndAddressError.TabIndex = 5;
            lblNameAndAddressError.Text = "* Required";
            lblNameAndAddressError.Visible = false;
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(3, 33);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(0, 15);
            lblStatus.TabIndex = 8;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(448, 329);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmCustomer";
            Text = "Customer";
            Load += frmCustomer_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            pnlFrm.ResumeLayout(false);
            pnlFrm.PerformLayout();
            ResumeLayout(false);
        }

        private Label lblId;
        private Label lblNameAndAddress;
        private TextBox txtNameAndAddress;
        private TextBox txtId;
        private Button btnSave;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlFrm;
        private Label lblStatus;
        private Label lblNameAndAddressError;
    }
}
