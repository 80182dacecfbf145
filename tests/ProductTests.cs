/*
 * xUnit tests that drive the product WinForms screens and ProductRepository against the database
 * set up by DbTest. The first test adds a product through the main form's Products tab, then edits
 * it with frmProduct and reloads it from the repository. The other tests check that bad input
 * shows its error marker and adds no Product row, that a price survives saving and loading under a
 * decimal-comma culture, and that deleting a product stored with an invoice fails.
 */
using BestBusinessApp;
using DataLayer;
using DataLayer.model;
using System.Globalization;
using Xunit;

namespace Tests;

public class ProductTests : DbTest
{
    /// <summary>
    /// Types the name and price into frmProduct and clicks Save; returns the form, closed when it
    /// saved.
    /// </summary>
    private static frmProduct save(Product product, string name, string price)
    {
        var form = new frmProduct(product, new ProductRepository());
        form.Show();
        Find<TextBox>(form, "txtName").Text = name;
        Find<TextBox>(form, "txtPrice").Text = price;
        Click(form, "btnSave");
        return form;
    }

    [Fact]
    public void ProductsTab_AddSavesANewProductIntoTheGrid_AndFrmProductSavesItsEdit()
    {
        var name = Unique("Widget");
        using var main = new frmMain();
        main.Show();
        Find<TabControl>(main, "tcMain").SelectedTab = Find<TabPage>(main, "tpProducts");
        var grid = Find<ctrlGridView>(main, "cgvProducts");
        // The callback is set up before btnAdd is clicked, because that click opens the dialog
        // that the callback fills in and saves.
        using (WhileTheNextDialogIsOpen(dialog =>
        {
            Find<TextBox>(dialog, "txtName").Text = name;
            Find<TextBox>(dialog, "txtPrice").Text = "12.50";
            Click(dialog, "btnSave");
        }))
            Click(grid, "btnAdd");

        // Exactly one grid row must carry the unique name, and the price typed as "12.50" must
        // come back as 12.50m.
        var stored = Assert.Single((List<Product>)grid.DataSource, p => p.Name == name);
        Assert.Equal(12.50m, stored.Price);

        var edited = Unique("Gadget");
        // The form is disposed only when its save succeeded. Editing the same stored instance
        // should keep its Id.
        Assert.True(save(stored, edited, "7.25").IsDisposed);

        var products = new ProductRepository().Load();
        var updated = Assert.Single(products, p => p.Name == edited);
        // Matching the Id shows the edit updated the existing row instead of inserting a new one,
        // which the next check on the old name confirms.
        Assert.Equal((stored.Id, 7.25m), (updated.Id, updated.Price));
        Assert.DoesNotContain(products, p => p.Name == name);
    }

    [Fact]
    public void FrmProduct_BlankNameOrBadPrice_ShowsItsOwnMarkerAndSavesNothing()
    {
        // The count is taken first, so the last assertion proves that neither rejected save wrote
        // a row.
        var before = Scalar("SELECT COUNT(*) FROM Product");

        // A single space counts as a blank name, so only the name marker shows.
        using (var form = save(new Product(), " ", "12.50"))
        {
            Assert.False(form.IsDisposed);
            Assert.Equal((true, false), (Find<Label>(form, "lblNameError").Visible, Find<Label>(form, "lblPriceError").Visible));
        }
        using (var form = save(new Product(), Unique("Widget"), "twelve"))
        {
            Assert.False(form.IsDisposed);
            Assert.Equal((false, true), (Find<Label>(form, "lblNameError").Visible, Find<Label>(form, "lblPriceError").Visible));
        }

        Assert.Equal(before, Scalar("SELECT COUNT(*) FROM Product"));
    }

    [Fact]
    public void ProductPrice_SavedAndLoadedUnderACultureWithADecimalComma_StaysTheSame()
    {
        // The culture is restored in finally, so later tests on this thread keep the original
        // culture even if the assertion fails.
        var culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            // Stored and loaded back by the repository, under that culture.
            Assert.Equal(12.5m, StoreProduct().Price);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void DeleteProduct_UsedByALineItem_IsRefused()
    {
        var product = StoreProduct();
        StoreInvoice(StoreCustomer(), product);

        // The test accepts any exception type as long as its message names the foreign key, and
        // the product must still load afterwards.
        var ex = Assert.ThrowsAny<Exception>(() => new ProductRepository().Delete(product));

        Assert.Contains("FOREIGN KEY", ex.Message);
        Assert.Contains(new ProductRepository().Load(), p => p.Id == product.Id);
    }
}
