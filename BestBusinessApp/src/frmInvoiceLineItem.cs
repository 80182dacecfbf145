/*
 * Edits one invoice line item in a dialog that a caller opens with a view model and then reads
 * back through IsAccepted and InvoiceLineItemVM. On load the text boxes are filled from the view
 * model. Picking a product in a product selection dialog sets the product Id, name and rate, and
 * typing a quantity recomputes the amount. Both paths run validate(), which needs a nonzero
 * product Id and a parseable quantity before any amount is computed. Accept copies the boxes into
 * the view model and closes only if the invoice service reports no error.
 */
using BusinessLayer;
using DataLayer;
using DataLayer.model;
using System;
using System.Windows.Forms;
using ViewModel;

namespace BestBusinessApp
{
    public partial class frmInvoiceLineItem : Form
    {
        public InvoiceLineItemVM InvoiceLineItemVM { get; private set; }
        /// <summary>
        /// True only after Accept passed both the form's checks and the service check; the caller
        /// uses it to tell acceptance apart from any other close.
        /// </summary>
        public bool IsAccepted { get; private set; }
        ProductRepository _productRepository;
        InvoiceService _invoiceService;
        /// <summary>
        /// The chosen product's Id; it reaches the view model only on Accept, like the other fields.
        /// </summary>
        int _productId;
        public frmInvoiceLineItem(InvoiceLineItemVM invoiceLineItemVM, InvoiceService invoiceService)
        {
            InitializeComponent();
            InvoiceLineItemVM = invoiceLineItemVM;
            _productId = invoiceLineItemVM.ProductId;
            _invoiceService = invoiceService;
            _productRepository = new ProductRepository();
        }

        private void frmInvoiceLineItem_Load(object sender, EventArgs e)
        {
            this.Text = InvoiceLineItemVM.Id == 0 ? "New Invoice Line Item" : $"Invoice Line Item {InvoiceLineItemVM.Id}";
            // Rate is filled before quantity because setting the quantity fires
            // txtQuantity_TextChanged, which parses the rate; the amount set afterwards then
            // replaces any computed amount with the stored one.
            txtRate.Text = InvoiceLineItemVM.Rate;
            txtQuantity.Text = InvoiceLineItemVM.Quantity;
            txtAmount.Text = InvoiceLineItemVM.Amount;
            txtProduct.Text = InvoiceLineItemVM.ProductName;
            txtProductId.Text = InvoiceLineItemVM.ProductId.ToString();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!validate())
            {
                return;
            }
            // The view model is written only after the input checks pass.
            InvoiceLineItemVM.ProductId = _productId;
            InvoiceLineItemVM.Rate = txtRate.Text;
            InvoiceLineItemVM.Quantity = txtQuantity.Text;
            InvoiceLineItemVM.Amount = txtAmount.Text;
            InvoiceLineItemVM.ProductName = txtProduct.Text;
            // If the service returns any other value, the form stays open, IsAccepted stays false,
            // and the view model keeps the values just written.
            if (_invoiceService.ValidateInvoiceLineItem(InvoiceLineItemVM) == InvoiceLineItemValidationError.None)
            {
                IsAccepted = true;
                Close();
            }
        }

        private void btnProductSelect_Click(object sender, EventArgs e)
        {
            using frmProductSelect frm = new frmProductSelect(_productRepository.Load());
            frm.FormClosed += frmProductSelect_FormClosed;
            frm.ShowDialog();
        }

        private void frmProductSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmProductSelect frm = sender as frmProductSelect;
            // A null selection leaves the product, rate and amount as they were.
            if (frm.SelectedProduct == null)
            {
                return;
            }
            Product product = frm.SelectedProduct;
            decimal rate = product.Price;
            // _productId must be set before validate() below, or the product check fails.
            _productId = product.Id;
            txtProduct.Text = product.Name;
            txtRate.Text = rate.ToString();
            if (validate())
            {
                decimal qty = decimal.Parse(txtQuantity.Text);
                decimal amount = calculateAmount(qty, rate);
                txtAmount.Text = amount.ToString();
            }
        }

        private bool validate()
        {
            bool ret = true;
            // Both checks always run, so each error label is shown or hidden on every call.
            if (_productId == 0)
            {
                ret = false;
                lblProductError.Visible = true;
            }
            else
            {
                lblProductError.Visible = false;
            }
            if (decimal.TryParse(txtQuantity.Text, out _))
            {
                lblQuantityError.Visible = false;
            }
            else
            {
                ret = false;
                lblQuantityError.Visible = true;
            }

            return ret;
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            if (validate())
            {
                decimal qty = decimal.Parse(txtQuantity.Text);
                // Currency style lets the rate parse even when it carries a currency symbol or
                // group separators.
                decimal rate = decimal.Parse(txtRate.Text, System.Globalization.NumberStyles.Currency);
                decimal amount = calculateAmount(qty, rate);
                txtAmount.Text = amount.ToString();
            }
        }
        private decimal calculateAmount(decimal qty, decimal rate)
        {
            decimal amount = qty * rate;
            // Rounds to cents with halves going away from zero: 3 × 1.115 = 3.345 gives 3.35.
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }
    }
}
