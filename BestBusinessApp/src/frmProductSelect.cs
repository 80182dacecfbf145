/*
 * Shows a given product list in a read-only grid and, on a double-click, records the one selected
 * product and closes; SelectedProduct stays null if the dialog closes any other way.
 */
using DataLayer.model;

namespace BestBusinessApp
{
    public partial class frmProductSelect : Form
    {
        public Product? SelectedProduct { get; private set; }
        private List<Product> _products;

        public frmProductSelect(List<Product> products)
        {
            InitializeComponent();
            _products = products;
        }

        private void frmProductSelect_Load(object sender, EventArgs e)
        {
            dgvProducts.DataSource = _products;
        }

        private void dgvProducts_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            if (dgvProducts.SelectedRows.Count == 1)
            {
                SelectedProduct = (Product)dgvProducts.SelectedRows[0].DataBoundItem;
            }
            // The dialog closes even when no single row is selected, leaving SelectedProduct
            // unset.
            this.Close();
        }
    }
}
