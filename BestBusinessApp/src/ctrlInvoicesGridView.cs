using DataLayer.model;
using BusinessLayer;
using ViewModel;
using System.ComponentModel;

namespace BestBusinessApp
{
    public partial class ctrlInvoicesGridView : UserControl
    {
        /// <summary>
        /// Created in Load, so it is null until the control has loaded.
        /// </summary>
        private InvoiceService _invoiceService;

        public ctrlInvoicesGridView()
        {
            InitializeComponent();
        }

        private void loadInvoices()
        {
            // clear the data source
            cgvMain.DataSource = null;

            // get the list of invoices from the database
            List<InvoiceGridRowVM> invoices = _invoiceService.LoadInvoices();

            // set the data source in the object
            if (invoices != null && invoices.Count > 0)
            {
                cgvMain.DataSource = invoices;
            }
        }

        /// <summary>
        /// The handlers are attached before the first load, so they are in place once rows appear.
        /// </summary>
        private void ctrlInvoicesGridView_Load(object sender, EventArgs e)
        {
            // subscribe to events
            this.cgvMain.btnDelete_OnClick += new System.EventHandler(this.cgvMain_btnDelete_OnClick);
            this.cgvMain.btnAdd_OnClick += new System.EventHandler(this.cgvMain_btnAdd_OnClick);
            this.cgvMain.dgvMain_OnCellDoubleClick += new System.EventHandler(this.cgvMain_dgvMain_OnCellDoubleClick);

            // create invoice service
            _invoiceService = new InvoiceService();

            // is this running in designer mode or run mode?
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // run mode
                // load the invoices
                loadInvoices();
            }
        }

        private void cgvMain_dgvMain_OnCellDoubleClick(object? sender, EventArgs e)
        {
            // The cast holds because loadInvoices only binds a list of InvoiceGridRowVM. It yields
            // null when nothing is selected.
            InvoiceGridRowVM item = (InvoiceGridRowVM)cgvMain.SelectedItem;

            // The grid row only carries list columns, so the full invoice is fetched by Id before
            // editing.
            if (item == null) return;

            // get the complete invoice from the database
            InvoiceVM invoiceVM = _invoiceService.LoadInvoice(item.Id);

            // show form
            showInvoiceForm(invoiceVM);
        }

        private void cgvMain_btnAdd_OnClick(object? sender, EventArgs e)
        {
            showInvoiceForm(new InvoiceVM());
        }

        private void showInvoiceForm(InvoiceVM invoiceVM)
        {
            using var invoiceForm = new frmInvoice(invoiceVM, _invoiceService);

            // This reloads the grid after every close, whether the dialog saved or not.
            invoiceForm.FormClosed += new FormClosedEventHandler(frmInvoice_FormClosed);
            // This blocks until the dialog closes. FormClosed runs first, so the grid is already
            // reloaded when this returns; a dialog is not disposed by closing, so using does it.
            invoiceForm.ShowDialog();
        }

        private void frmInvoice_FormClosed(object? sender, FormClosedEventArgs e)
        {
            loadInvoices();
        }

        private void cgvMain_btnDelete_OnClick(object? sender, EventArgs e)
        {
            // Any exception in the block is shown under "Unable to delete". A message containing
            // FOREIGN KEY shows the line-item text passed last instead.
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_DELETE, () =>
            {
                // get the selected item in the grid
                var invoiceItem = (InvoiceGridRowVM)cgvMain.SelectedItem;

                // nothing selected
                if (invoiceItem == null) return;

                var dialogResult = MessageBox.Show("Are you sure?", "Confirm", MessageBoxButtons.YesNo);

                // were they sure that they want to delete it?
                if (dialogResult == DialogResult.Yes)
                {
                    // If this throws, the reload below is skipped and the grid keeps its rows.
                    _invoiceService.DeleteInvoice(invoiceItem.Id);
                }

                // reload
                loadInvoices();
            }, "You must delete all line items before you can delete an invoice.");
        }
    }
}
