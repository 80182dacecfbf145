using DataLayer.model;
using BusinessLayer;
using DataLayer;

namespace BestBusinessApp
{
    public partial class frmProduct : Form
    {
        /// <summary>
        /// The form edits this object in place, as frmCustomer does with its Customer.
        /// </summary>
        public Product Product { get; private set; }

        private ProductRepository _productRepository;
        private ProductValidator _productValidator;

        public frmProduct(Product product, ProductRepository productRepository)
        {
            InitializeComponent();

            this.Product = product;
            this._productRepository = productRepository;
            this._productValidator = new ProductValidator();
        }

        /// <summary>
        /// An Id of 0 marks a new product, for the title and the insert/update choice alike.
        /// </summary>
        private void frmProduct_Load(object sender, EventArgs e)
        {
            this.Text = Product.Id == 0 ? "New Product" : $"Product {Product.Id}";

            this.txtId.Text = Product.Id.ToString();
            this.txtName.Text = Product.Name;
            this.txtPrice.Text = Product.Price.ToString();
        }

        private bool validateForm()
        {
            // The text boxes are checked, since a price that does not parse can't be put into the
            // Product. Each flag shows its own marker.
            var productErrorState = _productValidator.ValidateProduct(this.txtName.Text, this.txtPrice.Text);

            this.lblNameError.Visible = (productErrorState & ProductValidationErrors.NameBlank) != 0;
            this.lblPriceError.Visible = (productErrorState & ProductValidationErrors.PriceInvalid) != 0;

            return productErrorState == ProductValidationErrors.None;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Failed validation or an exception leaves the dialog open, so the user can retry.
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_SAVE, () =>
            {
                if (!validateForm())
                    return;

                // map the controls to the properties.
                Product.Name = this.txtName.Text;
                Product.Price = decimal.Parse(this.txtPrice.Text);

                if (Product.Id == 0)
                {
                    _productRepository.Insert(Product);
                }
                else
                {
                    _productRepository.Update(Product);
                }
                Close();
            });
        }
    }
}
