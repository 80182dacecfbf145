using BestBusinessApp;
using System.Reflection;
using ViewModel;
using Xunit;

namespace Tests;

public class PrintTests : DbTest
{
    private static InvoiceVM invoiceWith(int lines) => new InvoiceVM
    {
        Customer = "Them Ltd",
        LineItems = Enumerable.Range(1, lines).Select(i => new InvoiceLineItemVM
            { ProductId = i, ProductName = "Product " + i, Rate = "1", Quantity = "1", Amount = "1" }).ToList()
    };

    [Theory]
    [InlineData(32, "0-31")]
    [InlineData(33, "0-31 32-32")]
    [InlineData(71, "0-31 32-70")]
    [InlineData(80, "0-31 32-70 71-79")]
    public void PrintView_SplitsLineItemsIntoAPageOf32ThenPagesOf39(int lines, string pages)
    {
        using var print = new frmInvoicePrint(invoiceWith(lines));
        var split = typeof(frmInvoicePrint).GetMethod("getLineItemPageBreakIndices", BindingFlags.NonPublic | BindingFlags.Instance);

        var ranges = (List<Tuple<int, int>>)split.Invoke(print, null);

        Assert.Equal(pages, string.Join(" ", ranges.Select(r => $"{r.Item1}-{r.Item2}")));
    }

    [Fact]
    public void PrintView_PutsTheTotalInTheRowAfterTheLastItem_AndCapturesEachPageWhole()
    {
        using var print = new frmInvoicePrint(invoiceWith(33));
        TableLayoutPanelCellPosition? totalAt = null;
        // Load ends in the print dialog, then closes the form; as it closes, it holds the last page.
        print.FormClosing += (s, e) => totalAt = Find<TableLayoutPanel>(print, "tlpLineItems")
            .GetPositionFromControl(Find<Label>(print, "lblTotalValue"));
        using var cancel = WhileTheNextDialogIsOpen(dialog => { });

        print.Show();

        // The last page holds item 32 alone, in row 1 under the header row.
        Assert.Equal(new TableLayoutPanelCellPosition(4, 2), totalAt);
        // The screen here is not 1080 pixels high, so each page is scaled: it must still fill its
        // bitmap to the far corner, which stays transparent where nothing is drawn.
        var pages = (List<Bitmap>)typeof(frmInvoicePrint).GetField("_bitmaps", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
        Assert.Equal(2, pages.Count);
        Assert.All(pages, page => Assert.NotEqual(0, page.GetPixel(page.Width - 1, page.Height - 1).A));
    }
}
