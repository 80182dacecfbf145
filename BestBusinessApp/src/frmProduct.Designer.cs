namespace BestBusinessApp
{
    partial class frmProduct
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
            btnSave = new Button();
            lblId = new Label();
            txtId = new TextBox();
            lblName = new Label();
            txtName = new TextBox();
            lblNameError = new Label();
            lblPrice = new Label();
            txtPrice = new TextBox();
            lblPriceError = new Label();
            SuspendLayout();
            btnSave.Location = new Point(3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            lblId.AutoSize = true;
            lblId.Location = new Point(3, 43);
            lblId.Name = "lblId";
            lblId.Size = new Size(18, 15);
            lblId.TabIndex = 1;
            lblId.Text = "ID";
            txtId.Location = new Point(60, 40);
            txtId.Name = "txtId";
            txtId.ReadOnly = true;
            txtId.Size = new Size(100, 23);
            txtId.TabIndex = 2;
            lblName.AutoSize = true;
            lblName.Location = new Point(3, 72);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 3;
            lblName.Text = "Name";
            txtName.Location = new Point(60, 69);
            txtName.Name = "txtName";
            txtName.Size = new Size(250, 23);
            txtName.TabIndex = 4;
            lblNameError.AutoSize = true;
            lblNameError.ForeColor = Color.Red;
            lblNameError.Location = new Point(316, 72);
            lblNameError.Name = "lblNameError";
            lblNameError.Size = new Size(62, 15);
            lblNameError.TabIndex = 5;
            lblNameError.Text = "* Required";
            lblNameError.Visible = false;
            lblPrice.AutoSize = true;
            lblPrice.Location = new Point(3, 101);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new Size(33, 15);
            lblPrice.TabIndex = 6;
            lblPrice.Text = "Price";
            txtPrice.Location = new Point(60, 98);
            txtPrice.Name = "txtPrice";
            txtPrice.Size = new Size(100, 23);
            txtPrice.TabIndex = 7;
            lblPriceError.AutoSize = true;
            lblPriceError.ForeColor = Color.Red;
            lblPriceError.Location = new Point(166, 101);
            lblPriceError.Name = "lblPriceError";
            lblPriceError.Size = new Size(89, 15);
            lblPriceError.TabIndex = 8;
            lblPriceError.Text = "* invalid format";
            lblPriceError.Visible = false;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(400, 140);
            Controls.Add(btnSave);
            Controls.Add(lblId);
            Controls.Add(txtId);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(lblNameError);
            Controls.Add(lblPrice);
            Controls.Add(txtPrice);
            Controls.Add(lblPriceError);
            Name = "frmProduct";
            Text = "Product";
            Load += frmProduct_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Button btnSave;
        private Label lblId;
        private TextBox txtId;
        private Label lblName;
        private TextBox txtName;
        private Label lblNameError;
        private Label lblPrice;
        private TextBox txtPrice;
        private Label lblPriceError;
    }
}
