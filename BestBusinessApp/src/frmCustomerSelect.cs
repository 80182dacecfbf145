/*
 * A customer picker: a double-click in the grid, hooked up on Load, stores the grid's selected
 * customer and closes the form.
 */
using DataLayer.model;

namespace BestBusinessApp
{
    public partial class frmCustomerSelect : Form
    {
        /// <summary>
        /// Null unless a grid row was double-clicked; callers read it after the form has closed.
        /// </summary>
        public Customer? SelectedCustomer { get; private set; }
        public frmCustomerSelect()
        {
            InitializeComponent();
        }

        private void frmCustomerSelect_Load(object sender, EventArgs e)
        {
            ctrlCustomerGridView1.CellDoubleClick += ctrlCustomerGridView1_CellDoubleClick;
        }

        private void ctrlCustomerGridView1_CellDoubleClick(object? sender, EventArgs e)
        {
            SelectedCustomer = ctrlCustomerGridView1.SelectedItem;
            this.Close();
        }
    }
}
