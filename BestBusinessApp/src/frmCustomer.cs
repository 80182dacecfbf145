/*
 * A dialog that edits one Customer's name and address and saves it through the repository it is
 * given. Load fills the fields and titles the form "New Customer" when Id is 0. Save copies the
 * text box into the Customer, validates it, then inserts it when Id is 0 or updates it otherwise,
 * and closes the form.
 */
using DataLayer.model;
using BusinessLayer;
using DataLayer;

namespace BestBusinessApp
{
    public partial class frmCustomer : Form
    {
        /// <summary>
        /// The instance passed in is edited in place, so the caller sees the new NameAndAddress
        /// even when validation fails and nothing is saved.
        /// </summary>
        public Customer Customer { get; private set; }

        private CustomerRepository _customerRepository;
        private CustomerValidator _customerValidator;

        public frmCustomer(Customer customer, CustomerRepository customerRepository)
        {
            InitializeComponent();

            this.Customer = customer;
            this._customerRepository = customerRepository;
            this._customerValidator = new CustomerValidator();
        }

        private void frmCustomer_Load(object sender, EventArgs e)
        {
            // set the title
            this.Text = Customer.Id == 0 ? "New Customer" : $"Customer {Customer.Id}";

            // populate the form fields
            this.txtId.Text = Customer.Id.ToString();
            this.txtNameAndAddress.Text = Customer.NameAndAddress;
        }

        private bool validateForm()
        {
            bool errs = true;

            // validate name and address
            this.lblNameAndAddressError.Visible = false;

            var customerErrorState = _customerValidator.ValidateCustomer(Customer);

            // ValidateCustomer returns flags; masking with NameAndAddressBlank tests only that
            // bit, and any other flags are ignored here.
            if ((customerErrorState & CustomerValidationErrors.NameAndAddressBlank) != 0)
            {
                this.lblNameAndAddressError.Visible = true;
                errs = false;
            }

            // This is true when the customer is valid and false once a flagged error is found.
            return errs;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_SAVE, () =>
            {
                // map the controls to the properties.
                Customer.NameAndAddress = this.txtNameAndAddress.Text;

                // validate the form
                if (!validateForm())
                    return;

                // save the changes to the database
                if (Customer.Id == 0)
                {
                    // If the insert or update throws, ErrorHandler shows the message and Close is
                    // skipped, so the dialog stays open for another try.
                    _customerRepository.InsertCustomer(Customer);
                }
                else
                {
                    _customerRepository.UpdateCustomer(Customer);
                }
                // close the dialog
                Close();
            });
        }
    }
}
