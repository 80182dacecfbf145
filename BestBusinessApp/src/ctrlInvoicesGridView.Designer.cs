namespace BestBusinessApp
{
    partial class ctrlInvoicesGridView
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
            cgvMain = new ctrlGridView();
            SuspendLayout();
            cgvMain.DataSource = null;
            cgvMain.Dock = DockStyle.Fill;
            cgvMain.Location = new Point(0, 0);
            cgvMain.Name = "cgvMain";
            cgvMain.Size = new Size(595, 531);
            cgvMain.TabIndex = 0;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            // The font the layout was designed with; net48 would otherwise use a smaller default.
            Font = new Font("Segoe UI", 9F);
            Controls.Add(cgvMain);
            Name = "ctrlInvoicesGridView";
            Size = new Size(595, 531);
            Load += ctrlInvoicesGridView_Load;
            ResumeLayout(false);
        }

        private ctrlGridView cgvMain;
    }
}
