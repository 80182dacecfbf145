#pragma warning disable CA1416

using DataLayer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ViewModel;

namespace BestBusinessApp
{
	public partial class frmInvoicePrint : Form
	{
		#region Member Variables

		private InvoiceVM _invoiceVM;
		private CompanyRepository _companyRepository;
		/// <summary>
		/// Holds one captured page per range, in page order, and is read by the PrintPage handler.
		/// </summary>
		private List<Bitmap> _bitmaps = new List<Bitmap>();
		private PrintDocument _printDocument = new PrintDocument();
		/// <summary>
		/// Index of the next bitmap to print. It is reset after the last page so a later print
		/// starts again from the first page.
		/// </summary>
		private int _numPagesPrinted;

		#endregion // Member Variables

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="invoiceVM">Invoice.</param>
		public frmInvoicePrint(InvoiceVM invoiceVM)
		{
			_invoiceVM = invoiceVM;
			_companyRepository = new CompanyRepository();
			InitializeComponent();
		}

		#region Utilities
		/// <summary>
		/// Returns inclusive (start, end) line item indices per page. The first page holds 32 items
		/// and each later page 39, since the header is shown only on the first. 80 items give
		/// (0,31), (32,70), (71,79). With no items the single range is (0,-1), which builds a grid
		/// with only the header row.
		/// </summary>
		private List<Tuple<int, int>> getLineItemPageBreakIndices()
        {
			// Create a list of tuples that specifies the starting and ending indices of each page.
			List<Tuple<int, int>> pageRanges = new List<Tuple<int, int>>();

			// If there's a max of 32 line items, all line items will fit on one page.
			if (_invoiceVM.LineItems.Count <= 32)
			{
				pageRanges.Add(new Tuple<int, int>(0, _invoiceVM.LineItems.Count - 1));
			}
			else
			{
				pageRanges.Add(new Tuple<int, int>(0, 31));
				int startIndex = 32;
				int endIndex = 70;
				bool shouldContinue = true;
				while (shouldContinue)
				{
					int lastLineIndex = _invoiceVM.LineItems.Count - 1;
					if (lastLineIndex < endIndex)
					{
						endIndex = lastLineIndex;
						shouldContinue = false;
					}
					// With an item count that fills the last page exactly, such as 71, the next
					// range would start past the last item, so no empty page is added.
					if (startIndex > endIndex)
					{
						break;
					}
					pageRanges.Add(new Tuple<int, int>(startIndex, endIndex));
					startIndex += 39;
					endIndex += 39;
				}
			}

			return pageRanges;
		}

		#endregion // Utilities

		#region Event Handlers

        /// <summary>
        /// Invoice print view load event.
        /// </summary>
        private void frmInvoicePrint_Load(object sender, EventArgs e)
		{
			// Set this form's height to the full monitor height and its width proportional to it
			int screenHeight = Screen.FromControl(this).WorkingArea.Height;
			// Width is about 0.966 of the working height, so a 1040-pixel height gives a width of
			// 1004.
			int screenWidth = (int)(0.96590909090f * screenHeight);
			Size = new Size(screenWidth, screenHeight);

			// Create a list of tuples that specifies the starting and ending indices of each page.
			List<Tuple<int, int>> pageRanges = getLineItemPageBreakIndices();
			SuspendLayout();
			populateHeaderPanel();
			List<InvoiceLineItemPrintViewGridRow> lineItems = _invoiceVM.LineItems.Select(x =>
			{
				return new InvoiceLineItemPrintViewGridRow(
					x.ProductId, 
					x.ProductName, 
					x.Rate, 
					x.Quantity, 
					x.Amount);
			}).ToList();
			// This fixes the grid's width while letting AutoSize grow its height to fit each
			// page's rows.
			tlpLineItems.MaximumSize = new Size(tlpLineItems.Width, int.MaxValue);
			tlpLineItems.AutoSize = true;
			tlpLineItems.AutoScroll = false;
			_printDocument.PrintPage += (s, a) =>
			{
				Bitmap curBmp = _bitmaps[_numPagesPrinted];
				curBmp.Save($"curBmp_{_numPagesPrinted}.bmp");
				// The bitmap is stretched to the page margins whatever its aspect ratio.
				a.Graphics.DrawImage(curBmp, a.MarginBounds);
				_numPagesPrinted++;
				a.HasMorePages = _numPagesPrinted < _bitmaps.Count;
				if (!a.HasMorePages)
                {
					_numPagesPrinted = 0;
                }
			};
			foreach (Tuple<int, int> range in pageRanges)
			{
				// Pages after the first hide the header and move the grid up into its place. The
				// header is never shown again, so the first range must come first.
				if (range.Item1 != 0)
				{
					pnlHeader.Visible = false;
					tlpLineItems.Location = pnlHeader.Location;
				}
				buildLineItemsGrid(lineItems, range.Item1, range.Item2);
				if (range.Item2 == lineItems.Count - 1)
                {
					pnlTotal.Visible = false;
					// The total goes in the row after the last item. Range (71,79) has 9 items in
					// rows 1 to 9 below the header row 0, so the total lands in row 10.
					int rowI = range.Item2 - range.Item1 + 1 + 1;
					// Adding the labels to the grid moves them out of pnlTotal, because a control
					// has only one parent.
					tlpLineItems.Controls.Add(lblTotal, tlpLineItems.ColumnCount - 2, rowI);
					tlpLineItems.Controls.Add(lblTotalValue, tlpLineItems.ColumnCount - 1, rowI);
				}
				else
                {
					pnlTotal.Visible = false;
				}
				// Each capture is appended, so the bitmap order follows the range order.
				PrintPanel(pnlMain);
			}
			PrintDialog printDialog = new PrintDialog { Document = _printDocument };
			// The form closes whether or not the user confirms printing.
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				_printDocument.Print();
			}
			Close();
			ResumeLayout();
		}

		/// <summary>
		/// Closes the print dialog.
		/// </summary>
		private void printDialog_Disposed(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closes this form window.
		/// </summary>
		private void dlgPrint_FormClosed(object sender, FormClosedEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Populates the header panel with top-level data of the Invoice entity.
		/// </summary>
		private void populateHeaderPanel()
        {
			List<DataLayer.model.Company> companies = _companyRepository.Load();
			// The company address is shown only when exactly one company is stored, and is blank
			// otherwise.
			string companyAddress = companies.Count == 1 ? companies[0].NameAndAddress : "";
			lblCompanyAddress.Text = companyAddress;
			lblCustomerAddress.Text = _invoiceVM.Customer;
			lblInvoiceNoValue.Text = _invoiceVM.Id.ToString();
			lblInvoiceDateValue.Text = _invoiceVM.InvoiceDate.ToShortDateString();
			lblAcctNoValue.Text = _invoiceVM.SelectedCustomerId.ToString();
			lblTotalValue.Text = _invoiceVM.Total.ToString("C");
		}

		/// <summary>
		/// Formats a decimal string as currency.
		/// </summary>
		private string formatCurrency(string decimalString)
        {
			// Throws FormatException when the string is not a number in the current culture.
			return decimal.Parse(decimalString).ToString("C");
        }

		/// <summary>
		/// Creates a new line item row and appends it to the TableLayoutPanel.
		/// </summary>
		private void createLineItemRow(int rowI, InvoiceLineItemPrintViewGridRow curLineItem)
		{
			// Set the line item's row type.
			tlpLineItems.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			// ProductNo label
			Label lblProductNoValue = new Label {
				Text = curLineItem.ProductNo.ToString()
			};
			// Row 0 holds the column headers, so item rows are offset by one.
			tlpLineItems.Controls.Add(lblProductNoValue, 0, rowI + 1);

			// Product label
			Label lblProduct = new Label {
				Text = curLineItem.Product,
				Width = 300
			};
			tlpLineItems.Controls.Add(lblProduct, 1, rowI + 1);

			// Rate label
			Label lblRateValue = new Label {
				Text = formatCurrency(curLineItem.Rate)
			};
			tlpLineItems.Controls.Add(lblRateValue, 2, rowI + 1);

			// Quantity label
			Label lblQuantityValue = new Label {
				Text = curLineItem.Quantity
			};
			tlpLineItems.Controls.Add(lblQuantityValue, 3, rowI + 1);

			// Amount label
			Label lblAmountValue = new Label {
				Text = formatCurrency(curLineItem.Amount)
			};
			tlpLineItems.Controls.Add(lblAmountValue, 4, rowI + 1);
		}

		/// <summary>
		/// Creates a label for a column header of the line items grid.
		/// </summary>
		internal static Label createHeaderLabel(string text)
		{
			return new Label {
				Text = text,
				Font = new Font("Segoe UI", 12f)
			};
		}

		/// <summary>
		/// Adds the column header row to the line items grid.
		/// </summary>
		private void createHeaderRow()
		{
			tlpLineItems.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			tlpLineItems.Controls.Add(createHeaderLabel("Product No"), 0, 0);
			tlpLineItems.Controls.Add(createHeaderLabel("Product"), 1, 0);
			tlpLineItems.Controls.Add(createHeaderLabel("Rate"), 2, 0);
			tlpLineItems.Controls.Add(createHeaderLabel("Quantity"), 3, 0);
			tlpLineItems.Controls.Add(createHeaderLabel("Amount"), 4, 0);
		}

		/// <summary>
		/// Rebuilds the line items grid with the header row and the line items of the given range.
		/// </summary>
		private void buildLineItemsGrid(List<InvoiceLineItemPrintViewGridRow> lineItems, int startI, int endI)
		{
			// The same grid is reused for every page, so its previous rows and styles are cleared
			// first. Clear() disposes nothing, so the old labels, and the header labels' own fonts,
			// are disposed here.
			foreach (Control control in tlpLineItems.Controls.Cast<Control>().ToList())
			{
				if (control.Font != tlpLineItems.Font) control.Font.Dispose();
				control.Dispose();
			}
			tlpLineItems.Controls.Clear();
			tlpLineItems.ColumnStyles.Clear();
			tlpLineItems.RowStyles.Clear();
			tlpLineItems.ColumnCount = 5;
			tlpLineItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
			tlpLineItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
			tlpLineItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
			tlpLineItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
			tlpLineItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
			createHeaderRow();
			for (int i = startI; i <= endI; i++)
			{
				createLineItemRow(i - startI, lineItems[i]);
			}
		}

		private void lblTotal_Click(object sender, EventArgs e)
        {

        }

        private void frmInvoicePrint_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void frmInvoicePrint_Click(object sender, EventArgs e)
        {

        }

        private void pnlMain_DoubleClick(object sender, EventArgs e)
        {
			PrintPanel(pnlMain);
		}

		private Bitmap CaptureScrollablePanel(Panel panel)
		{
			// Create a bitmap to hold the panel content
			Bitmap bitmap = new Bitmap(panel.Width, panel.Height);

			// Capture the content of the panel
			panel.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.Size));
			return bitmap;
		}

		/// <summary>
		/// Captures the visible area of the panel, scaled to a 1080-pixel screen height.
		/// </summary>
		/// <param name="panel">The scrollable panel.</param>
		/// <returns>A Bitmap of the panel.</returns>
		private Bitmap CaptureScrollablePanel_VisibleArea(Panel panel)
		{
		    // Set the UI scale to the desired capture resolution.
		    float screenScale = 1080f / Screen.FromControl(this).Bounds.Height;

		    // Create a bitmap at the target resolution.
		    Size resolution = new Size((int)(panel.Width * screenScale), (int)(panel.Height * screenScale));
		
		    // DrawToBitmap does not scale, so the panel is captured at its own size and the
		    // capture is then scaled to the target resolution.
		    using Bitmap content = CaptureScrollablePanel(panel);
		    Bitmap bitmap = new Bitmap(content, resolution);

		    return bitmap;
		}

		/// <summary>
		/// Prints the specified panel.
		/// </summary>
		/// <param name="panel">A panel instance to print.</param>
		private void PrintPanel(Panel panel)
		{
			// The bitmap is scaled by 1080 divided by the screen height. On a 2160-pixel screen a
			// 1000×2000 panel gives a 500×1000 bitmap.
			Bitmap bitmap = CaptureScrollablePanel_VisibleArea(panel);
			_bitmaps.Add(bitmap);
		}

		#endregion // Event Handlers
    }

	/// <summary>
	/// Rate, quantity and amount are kept as strings and formatted only when the grid is built.
	/// </summary>
	internal class InvoiceLineItemPrintViewGridRow
    {
        public int ProductNo { get; }
        public string Product { get; }
        public string Rate { get; }
        public string Quantity { get; }
		public string Amount { get; }

        public InvoiceLineItemPrintViewGridRow(
			int productNo, 
			string product,
			string rate, 
			string quantity,
			string amount)
        {
            ProductNo = productNo;
            Product = product;
            Rate = rate;
            Quantity = quantity;
			Amount = amount;
        }
    }
}
