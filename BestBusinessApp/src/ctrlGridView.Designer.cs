namespace BestBusinessApp
{
    partial class ctrlGridView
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
            tableLayoutPanel1 = new TableLayoutPanel();
            flpToolbar = new FlowLayoutPanel();
            btnAdd = new Button();
            btnDelete = new Button();
            dgvMain = new DataGridView();
            tableLayoutPanel1.SuspendLayout();
            flpToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMain).BeginInit();
            SuspendLayout();
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(flpToolbar, 0, 0);
            tableLayoutPanel1.Controls.Add(dgvMain, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 7.5921907F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 92.40781F));
            tableLayoutPanel1.Size = new Size(693, 461);
            tableLayoutPanel1.TabIndex = 0;
            flpToolbar.Controls.Add(btnAdd);
            flpToolbar.Controls.Add(btnDelete);
            flpToolbar.Dock = DockStyle.Fill;
            flpToolbar.Location = new Point(3, 3);
            flpToolbar.Name = "flpToolbar";
            flpToolbar.Size = new Size(687, 29);
            flpToolbar.TabIndex = 0;
            btnAdd.Location = new Point(3, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(27, 23);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "+";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            btnDelete.ForeColor = Color.Red;
            btnDelete.Location = new Point(36, 3);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(27, 23);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "x";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMain.Dock = DockStyle.Fill;
            dgvMain.Location = new Point(3, 38);
            dgvMain.MultiSelect = false;
            dgvMain.Name = "dgvMain";
            dgvMain.ReadOnly = true;
            dgvMain.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMain.Size = new Size(687, 420);
            dgvMain.TabIndex = 1;
            dgvMain.CellDoubleClick += dgvMain_CellDoubleClick;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            Controls.Add(tableLayoutPanel1);
            Name = "ctrlGridView";
            Size = new Size(693, 461);
            tableLayoutPanel1.ResumeLayout(false);
            flpToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMain).EndInit();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flpToolbar;
        private Button btnAdd;
        private Button btnDelete;
        private DataGridView dgvMain;
    }
}
