namespace BestBusinessApp
{
	partial class frmInvoicePrint
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoicePrint));
			lblTitle = new System.Windows.Forms.Label();
			lblCompanyAddress = new System.Windows.Forms.Label();
			lblCustomerAddress = new System.Windows.Forms.Label();
			lblInvoiceNo = new System.Windows.Forms.Label();
			lblInvoiceNoValue = new System.Windows.Forms.Label();
			lblInvoiceDateValue = new System.Windows.Forms.Label();
			lblInvoiceDate = new System.Windows.Forms.Label();
			lblTotalValue = new System.Windows.Forms.Label();
			lblTotal = new System.Windows.Forms.Label();
			lblAcctNoValue = new System.Windows.Forms.Label();
			lblAcctNo = new System.Windows.Forms.Label();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tlpLineItems = new System.Windows.Forms.TableLayoutPanel();
			pnlTotal = new System.Windows.Forms.Panel();
			printDocument1 = new System.Drawing.Printing.PrintDocument();
			printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			pnlMain = new System.Windows.Forms.Panel();
			pnlHeader = new System.Windows.Forms.Panel();
			tableLayoutPanel1.SuspendLayout();
			pnlTotal.SuspendLayout();
			pnlMain.SuspendLayout();
			pnlHeader.SuspendLayout();
			SuspendLayout();
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTitle.Location = new System.Drawing.Point(12, 9);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(90, 32);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "Invoice";
			// 
			// lblCompanyAddress
			// 
			lblCompanyAddress.AutoSize = true;
			lblCompanyAddress.Location = new System.Drawing.Point(12, 49);
			lblCompanyAddress.Name = "lblCompanyAddress";
			lblCompanyAddress.Size = new System.Drawing.Size(131, 60);
			lblCompanyAddress.TabIndex = 3;
			lblCompanyAddress.Text = "My Company\r\n1233 My Street\r\nSuite 300\r\nMinneapolis, MN 55432";
			// 
			// lblCustomerAddress
			// 
			lblCustomerAddress.AutoSize = true;
			lblCustomerAddress.Location = new System.Drawing.Point(12, 123);
			lblCustomerAddress.Name = "lblCustomerAddress";
			lblCustomerAddress.Size = new System.Drawing.Size(122, 75);
			lblCustomerAddress.TabIndex = 4;
			lblCustomerAddress.Text = "John Smith\r\nWorld Books\r\n1233 Main Street\r\nUnit B\r\nIndianapolis, IN 44332";
			// 
			// lblInvoiceNo
			// 
			lblInvoiceNo.AutoSize = true;
			lblInvoiceNo.Location = new System.Drawing.Point(3, 0);
			lblInvoiceNo.Name = "lblInvoiceNo";
			lblInvoiceNo.Size = new System.Drawing.Size(55, 15);
			lblInvoiceNo.TabIndex = 5;
			lblInvoiceNo.Text = "Invoice #";
			// 
			// lblInvoiceNoValue
			// 
			lblInvoiceNoValue.AutoSize = true;
			lblInvoiceNoValue.Location = new System.Drawing.Point(103, 0);
			lblInvoiceNoValue.Name = "lblInvoiceNoValue";
			lblInvoiceNoValue.Size = new System.Drawing.Size(31, 15);
			lblInvoiceNoValue.TabIndex = 6;
			lblInvoiceNoValue.Text = "0001";
			// 
			// lblInvoiceDateValue
			// 
			lblInvoiceDateValue.AutoSize = true;
			lblInvoiceDateValue.Location = new System.Drawing.Point(103, 20);
			lblInvoiceDateValue.Name = "lblInvoiceDateValue";
			lblInvoiceDateValue.Size = new System.Drawing.Size(65, 15);
			lblInvoiceDateValue.TabIndex = 7;
			lblInvoiceDateValue.Text = "11/14/2025";
			// 
			// lblInvoiceDate
			// 
			lblInvoiceDate.AutoSize = true;
			lblInvoiceDate.Location = new System.Drawing.Point(3, 20);
			lblInvoiceDate.Name = "lblInvoiceDate";
			lblInvoiceDate.Size = new System.Drawing.Size(75, 15);
			lblInvoiceDate.TabIndex = 8;
			lblInvoiceDate.Text = "Invoice Date:";
			// 
			// lblTotalValue
			// 
			lblTotalValue.AutoSize = true;
			lblTotalValue.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTotalValue.Location = new System.Drawing.Point(54, 0);
			lblTotalValue.Name = "lblTotalValue";
			lblTotalValue.Size = new System.Drawing.Size(79, 21);
			lblTotalValue.TabIndex = 10;
			lblTotalValue.Text = "$1,234.99";
			// 
			// lblTotal
			// 
			lblTotal.AutoSize = true;
			lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTotal.Location = new System.Drawing.Point(3, 0);
			lblTotal.Name = "lblTotal";
			lblTotal.Size = new System.Drawing.Size(45, 21);
			lblTotal.TabIndex = 11;
			lblTotal.Text = "Total:";
			lblTotal.Click += lblTotal_Click;
			// 
			// lblAcctNoValue
			// 
			lblAcctNoValue.AutoSize = true;
			lblAcctNoValue.Location = new System.Drawing.Point(103, 40);
			lblAcctNoValue.Name = "lblAcctNoValue";
			lblAcctNoValue.Size = new System.Drawing.Size(31, 15);
			lblAcctNoValue.TabIndex = 12;
			lblAcctNoValue.Text = "0001";
			// 
			// lblAcctNo
			// 
			lblAcctNo.AutoSize = true;
			lblAcctNo.Location = new System.Drawing.Point(3, 40);
			lblAcctNo.Name = "lblAcctNo";
			lblAcctNo.Size = new System.Drawing.Size(41, 15);
			lblAcctNo.TabIndex = 13;
			lblAcctNo.Text = "Acct #";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.Controls.Add(lblInvoiceNo, 0, 0);
			tableLayoutPanel1.Controls.Add(lblAcctNoValue, 1, 2);
			tableLayoutPanel1.Controls.Add(lblAcctNo, 0, 2);
			tableLayoutPanel1.Controls.Add(lblInvoiceNoValue, 1, 0);
			tableLayoutPanel1.Controls.Add(lblInvoiceDate, 0, 1);
			tableLayoutPanel1.Controls.Add(lblInvoiceDateValue, 1, 1);
			tableLayoutPanel1.Location = new System.Drawing.Point(607, 12);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			tableLayoutPanel1.Size = new System.Drawing.Size(200, 59);
			tableLayoutPanel1.TabIndex = 14;
			// 
			// tlpLineItems
			// 
			tlpLineItems.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			tlpLineItems.ColumnCount = 1;
			tlpLineItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tlpLineItems.Location = new System.Drawing.Point(12, 199);
			tlpLineItems.Name = "tlpLineItems";
			tlpLineItems.RowCount = 1;
			tlpLineItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tlpLineItems.Size = new System.Drawing.Size(804, 165);
			tlpLineItems.TabIndex = 15;
			// 
			// pnlTotal
			// 
			pnlTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			pnlTotal.Controls.Add(lblTotal);
			pnlTotal.Controls.Add(lblTotalValue);
			pnlTotal.Location = new System.Drawing.Point(679, 378);
			pnlTotal.Name = "pnlTotal";
			pnlTotal.Size = new System.Drawing.Size(137, 23);
			pnlTotal.TabIndex = 16;
			// 
			// printPreviewDialog1
			// 
			printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			printPreviewDialog1.Enabled = true;
			printPreviewDialog1.Icon = (System.Drawing.Icon)resources.GetObject("printPreviewDialog1.Icon");
			printPreviewDialog1.Name = "printPreviewDialog1";
			printPreviewDialog1.Visible = false;
			// 
			// pnlMain
			// 
			pnlMain.AutoScroll = true;
			pnlMain.Controls.Add(pnlHeader);
			pnlMain.Controls.Add(pnlTotal);
			pnlMain.Controls.Add(tlpLineItems);
			pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(819, 413);
			pnlMain.TabIndex = 17;
			pnlMain.DoubleClick += pnlMain_DoubleClick;
			// 
			// pnlHeader
			// 
			pnlHeader.Controls.Add(tableLayoutPanel1);
			pnlHeader.Controls.Add(lblTitle);
			pnlHeader.Controls.Add(lblCustomerAddress);
			pnlHeader.Controls.Add(lblCompanyAddress);
			pnlHeader.Location = new System.Drawing.Point(0, 0);
			pnlHeader.Name = "pnlHeader";
			pnlHeader.Size = new System.Drawing.Size(819, 203);
			pnlHeader.TabIndex = 17;
			// 
			// frmInvoicePrint
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoScroll = true;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(819, 413);
			Controls.Add(pnlMain);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "frmInvoicePrint";
			Text = "Invoice - Print View";
			FormClosing += frmInvoicePrint_FormClosing;
			Load += frmInvoicePrint_Load;
			Click += frmInvoicePrint_Click;
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			pnlTotal.ResumeLayout(false);
			pnlTotal.PerformLayout();
			pnlMain.ResumeLayout(false);
			pnlHeader.ResumeLayout(false);
			pnlHeader.PerformLayout();
			ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblCompanyAddress;
		private System.Windows.Forms.Label lblCustomerAddress;
		private System.Windows.Forms.Label lblInvoiceNo;
		private System.Windows.Forms.Label lblInvoiceNoValue;
		private System.Windows.Forms.Label lblInvoiceDateValue;
		private System.Windows.Forms.Label lblInvoiceDate;
		private System.Windows.Forms.Label lblTotalValue;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label lblAcctNoValue;
		private System.Windows.Forms.Label lblAcctNo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tlpLineItems;
		private System.Windows.Forms.Panel pnlTotal;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlHeader;
	}
}
