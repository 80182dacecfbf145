/*
 * Sets up the main window and keeps its grids in step with the data layer. On load it initializes
 * the database, creates the repositories, wires the product grid control's events, and then fills
 * the company text box, the customer grid and the product grid. Adding and editing open modal
 * editor forms, and deleting calls a repository directly; the grids are reloaded afterwards. Only
 * one company is kept: it is inserted while its Id is 0 and updated after that.
 */
using DataLayer;
using DataLayer.model;

namespace BestBusinessApp
{
    public partial class frmMain: Form
    {
        /// <summary>
        /// These are created in frmMain_Load, and the load helpers use them without null checks, so
        /// the helpers must not run before Load.
        /// </summary>
        private CustomerRepository? _customerRepository;
		private ProductRepository? _productRepository;
        private CompanyRepository? _companyRepository;
        private List<DataLayer.model.Customer>? _customers;
        private DataLayer.model.Company? _company;

        public frmMain()
        {
            InitializeComponent();
        }

        private void loadCompany()
        {
            List<DataLayer.model.Company> companies = _companyRepository.Load();

            // Zero or one stored company is accepted; a null list or more than one row throws.
            if (companies == null || companies.Count > 1) 
            {
                throw new Exception("invalid data: multiple companies found");
            }

            // With no stored row a new Company is used, and btnSaveCompany_Click later decides
            // between Insert and Update by its Id.
            _company = companies.Count == 0 ? new () : companies[0];
            txtCompanyNameAndAddress.Text = _company.NameAndAddress;
        }

        private void loadCustomers()
        {
            // Unbinding first drops the old rows; a null or empty result leaves the grid unbound
            // rather than bound to an empty list.
            dgvCustomers.DataSource = null;
            _customers = _customerRepository.LoadCustomers();
            if (_customers != null && _customers.Count > 0)
            {
                dgvCustomers.DataSource = _customers;
            }
        }

        private void loadProducts()
        {
            cgvProducts.DataSource = null;

            var products = _productRepository.Load();
            if (products != null && products.Count > 0)
            {
                cgvProducts.DataSource = products;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            DBInitializer dbInitializer = new DBInitializer();
            // The database is prepared before any repository is created or queried.
            dbInitializer.InitDB();

            _customerRepository = new CustomerRepository();
            _productRepository = new ProductRepository();
            _companyRepository= new CompanyRepository();

            // The product grid control raises its button and double-click actions as events, and
            // these handlers supply the product behavior.
            cgvProducts.btnAdd_OnClick += cgvProducts_btnAdd_OnClick;
            cgvProducts.btnDelete_OnClick += cgvProducts_btnDelete_OnClick;
            cgvProducts.dgvMain_OnCellDoubleClick += cgvProducts_dgvMain_OnCellDoubleClick;

            // Company loads first; if it throws, customers and products stay unloaded.
            loadCompany();
            loadCustomers();
            loadProducts();
        }

        private void cgvProducts_btnDelete_OnClick(object? sender, EventArgs e) 
        {
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_DELETE, () => {
                Product product = (Product)cgvProducts.SelectedItem;

                // With nothing selected the handler returns without reloading.
                if (product == null) 
                {
                    return;
                }

                if (MessageBox.Show("Are you sure?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _productRepository.Delete(product);
                }

                // Reload runs whether or not the deletion was confirmed.
                loadProducts();
            }
            
            );
        }

        private void cgvProducts_btnAdd_OnClick(object? sender, EventArgs e) 
        {
       
            using var frm = new frmProduct(new Product(), _productRepository);
            // The FormClosed handler reloads products after the editor closes, saved or not;
            // ShowDialog blocks until then, and using disposes the form afterwards.
            frm.FormClosed += frmProduct_FormClosed; 
            
            frm.ShowDialog();
        }

        private void frmProduct_FormClosed(object? sender, FormClosedEventArgs e)
        {
            loadProducts();
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            using var frm = new frmCustomer(new DataLayer.model.Customer(), _customerRepository);
            frm.FormClosed += frmCustomer_FormClosed;

            frm.ShowDialog();
        }

        private void frmCustomer_FormClosed(object sender, FormClosedEventArgs e) 
        {
            loadCustomers();
        }

        private void btnDeleteCustomer_Click(object sender, EventArgs e)
        {
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_DELETE, () => {
               // Only a single selected row proceeds: none returns quietly and more than one
               // throws.
               if (dgvCustomers.SelectedRows.Count <= 0) 
               {
                    return;
               }
                
                if (dgvCustomers.SelectedRows.Count > 1) 
                {
                    throw new NotImplementedException("need to handle multiple selections, or don't allow it.");
                }

                if (MessageBox.Show("Are you sure?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The grid is bound to _customers, so the bound item is a Customer.
                    DataLayer.model.Customer cust = (DataLayer.model.Customer)dgvCustomers.SelectedRows[0].DataBoundItem;
                    _customerRepository.DeleteCustomer(cust);
                }
                loadCustomers();
            });
        }

        private void cgvProducts_dgvMain_OnCellDoubleClick(object sender, EventArgs e) 
        {
            // The sender is expected to be the product control's inner grid; any other sender is
            // ignored.
            if (!(sender is DataGridView dgv))
            {
                return;
            }

            if (dgv.SelectedRows.Count != 1)
            {
                return;
            }

            using var frm = new frmProduct((Product)dgv.SelectedRows[0].DataBoundItem, _productRepository);
            frm.FormClosed += frmProduct_FormClosed;
            frm.ShowDialog();
        }

        private void dgvCustomers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCustomers.SelectedRows.Count != 1)
            {
                return;
            }

            using var frm = new frmCustomer((DataLayer.model.Customer)dgvCustomers.SelectedRows[0].DataBoundItem, _customerRepository);
            frm.FormClosed += frmCustomer_FormClosed;
            frm.ShowDialog();
        }

        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_SAVE, () => {

                _company.NameAndAddress = txtCompanyNameAndAddress.Text;
                // Id 0 marks an unsaved company; reloading after Insert replaces _company with the
                // stored row, so the next save goes to Update.
                if (_company.Id == 0)
                {
                    _companyRepository.Insert(_company);
                    loadCompany();
                }
                else 
                {
                    _companyRepository.Update(_company);
                }
            });
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The email label's text goes to the clipboard as plain text.
            Clipboard.SetData(DataFormats.Text, lblEmail.Text);
        }
    }
}
