/*
 * Tests frmMain against the test database. Starting on a deleted database file creates its five
 * tables, and stored company, customer and product rows then appear in the company box and both
 * grids. The Customize tab's Copy button fills the clipboard. The Company tab's Save inserts one
 * company and then updates it, and a second stored company makes the company load throw. The
 * Company table is emptied before and after that last test.
 */
using BestBusinessApp;
using DataLayer;
using DataLayer.model;
using Xunit;

namespace Tests;

public class MainFormTests : DbTest
{
    [Fact]
    public void Start_OnAnEmptyFolder_MakesTheDatabaseAndLoadsCompanyCustomersAndProducts()
    {
        // With the file gone, the first main form's start has to create the database from scratch.
        File.Delete(DataLayer.Constants.MAIN_DB_FILE_FULL_PATH);
        // The first form is shown and disposed at once, only so that its start builds the
        // database.
        using (var first = new frmMain()) first.Show();
        Assert.Equal(5, Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN " +
            "('Company', 'Customer', 'Product', 'Invoice', 'InvoiceLineItem')"));

        new CompanyRepository().Insert(new Company { NameAndAddress = "Us Ltd" });
        new CustomerRepository().InsertCustomer(new Customer { NameAndAddress = "Them Ltd" });
        new ProductRepository().Insert(new Product { Name = "Widget", Price = 2.5m });
        using var main = new frmMain();
        main.Show();

        Assert.Equal("Us Ltd", Find<TextBox>(main, "txtCompanyNameAndAddress").Text);
        // The data sources hold just the one row stored above, since the database was recreated
        // empty in this test.
        Assert.Equal("Them Ltd", Assert.Single((List<Customer>)Find<DataGridView>(main, "dgvCustomers").DataSource).NameAndAddress);
        Assert.Equal("Widget", Assert.Single((List<Product>)Find<ctrlGridView>(main, "cgvProducts").DataSource).Name);
    }

    [Fact]
    public void CustomizeTab_Copy_PutsTheEmailAddressOnTheClipboard()
    {
        using var main = new frmMain();
        main.Show();
        Clipboard.Clear();

        Click(main, "btnCopy");

        Assert.Equal("contact@vendor.example", Clipboard.GetText());
    }

    [Fact]
    public void CompanyTab_SaveInsertsThenUpdatesTheSameRecord_AndASecondCompanyIsInvalidData()
    {
        // An empty Company table lets the first Save insert a row and the second update it.
        Scalar("DELETE FROM Company");
        try
        {
            var companies = new CompanyRepository();
            using (var main = new frmMain())
            {
                main.Show();
                Find<TabControl>(main, "tcMain").SelectedTab = Find<TabPage>(main, "tpCompany");
                var text = Find<TextBox>(main, "txtCompanyNameAndAddress");

                text.Text = "First Ltd";
                Click(main, "btnSaveCompany");
                // Exactly one company after the first save, and the same Id after the second, show
                // an insert followed by an update.
                var inserted = Assert.Single(companies.Load());
                text.Text = "Second Ltd";
                Click(main, "btnSaveCompany");

                var updated = Assert.Single(companies.Load());
                Assert.Equal(inserted.Id, updated.Id);
                Assert.Equal("Second Ltd", updated.NameAndAddress);
            }

            // A second company row makes the main form's company load fail with an invalid data
            // error.
            companies.Insert(new Company { NameAndAddress = "Another Ltd" });
            // Under Mono, Show swallows what Load throws, so the load it calls is called again here.
            using var again = new frmMain();
            again.Show();
            // Invoking through reflection wraps the thrown exception in TargetInvocationException,
            // so the message is read from InnerException.
            var loadCompany = typeof(frmMain).GetMethod("loadCompany", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var ex = Assert.Throws<System.Reflection.TargetInvocationException>(() => loadCompany.Invoke(again, null));
            Assert.Contains("invalid data", ex.InnerException.Message);
        }
        finally
        {
            // Other tests' main forms need a loadable company.
            Scalar("DELETE FROM Company");
        }
    }
}
