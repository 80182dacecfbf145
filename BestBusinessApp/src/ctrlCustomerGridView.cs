/*
 * Shows the customers from CustomerRepository in a single-select, full-row grid and re-raises the
 * grid's double-click as this control's CellDoubleClick event. On Load the control creates the
 * repository, wires the grid event and loads data only at run time, so the designer never queries
 * the database. SelectedItem hands back the bound Customer of the selected row.
 */
using DataLayer.model;
using DataLayer;
using System.ComponentModel;

namespace BestBusinessApp
{
    public partial class ctrlCustomerGridView : UserControl
    {
        private CustomerRepository _customerRepository;

        // events
        public event EventHandler CellDoubleClick;

        public Customer SelectedItem
        {
            get
            {
                // This returns null unless exactly one row is selected; with MultiSelect off, the
                // count is only ever zero or one.
                if (dgvCustomers.SelectedRows.Count != 1) return null;

                // DataBoundItem is the Customer object from the list bound in loadCustomers, so
                // the cast holds while the grid is bound to List<Customer>.
                return (Customer)dgvCustomers.SelectedRows[0].DataBoundItem;
            }
        }

        public ctrlCustomerGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing DataSource first drops the old rows, and a null or empty result leaves the grid
        /// blank.
        /// </summary>
        private void loadCustomers()
        {
            // clear the data source
            dgvCustomers.DataSource = null;

            // get the list of customers from the database
            List<Customer> customers = _customerRepository.LoadCustomers();

            // set the data source
            if (customers != null && customers.Count > 0)
            {
                dgvCustomers.DataSource = customers;
            }
        }

        private void ctrlCustomerGridView_Load(object sender, EventArgs e)
        {
            // The repository is created on Load, not in the constructor, so loadCustomers must not
            // run before Load.
            _customerRepository = new CustomerRepository();

            // subscribe
            this.dgvCustomers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomers_CellDoubleClick);

            // is this running in designer mode or run mode?
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // run mode
                // load the customers
                loadCustomers();
            }
        }

        /// <summary>
        /// The grid is passed as sender and the cell arguments go on as plain EventArgs, so a
        /// subscriber must cast e to read the row and column.
        /// </summary>
        private void dgvCustomers_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            CellDoubleClick.Invoke(sender, e);
        }
    }
}
