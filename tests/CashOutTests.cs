/*
 * Drives the CashOut form through its named controls and checks its sales grid and the running
 * total in lblTotals. Every test begins with a form opened after one SalesLog row has been
 * inserted. Each then types into text boxes, clicks buttons and compares the label text. Expected
 * decimals are built with Convert.ToString or currency formatting so they follow the current
 * culture.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TouchScreenProgram.Tests
{
	public class CashOutTests
	{
		/// <summary>
		/// xUnit creates a new class instance for every test, so each test gets its own freshly
		/// opened form.
		/// </summary>
		CashOut form = Open();

		static CashOut Open()
		{
			Db.Fresh();
			// Seeds order 7 with the item and charge that the first test expects as the grid's
			// first row.
			Db.Execute("SalesLog.mdb", "INSERT INTO SalesLog (OrderNum, Item, Charge) VALUES (?, ?, ?)", "7", "Fries", "2.25");
			var form = new CashOut();
			form.Show();
			return form;
		}

		void Type(string field, string text)
		{
			Ui.Get<TextBox>(form, field).Text = text;
		}

		string Totals
		{
			get { return Ui.Get<Label>(form, "lblTotals").Text; }
		}

		[Fact]
		public void OpeningShowsTheSalesLogRows()
		{
			DataGrid grid = Ui.Get<DataGrid>(form, "datSaleGrid");
			DataRow row = ((DataTable)grid.DataSource).Rows[0];
			Assert.Equal(new object[] { "7", "Fries", "2.25" }, row.ItemArray);
			Assert.StartsWith("Purchases For ", grid.CaptionText);
			form.Close();
		}

		[Fact]
		public void DailySalesAddsOrdersAndRefusesANonDecimal()
		{
			Type("txtOrder_Totals", "10.50");
			Ui.Click(form, "btnDailySales");
			Type("txtOrder_Totals", "4.25");
			Ui.Click(form, "btnDailySales");
			// 10.50 plus 4.25 gives 14.75, shown as a plain decimal rather than as currency.
			Assert.Equal(Convert.ToString(14.75m), Totals);
			Type("txtOrder_Totals", "ten");
			// A non-decimal entry is expected to yield only Incorrect Values and leave the 14.75
			// total untouched.
			Assert.Equal(new[] { "Incorrect Values" }, Ui.Click(form, "btnDailySales"));
			Assert.Equal(Convert.ToString(14.75m), Totals);
			form.Close();
		}

		[Fact]
		public void IncludeTaxNeedsATotalAndADecimalRate()
		{
			Type("txtTax", "0.07");
			// With no total accumulated yet, adding tax is expected to be refused even though the
			// rate is a valid decimal.
			Assert.Equal(new[] { "Incorrect Values" }, Ui.Click(form, "btnIncludeTax"));
			Type("txtOrder_Totals", "100");
			Ui.Click(form, "btnDailySales");
			Type("txtTax", "seven");
			Assert.Equal(new[] { "Incorrect Values" }, Ui.Click(form, "btnIncludeTax"));
			Type("txtTax", "0.07");
			Assert.Empty(Ui.Click(form, "btnIncludeTax"));
			// A total of 100 at rate 0.07 becomes 100 + 100 × 0.07 = 107, and unlike Daily Sales
			// the result is in currency format.
			Assert.Equal(String.Format("{0:C}", 107m), Totals);
			form.Close();
		}

		[Fact]
		public void NextOrderKeepsTheTotalAndClearStartsItOver()
		{
			Type("txtOrder_Totals", "5");
			Ui.Click(form, "btnDailySales");
			Ui.Click(form, "btnGetNext");
			// Next Order empties the entry box but keeps the running total, so 5 followed by 3
			// gives 8.
			Assert.Equal("", Ui.Get<TextBox>(form, "txtOrder_Totals").Text);
			Type("txtOrder_Totals", "3");
			Ui.Click(form, "btnDailySales");
			Assert.Equal(Convert.ToString(8m), Totals);
			Type("txtTax", "0.07");
			Ui.Click(form, "btnClear");
			// Clear empties both the totals label and the tax box, so the next entry of 2 starts a
			// new total of 2 rather than 10.
			Assert.Equal("", Totals);
			Assert.Equal("", Ui.Get<TextBox>(form, "txtTax").Text);
			Type("txtOrder_Totals", "2");
			Ui.Click(form, "btnDailySales");
			Assert.Equal(Convert.ToString(2m), Totals);
			form.Close();
		}

		[Fact]
		public void ExitCloses()
		{
			Ui.Click(form, "btnExit");
			// IsDisposed is checked because Close on a form shown modelessly disposes it.
			Assert.True(form.IsDisposed);
		}
	}
}
