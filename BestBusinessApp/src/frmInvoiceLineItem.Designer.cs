namespace BestBusinessApp
{
    partial class frmInvoiceLineItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceLineItem));
            tlpMain = new System.Windows.Forms.TableLayoutPanel();
            btnAccept = new System.Windows.Forms.Button();
            pnlMain = new System.Windows.Forms.Panel();
            lblProductError = new System.Windows.Forms.Label();
            txtProductId = new System.Windows.Forms.TextBox();
            txtProduct = new System.Windows.Forms.TextBox();
            lblProduct = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblAmount = new System.Windows.Forms.Label();
            txtAmount = new System.Windows.Forms.TextBox();
            lblRate = new System.Windows.Forms.Label();
            lblQuantity = new System.Windows.Forms.Label();
            txtRate = new System.Windows.Forms.TextBox();
            txtQuantity = new System.Windows.Forms.TextBox();
            lblQuantityError = new System.Windows.Forms.Label();
            btnProductSelect = new System.Windows.Forms.Button();
            tlpMain.SuspendLayout();
            pnlMain.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 1;
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpMain.Controls.Add(btnAccept, 0, 0);
            tlpMain.Controls.Add(pnlMain, 0, 2);
            tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpMain.Location = new System.Drawing.Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 3;
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 392F));
            tlpMain.Size = new System.Drawing.Size(800, 450);
            tlpMain.TabIndex = 0;
            // 
            // btnAccept
            // 
            btnAccept.Location = new System.Drawing.Point(3, 3);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(52, 23);
            btnAccept.TabIndex = 0;
            btnAccept.Text = "Accept";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += btnAccept_Click;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(lblProductError);
            pnlMain.Controls.Add(txtProductId);
            pnlMain.Controls.Add(txtProduct);
            pnlMain.Controls.Add(lblProduct);
            pnlMain.Controls.Add(tableLayoutPanel1);
            pnlMain.Controls.Add(btnProductSelect);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(3, 61);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(794, 386);
            pnlMain.TabIndex = 2;
            // 
            // lblProductError
            // 
            lblProductError.AutoSize = true;
            lblProductError.ForeColor = System.Drawing.Color.Red;
            lblProductError.Location = new System.Drawing.Point(413, 93);
            lblProductError.Name = "lblProductError";
            lblProductError.Size = new System.Drawing.Size(59, 15);
            lblProductError.TabIndex = 8;
            lblProductError.Text = "* required";
            lblProductError.Visible = false;
            // 
            // txtProductId
            // 
            txtProductId.Location = new System.Drawing.Point(114, 86);
            txtProductId.Name = "txtProductId";
            txtProductId.ReadOnly = true;
            txtProductId.Size = new System.Drawing.Size(45, 23);
            txtProductId.TabIndex = 7;
            // 
            // txtProduct
            // 
            txtProduct.Location = new System.Drawing.Point(165, 86);
            txtProduct.Name = "txtProduct";
            txtProduct.ReadOnly = true;
            txtProduct.Size = new System.Drawing.Size(209, 23);
            txtProduct.TabIndex = 6;
            // 
            // lblProduct
            // 
            lblProduct.AutoSize = true;
            lblProduct.Location = new System.Drawing.Point(59, 89);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new System.Drawing.Size(49, 15);
            lblProduct.TabIndex = 5;
            lblProduct.Text = "Product";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel1.Controls.Add(lblAmount, 2, 0);
            tableLayoutPanel1.Controls.Add(txtAmount, 2, 1);
            tableLayoutPanel1.Controls.Add(lblRate, 0, 0);
            tableLayoutPanel1.Controls.Add(lblQuantity, 1, 0);
            tableLayoutPanel1.Controls.Add(txtRate, 0, 1);
            tableLayoutPanel1.Controls.Add(txtQuantity, 1, 1);
            tableLayoutPanel1.Controls.Add(lblQuantityError, 1, 2);
            tableLayoutPanel1.Location = new System.Drawing.Point(56, 117);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            tableLayoutPanel1.Size = new System.Drawing.Size(382, 100);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Location = new System.Drawing.Point(235, 0);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(51, 15);
            lblAmount.TabIndex = 1;
            lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            txtAmount.Location = new System.Drawing.Point(235, 29);
            txtAmount.Name = "txtAmount";
            txtAmount.ReadOnly = true;
            txtAmount.Size = new System.Drawing.Size(114, 23);
            txtAmount.TabIndex = 2;
            // 
            // lblRate
            // 
            lblRate.AutoSize = true;
            lblRate.Location = new System.Drawing.Point(3, 0);
            lblRate.Name = "lblRate";
            lblRate.Size = new System.Drawing.Size(30, 15);
            lblRate.TabIndex = 3;
            lblRate.Text = "Rate";
            // 
            // lblQuantity
            // 
            lblQuantity.AutoSize = true;
            lblQuantity.Location = new System.Drawing.Point(119, 0);
            lblQuantity.Name = "lblQuantity";
            lblQuantity.Size = new System.Drawing.Size(53, 15);
            lblQuantity.TabIndex = 4;
            lblQuantity.Text = "Quantity";
            // 
            // txtRate
            // 
            txtRate.Location = new System.Drawing.Point(3, 29);
            txtRate.Name = "txtRate";
            txtRate.ReadOnly = true;
            txtRate.Size = new System.Drawing.Size(100, 23);
            txtRate.TabIndex = 5;
            // 
            // txtQuantity
            // 
            txtQuantity.Location = new System.Drawing.Point(119, 29);
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Size = new System.Drawing.Size(100, 23);
            txtQuantity.TabIndex = 6;
            txtQuantity.TextChanged += txtQuantity_TextChanged;
            // 
            // lblQuantityError
            // 
            lblQuantityError.AutoSize = true;
            lblQuantityError.ForeColor = System.Drawing.Color.Red;
            lblQuantityError.Location = new System.Drawing.Point(119, 59);
            lblQuantityError.Name = "lblQuantityError";
            lblQuantityError.Size = new System.Drawing.Size(89, 15);
            lblQuantityError.TabIndex = 7;
            lblQuantityError.Text = "* invalid format";
            lblQuantityError.Visible = false;
            // 
            // btnProductSelect
            // 
            btnProductSelect.Location = new System.Drawing.Point(380, 89);
            btnProductSelect.Name = "btnProductSelect";
            btnProductSelect.Size = new System.Drawing.Size(27, 23);
            btnProductSelect.TabIndex = 3;
            btnProductSelect.Text = "...";
            btnProductSelect.UseVisualStyleBackColor = true;
            btnProductSelect.Click += btnProductSelect_Click;
            // 
            // frmInvoiceLineItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(tlpMain);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmInvoiceLineItem";
            Text = "InvoiceLineItem";
            Load += frmInvoiceLineItem_Load;
            tlpMain.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Button btnProductSelect;
        private System.Windows.Forms.TextBox txtProduct;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.TextBox txtProductId;
        private System.Windows.Forms.Label lblQuantityError;
        private System.Windows.Forms.Label lblProductError;
    }
}
