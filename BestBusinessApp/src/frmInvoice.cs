/*
 * Edits one InvoiceVM in place. dataBindForm copies its fields into the controls. Line items and
 * the customer are changed through modal dialogs whose FormClosed handlers update the view model,
 * and for line items also rebind the grid. Each refresh recalculates the total through
 * InvoiceService.GetInvoiceTotal. Saving needs a customer, copies the total and date back, saves
 * through the service and closes the form.
 */
using BusinessLayer;
using DataLayer.model;
using System.Drawing.Printing;
using ViewModel;

namespace BestBusinessApp
{
    public partial class frmInvoice : Form
    {
        /// <summary>
        /// Changed directly by the dialogs' close handlers; saveInvoice adds the total and date
        /// from the controls just before saving.
        /// </summary>
        InvoiceVM _invoice;
        InvoiceService _invoiceService;
        /// <summary>
        /// The capture that printDocument1_PrintPage draws; null until one is taken.
        /// </summary>
        Bitmap _bitmap;
        public frmInvoice(InvoiceVM invoice, InvoiceService invoiceService)
        {
            InitializeComponent();
            _invoice = invoice;
            _invoiceService = invoiceService;
        }

        /// <summary>
        /// Clearing DataSource first makes the grid rebind even when the same list object is
        /// assigned again, so additions and removals show. An empty list stays unbound.
        /// </summary>
        private void refreshLineItems()
        {
            dgvLineItems.ClearSelection();
            dgvLineItems.DataSource = null;
            if (_invoice.LineItems.Count > 0)
            {
                dgvLineItems.DataSource = _invoice.LineItems;
            }
            // An unbound grid raises no DataBindingComplete, so the total is refreshed here.
            else dgvLineItems_DataBindingComplete(dgvLineItems, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveInvoice();
        }

        /// <summary>
        /// Returns true only if the save action reaches its last line. A missing customer (id 0)
        /// shows the Required marker and returns false, so Save &amp; Print stops there.
        /// </summary>
        private bool saveInvoice()
        {
            bool retVal = false;
            if (_invoice.SelectedCustomerId == 0)
            {
                lblCustomerError.Visible = true;
                return retVal;
            }
            else lblCustomerError.Visible = false;
            ExceptionWrapper.ErrorHandler(Constants.ERR_CANNOT_SAVE, () => { 
                // The text was written by dgvLineItems_DataBindingComplete under the same current
                // culture, so a total of 12.5 round-trips as "12.5" back to 12.5.
                _invoice.Total = decimal.Parse(txtTotal.Text);
                _invoice.InvoiceDate = dtpInvoiceDate.Value;
                _invoiceService.SaveInvoice(_invoice);
                dataBindForm();
                this.Close(); 
                retVal = true;
                return; }, fKeyMsg: "Cannot delete this record when associated invoices exist.");
            
            return retVal;   
        }

        private void frmInvoice_Load(object sender, EventArgs e)
        {
            dataBindForm();
        }

        private void dataBindForm()
        {
            // An unsaved invoice (Id 0) is titled New Invoice; Id 42 gives Invoice 42.
            this.Text = _invoice.Id == 0 ? "New Invoice" : $"Invoice {_invoice.Id}";
            dtpInvoiceDate.Value = _invoice.InvoiceDate;
            txtId.Text = _invoice.Id.ToString();
            txtTotal.Text = _invoice.Total.ToString();
            txtCustomer.Text = _invoice.Customer;
            dgvLineItems.DataBindingComplete += dgvLineItems_DataBindingComplete;
            dgvLineItems.CellDoubleClick += dgvLineItems_CellDoubleClick;

            refreshLineItems();
        }
        
        /// <summary>
        /// The grid is read-only with single full-row selection, so SelectedRows[0] is the one
        /// highlighted row. The row's own bound item is passed, so the close handler finds it
        /// already in LineItems.
        /// </summary>
        private void dgvLineItems_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            if (dgvLineItems.SelectedRows.Count == 0) return;
            using frmInvoiceLineItem dlgLineItem = new frmInvoiceLineItem(dgvLineItems.SelectedRows[0].DataBoundItem as InvoiceLineItemVM, _invoiceService);
            dlgLineItem.FormClosed += frmInvoiceLineItem_FormClosed;
            dlgLineItem.ShowDialog();
        }

        private void btnCustomerSelect_Click(object sender, EventArgs e)
        {
            using frmCustomerSelect customerSelect = new frmCustomerSelect();
            customerSelect.FormClosed += frmCustomerSelect_FormClosed;
            customerSelect.ShowDialog();
        }

        /// <summary>
        /// A picker closed without a double-click leaves SelectedCustomer null, and the invoice
        /// keeps its customer. A nonzero SelectedCustomerId is what lets saveInvoice go on.
        /// </summary>
        private void frmCustomerSelect_FormClosed(object? sender, FormClosedEventArgs e)
        {
            frmCustomerSelect? senderForm = sender as frmCustomerSelect;
            if (senderForm == null) { return; }
            Customer? selectedCustomer = senderForm.SelectedCustomer;
            if (selectedCustomer == null) return;
            _invoice.SelectedCustomerId = selectedCustomer.Id;
            _invoice.Customer = selectedCustomer.NameAndAddress;
            txtCustomer.Text = _invoice.Customer;
        }

        /// <summary>
        /// A fresh item, so the close handler appends it only if the dialog was accepted.
        /// </summary>
        private void btnAddLineItem_Click(object sender, EventArgs e)
        {
            using frmInvoiceLineItem dlgLineItem = new frmInvoiceLineItem(new InvoiceLineItemVM(), _invoiceService);
            dlgLineItem.FormClosed += frmInvoiceLineItem_FormClosed;
            dlgLineItem.ShowDialog();
        }

        private void frmInvoiceLineItem_FormClosed(object? sender, FormClosedEventArgs e)
        {
            frmInvoiceLineItem? senderForm = sender as frmInvoiceLineItem;
            if (senderForm == null || !senderForm.IsAccepted) { return; }
            InvoiceLineItemVM liVM = senderForm.InvoiceLineItemVM;
            // Only a new item is appended. An edited one is in the list already, saved or not, so
            // only the rebind below runs.
            if (!_invoice.LineItems.Contains(liVM))
            {
                _invoice.LineItems.Add(liVM);
            }
            refreshLineItems();
        }

        /// <summary>
        /// Rounds to two places with ties away from zero, so 10.125 becomes 10.13 where banker's
        /// rounding gives 10.12. refreshLineItems also calls this with a null argument for an empty
        /// list, so e is never read here.
        /// </summary>
        private void dgvLineItems_DataBindingComplete(object? sender, DataGridViewBindingCompleteEventArgs e)
        {
            decimal total = Math.Round(_invoiceService.GetInvoiceTotal(_invoice.LineItems),2,MidpointRounding.AwayFromZero);
            txtTotal.Text = total.ToString();
        }

        /// <summary>
        /// The item leaves the list and its Id goes into DeletedLineItemIds, which travels with the
        /// invoice to SaveInvoice. The rebind then recomputes the total.
        /// </summary>
        private void btnDeleteLineItem_Click(object sender, EventArgs e)
        {
            if (dgvLineItems.SelectedRows.Count == 0) return;
            InvoiceLineItemVM liVM = dgvLineItems.SelectedRows[0].DataBoundItem as InvoiceLineItemVM;
            _invoice.LineItems.Remove(liVM);
            _invoice.DeletedLineItemIds.Add(liVM.Id);
            refreshLineItems();

        }

        /// <summary>
        /// The print dialog opens only after a successful save, which has already called Close on
        /// this form. frmInvoicePrint gets the same view model, now holding the saved total and
        /// date.
        /// </summary>
        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            if (!saveInvoice()) return;
            using frmInvoicePrint dlgPrint = new frmInvoicePrint(_invoice);
            dlgPrint.ShowDialog();
        }
        private void CaptureScreen()
        {
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            _bitmap = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(_bitmap);
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
        }

        /// <summary>
        /// Draws the captured bitmap at the page's top-left. HasMorePages is left false, so the
        /// output is one page.
        /// </summary>
        private void printDocument1_PrintPage(object? sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(_bitmap, 0, 0);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using Graphics myGraphics = pnlInvoice.CreateGraphics();
            Size s = pnlInvoice.ClientSize;
            // The previous capture is replaced, so it is released first.
            _bitmap?.Dispose();
            _bitmap = new Bitmap(s.Width, s.Height, myGraphics);
            using Graphics memoryGraphics = Graphics.FromImage(_bitmap);
            
            Point point = this.PointToScreen(pnlInvoice.Location);
            memoryGraphics.CopyFromScreen(point.X, point.Y, 0, 0, s);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.ShowDialog();
        }
        
    }
}
