/*
 * Tests the invoice workflow through its forms and InvoiceService against the shared test
 * database. Covered are the Invoices tab's list, refused and allowed deletes, amount and total
 * arithmetic on the line-item and invoice forms, the product picker, and saving, reloading and
 * editing invoices. Modal dialogs are driven with WhileTheNextDialogIsOpen, which acts on each one
 * once it is open and then closes it. Double-clicks are raised by invoking the grid's protected
 * OnCellDoubleClick. Each save goes through a service whose invoice list was loaded first.
 */
using BestBusinessApp;
using BusinessLayer;
using DataLayer.model;
using System.Reflection;
using ViewModel;
using Xunit;

namespace Tests;

public class InvoiceTests : DbTest
{
    /// <summary>
    /// Rate and Amount both take the given text with Quantity 1, so each line's amount equals its
    /// rate.
    /// </summary>
    private static InvoiceLineItemVM line(Product product, string amount) => new InvoiceLineItemVM
        { ProductId = product.Id, ProductName = product.Name, Rate = amount, Quantity = "1", Amount = amount };

    /// <summary>
    /// The service as the Invoices tab hands it on: its list loaded.
    /// </summary>
    private static InvoiceService loadedService()
    {
        var service = new InvoiceService();
        service.LoadInvoices();
        return service;
    }

    /// <summary>
    /// A user's double-click on a row: the grid raises CellDoubleClick to its handlers.
    /// </summary>
    private static void doubleClick(DataGridView grid, int rowIndex) =>
        typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, rowIndex) });

    /// <summary>
    /// Opens frmInvoice non-modally and clicks Save; the form comes back disposed only if Save
    /// closed it.
    /// </summary>
    private static frmInvoice clickSave(InvoiceVM invoice, InvoiceService service)
    {
        var form = new frmInvoice(invoice, service);
        form.Show();
        Click(form, "btnSave");
        return form;
    }

    [Fact]
    public void InvoicesTab_ListsSavedInvoicesWithTheirCustomerAndTotal()
    {
        var customer = StoreCustomer();
        var invoice = StoreInvoice(customer, StoreProduct(), StoreProduct());
        using var main = new frmMain();
        main.Show();

        Find<TabControl>(main, "tcMain").SelectedTab = Find<TabPage>(main, "tpInvoices");

        var row = Assert.Single((List<InvoiceGridRowVM>)Find<ctrlGridView>(main, "cgvMain").DataSource, r => r.Id == invoice.Id);
        // StoreProduct prices each product at 12.5, and 12.5 + 12.5 gives the decimal 25.0 with
        // one place, which the row shows as text.
        Assert.Equal((customer.NameAndAddress, "25.0"), (row.Customer, row.Total));
    }

    [Fact]
    public void DeleteInvoice_WithLineItemsIsRefused_WithoutIsDone()
    {
        var customer = StoreCustomer();
        var withLines = StoreInvoice(customer, StoreProduct());
        var withoutLines = StoreInvoice(customer);
        var service = loadedService();

        // The invoice with a line is refused with a FOREIGN KEY error, while the one without lines
        // is deleted.
        var ex = Assert.ThrowsAny<Exception>(() => service.DeleteInvoice(withLines.Id));
        service.DeleteInvoice(withoutLines.Id);

        Assert.Contains("FOREIGN KEY", ex.Message);
        // The ids read back show which invoices the database still holds after both delete
        // attempts.
        var ids = service.LoadInvoices().Select(r => r.Id).ToList();
        Assert.Contains(withLines.Id, ids);
        Assert.DoesNotContain(withoutLines.Id, ids);
    }

    [Fact]
    public void FrmInvoiceLineItem_AmountIsQuantityTimesRateRoundedAwayFromZero_AndBadInputIsMarked()
    {
        using var form = new frmInvoiceLineItem(new InvoiceLineItemVM { ProductId = 1, Rate = "0.25" }, new InvoiceService());
        form.Show();
        var quantity = Find<TextBox>(form, "txtQuantity");

        quantity.Text = "0.5";
        // 0.5 × 0.25 = 0.125, which rounds away from zero to 0.13 rather than to the even 0.12.
        Assert.Equal("0.13", Find<TextBox>(form, "txtAmount").Text);
        Assert.False(Find<Label>(form, "lblQuantityError").Visible);

        // Text that doesn't parse as a number shows the quantity marker.
        quantity.Text = "half";
        Assert.True(Find<Label>(form, "lblQuantityError").Visible);

        // A line with ProductId 0 is refused on Accept even with a valid quantity of 2: the
        // product marker shows and IsAccepted stays false.
        using var noProduct = new frmInvoiceLineItem(new InvoiceLineItemVM(), new InvoiceService());
        noProduct.Show();
        Find<TextBox>(noProduct, "txtQuantity").Text = "2";
        Click(noProduct, "btnAccept");
        Assert.True(Find<Label>(noProduct, "lblProductError").Visible);
        Assert.False(noProduct.IsAccepted);
    }

    [Fact]
    public void FrmInvoiceLineItem_ADoubleClickedProductInThePicker_FillsProductAndRate_AndOnlyAcceptStoresIt()
    {
        var product = StoreProduct();
        var lineItem = new InvoiceLineItemVM();
        using var form = new frmInvoiceLineItem(lineItem, new InvoiceService());
        form.Show();

        // The picker opens modally from btnProductSelect, so the double-click must come from the
        // timer while Click is blocked inside the dialog.
        using (WhileTheNextDialogIsOpen(picker =>
        {
            var grid = Find<DataGridView>(picker, "dgvProducts");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((Product)r.DataBoundItem).Id == product.Id);
            // Setting CurrentCell selects the whole row, and the picker only takes a product when
            // exactly one row is selected.
            grid.CurrentCell = row.Cells[0];
            doubleClick(grid, row.Index);
        }))
            Click(form, "btnProductSelect");

        // The picked product's name and its 12.5 price fill the form's text boxes.
        Assert.Equal((product.Name, "12.5"), (Find<TextBox>(form, "txtProduct").Text, Find<TextBox>(form, "txtRate").Text));
        // A dialog closed now would leave the line as it was.
        Assert.Equal(0, lineItem.ProductId);

        // Quantity 2 × rate 12.5 gives 25.0, which Accept copies into the line item along with the
        // product's Id and name.
        Find<TextBox>(form, "txtQuantity").Text = "2";
        Click(form, "btnAccept");
        Assert.Equal((product.Id, product.Name, "25.0"), (lineItem.ProductId, lineItem.ProductName, lineItem.Amount));
    }

    [Fact]
    public void FrmInvoice_TotalIsTheSumOfTheAmountsAsLinesGo_AndSaveWithoutACustomerIsRefused()
    {
        var product = StoreProduct();
        var before = Scalar("SELECT COUNT(*) FROM Invoice");

        // Lines of 10.50 and 4.25 total 14.75, and with SelectedCustomerId left at 0 the Save must
        // refuse the invoice.
        using var form = clickSave(new InvoiceVM { LineItems = { line(product, "10.50"), line(product, "4.25") } }, loadedService());

        Assert.Equal("14.75", Find<TextBox>(form, "txtTotal").Text);
        Assert.False(form.IsDisposed);
        Assert.True(Find<Label>(form, "lblCustomerError").Visible);
        Assert.Equal(before, Scalar("SELECT COUNT(*) FROM Invoice"));

        var grid = Find<DataGridView>(form, "dgvLineItems");
        // Deleting the first row twice removes 10.50, leaving 4.25, and then 4.25, leaving 0, so
        // the total follows each delete.
        grid.Rows[0].Selected = true;
        Click(form, "btnDeleteLineItem");
        Assert.Equal("4.25", Find<TextBox>(form, "txtTotal").Text);
        grid.Rows[0].Selected = true;
        Click(form, "btnDeleteLineItem");
        Assert.Equal("0", Find<TextBox>(form, "txtTotal").Text);
    }

    [Fact]
    public void FrmInvoice_ALineEditedByDoubleClickBeforeTheFirstSave_StaysOneLine()
    {
        var invoice = new InvoiceVM { LineItems = { line(StoreProduct(), "10.50") } };
        using var form = new frmInvoice(invoice, new InvoiceService());
        form.Show();
        var grid = Find<DataGridView>(form, "dgvLineItems");
        // The selected row is the one the double-click opens; accepting it unchanged must replace
        // that line rather than add a copy, although its Id is still 0.
        grid.Rows[0].Selected = true;

        using (WhileTheNextDialogIsOpen(dialog => Click(dialog, "btnAccept")))
            doubleClick(grid, 0);

        Assert.Single(invoice.LineItems);
        Assert.Equal("10.50", Find<TextBox>(form, "txtTotal").Text);
    }

    [Fact]
    public void FrmInvoice_SavedInvoiceLoadsBack_ThenEditedLinesUpdateRemovedOnesGoAndNewOnesAreInsertedOnce()
    {
        var customer = StoreCustomer();
        var product = StoreProduct();
        var service = loadedService();
        var invoice = new InvoiceVM
        {
            SelectedCustomerId = customer.Id,
            Customer = customer.NameAndAddress,
            InvoiceDate = new DateTime(2026, 3, 4),
            LineItems = { line(product, "1.00"), line(product, "2.00") }
        };
        // The reload below reads invoice.Id, which it relies on the save to have filled in.
        Assert.True(clickSave(invoice, service).IsDisposed);

        var loaded = service.LoadInvoice(invoice.Id);
        // 1.00 + 2.00 gives 3.00 with two places, and the date, customer Id and name come back as
        // they were saved.
        Assert.Equal((new DateTime(2026, 3, 4), customer.Id, customer.NameAndAddress, 3.00m),
            (loaded.InvoiceDate, loaded.SelectedCustomerId, loaded.Customer, loaded.Total));
        Assert.Equal(new[] { "1.00", "2.00" }, loaded.LineItems.Select(l => l.Amount));

        // One line is edited, one is removed with its Id recorded in DeletedLineItemIds, and one
        // with Id 0 is added, so the next save must update, delete and insert once each.
        var kept = loaded.LineItems[0];
        var removed = loaded.LineItems[1];
        kept.Amount = "5.00";
        loaded.LineItems.Remove(removed);
        loaded.DeletedLineItemIds.Add(removed.Id);
        loaded.LineItems.Add(line(product, "7.00"));
        service.LoadInvoices();
        Assert.True(clickSave(loaded, service).IsDisposed);

        var again = service.LoadInvoice(invoice.Id);
        Assert.Equal(new[] { "5.00", "7.00" }, again.LineItems.Select(l => l.Amount));
        // The edited line keeps its Id, so it was updated in place, and 5.00 + 7.00 makes the new
        // total 12.00.
        Assert.Equal(kept.Id, again.LineItems[0].Id);
        Assert.Equal(12.00m, again.Total);
    }

    [Fact]
    public void InvoiceSave_RefusedByTheDatabase_SaysSoAndStoresNothing_AndARetryStoresEachLineOnce()
    {
        var customer = StoreCustomer();
        var product = StoreProduct();
        // A product that was never stored, so the database refuses any line pointing at it.
        var missing = new Product { Id = int.MaxValue, Name = "Missing" };
        var service = loadedService();
        var before = Scalar("SELECT COUNT(*) FROM Invoice");

        string shown = null;
        // The error dialog opens during Save; the timer records its title and closes it, and the
        // invoice form stays open.
        using (WhileTheNextDialogIsOpen(dialog => shown = dialog.Text))
        using (var form = clickSave(new InvoiceVM { SelectedCustomerId = customer.Id, LineItems = { line(missing, "1.00") } }, service))
        {
            Assert.Equal("Unable to save", shown);
            Assert.False(form.IsDisposed);
        }
        // The invoice count is unchanged, so the refused line left no invoice row behind either.
        Assert.Equal(before, Scalar("SELECT COUNT(*) FROM Invoice"));

        var stored = StoreInvoice(customer, product);
        service.LoadInvoices();
        var edit = service.LoadInvoice(stored.Id);
        var added = line(missing, "2.00");
        edit.LineItems.Add(added);
        // The first attempt fails on the missing product; after the ProductId is corrected, the
        // retry must store the added line once, giving two lines rather than three.
        Assert.ThrowsAny<Exception>(() => service.SaveInvoice(edit));
        added.ProductId = product.Id;
        service.SaveInvoice(edit);

        Assert.Equal(2, service.LoadInvoice(stored.Id).LineItems.Count);
    }
}
