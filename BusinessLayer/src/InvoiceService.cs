/*
 * Turns repository invoices into view models for display and editing, and turns view models back
 * into invoices for saving. LoadInvoices fills the cached _invoices list, which DeleteInvoice and
 * SaveInvoice search by Id, so it must run before either of them; until then _invoices is null and
 * both throw. LoadInvoice reads straight from the repository instead. Line item numbers travel as
 * text in the view models and are parsed back with decimal.Parse on save.
 */
using System.Collections.Generic;
using System.Linq;
using DataLayer;
using DataLayer.model;
using ViewModel;

namespace BusinessLayer
{
    public class InvoiceService
    {
        InvoiceRepository _invoiceRepository;
        List<Invoice> _invoices;
        public InvoiceService()
        {
            _invoiceRepository = new InvoiceRepository();
        }

        public InvoiceVM LoadInvoice(int id)
        {
            // Reads from the repository rather than from _invoices, and turns the line items'
            // decimals into text with ToString in the current culture.
            Invoice invoice = _invoiceRepository.Load(id);
            InvoiceVM invoiceVM = new InvoiceVM()
            {
                Id = invoice.Id,
                Total = invoice.Total,
                Customer = invoice.Customer.NameAndAddress,
                InvoiceDate = invoice.InvoiceDate,
                SelectedCustomerId = invoice.Customer.Id,
                LineItems = invoice.LineItems.Select(x =>
                    new InvoiceLineItemVM()
                    {
                        Id = x.Id,
                        ProductId = x.ProductId,
                        ProductName = x.ProductName,
                        Rate = x.Rate.ToString(),
                        Quantity = x.Quantity.ToString(),
                        Amount = x.Amount.ToString()
                    }).ToList()
            };
            return invoiceVM;
        }

        public void DeleteInvoice(int id)
        {
            // An Id that is not in the last load makes this a no-op, and SingleOrDefault throws if
            // two cached invoices share the Id.
            Invoice? invoice = _invoices
                .SingleOrDefault(x => x.Id == id);
            if (invoice == null)
            {
                return;
            }           
            _invoiceRepository.Delete(invoice);
        }

        public void SaveInvoice(InvoiceVM invoiceVM)
        {
            Invoice? invoice = _invoices
                .SingleOrDefault(x => x.Id == invoiceVM.Id);
            // An Id that is not in the last load, such as that of an unsaved invoice, starts a
            // fresh Invoice rather than failing.
            if (invoice == null)
            {
                invoice = new Invoice();
            }
            invoice.Total = invoiceVM.Total;
            invoice.Customer.Id = invoiceVM.SelectedCustomerId;
            invoice.InvoiceDate = invoiceVM.InvoiceDate;
            // The line items are the view model's, once, even when a failed save is retried;
            // decimal.Parse throws on text that does not parse.
            invoice.LineItems.Clear();
            foreach (var item in invoiceVM.LineItems)
            {
                invoice.LineItems.Add(new InvoiceLineItem()
                {
                    Id = item.Id,
                    Invoice = invoice,
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    Rate = decimal.Parse(item.Rate),
                    Quantity = decimal.Parse(item.Quantity),
                    Amount = decimal.Parse(item.Amount)
                });
            }
            // Hands the view model's list of removed line item Ids to the repository together with
            // the invoice.
            invoice.DeletedLineItemIds = invoiceVM.DeletedLineItemIds;
            // An Id of 0 marks an invoice that was never stored, so it is inserted, and the Id the
            // repository leaves on it is copied back to the view model.
            if (invoice.Id == 0)
            {
                _invoiceRepository.Insert(invoice);
                invoiceVM.Id = invoice.Id;
            }
            else
            {
                _invoiceRepository.Update(invoice);
            }
        }

        public List<InvoiceGridRowVM> LoadInvoices()
        {
            _invoices = _invoiceRepository.Load();
            List<InvoiceGridRowVM> invoices = _invoices
                .Select(x => new InvoiceGridRowVM()
                {
                    Id = x.Id,
                    Customer = x.Customer.NameAndAddress,
                    Total = x.Total.ToString()
                }).ToList();
            return invoices;
        }

        public InvoiceLineItemValidationError ValidateInvoiceLineItem(InvoiceLineItemVM? invoiceLineItemVM)
        {
            // A null item yields NullObject alone; otherwise the flags are combined with |= and
            // only Amount is tested, so an amount of "abc" gives Amount_InvalidFormat.
            if (invoiceLineItemVM == null)
            {
                return InvoiceLineItemValidationError.NullObject;
            }
            InvoiceLineItemValidationError result = InvoiceLineItemValidationError.None;
            if (!decimal.TryParse(invoiceLineItemVM.Amount, out _))
                result |= InvoiceLineItemValidationError.Amount_InvalidFormat;
            return result;
        }

        public decimal GetInvoiceTotal(List<InvoiceLineItemVM> lineItemVMs)
        {
            try
            {
                // Any Amount that fails to parse, or a null list, turns the whole total into 0, so
                // amounts "2" and "x" give 0 rather than 2. An empty list also gives 0.
                decimal total = lineItemVMs.Select(x => decimal.Parse(x.Amount)).Sum();
                return total;
            }
            catch
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// The values are distinct bits so that errors can be combined, and NullObject is returned on
    /// its own.
    /// </summary>
    public enum InvoiceLineItemValidationError
    {
        None = 0,
        Amount_InvalidFormat = 1,
        NullObject = 2
    }
}
