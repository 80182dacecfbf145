/*
 * Drives frmCustomer through its text box and Save button against the test database, then checks
 * the rows CustomerRepository reads back. A new customer is inserted, and the same object edited
 * is updated in place. A whitespace-only name is refused with its marker shown. A customer that an
 * invoice refers to can't be deleted.
 */
using BestBusinessApp;
using DataLayer;
using DataLayer.model;
using Xunit;

namespace Tests;

public class CustomerTests : DbTest
{
    /// <summary>
    /// Types the text into frmCustomer and clicks Save; returns the form, closed when it saved.
    /// </summary>
    private static frmCustomer save(Customer customer, string nameAndAddress)
    {
        var form = new frmCustomer(customer, new CustomerRepository());
        form.Show();
        Find<TextBox>(form, "txtNameAndAddress").Text = nameAndAddress;
        Click(form, "btnSave");
        return form;
    }

    [Fact]
    public void FrmCustomer_SavesANewCustomerAndThenAnEditedOne()
    {
        var name = Unique("Acme Ltd");
        // A disposed form means the Save click closed it, which the helper treats as a completed
        // save.
        Assert.True(save(new Customer(), name).IsDisposed);
        var stored = Assert.Single(new CustomerRepository().LoadCustomers(), c => c.NameAndAddress == name);

        var edited = Unique("Acme Holdings");
        Assert.True(save(stored, edited).IsDisposed);

        var customers = new CustomerRepository().LoadCustomers();
        // The edited name sits on the stored Id and the old name is gone, so the second save
        // updated the row rather than adding one.
        Assert.Equal(stored.Id, Assert.Single(customers, c => c.NameAndAddress == edited).Id);
        Assert.DoesNotContain(customers, c => c.NameAndAddress == name);
    }

    [Fact]
    public void FrmCustomer_BlankName_ShowsItsMarkerAndSavesNothing()
    {
        var before = Scalar("SELECT COUNT(*) FROM Customer");

        // Two spaces count as blank, so the form must stay open and store nothing.
        using var form = save(new Customer(), "  ");

        Assert.False(form.IsDisposed);
        Assert.True(Find<Label>(form, "lblNameAndAddressError").Visible);
        Assert.Equal(before, Scalar("SELECT COUNT(*) FROM Customer"));
    }

    [Fact]
    public void DeleteCustomer_UsedByAnInvoice_IsRefusedAndBothStay()
    {
        var customer = StoreCustomer();
        var invoice = StoreInvoice(customer);

        // The refusal arrives as a FOREIGN KEY error, and both the customer and the invoice's link
        // to it remain.
        var ex = Assert.ThrowsAny<Exception>(() => new CustomerRepository().DeleteCustomer(customer));

        Assert.Contains("FOREIGN KEY", ex.Message);
        Assert.Contains(new CustomerRepository().LoadCustomers(), c => c.Id == customer.Id);
        Assert.Equal(customer.Id, new InvoiceRepository().Load(invoice.Id).Customer.Id);
    }
}
