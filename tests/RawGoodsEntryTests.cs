/*
 * Checks that RawGoodsEntry writes each set of four text-box values into the RawGoods table as one
 * new row. It also checks that a missing database file makes the insert throw instead of being
 * created.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TouchScreenProgram.Tests
{
	public class RawGoodsEntryTests
	{
		/// <summary>
		/// Values fill the fields in the fixed order style, item, charge, quantity; passing fewer
		/// than four would throw IndexOutOfRangeException.
		/// </summary>
		static void Enter(RawGoodsEntry form, params string[] values)
		{
			string[] fields = { "txtStyleDesc", "txtNew_Item", "txtOrderCharge", "txtQuantity" };
			for (int i = 0; i < fields.Length; i++)
				Ui.Get<TextBox>(form, fields[i]).Text = values[i];
		}

		[Fact]
		public void InsertStoresEachEntryAsTypedAsANewRow()
		{
			Db.Fresh();
			var form = new RawGoodsEntry();
			form.Show();
			// The charge ends in a letter O and the quantity contains a word, and both are
			// expected back exactly as typed, so the form stores the text without numeric checks.
			Enter(form, "Denim", "Jeans", "12.5O", "3 boxes");
			Assert.Equal(new[] { "Inventory Information Message" }, Ui.Click(form, "btnCreate"));
			Enter(form, "Cotton", "Shirt", "4", "10");
			Ui.Click(form, "btnCreate");
			Assert.Equal(new[] {
				new object[] { "Denim", "Jeans", "12.5O", "3 boxes" },
				new object[] { "Cotton", "Shirt", "4", "10" } },
				Db.Query("RawGoods.mdb", "SELECT StyleDesc, New_Item, OrderCharge, Quantity FROM RawGoods"));
			form.Close();
		}

		[Fact]
		public void InsertFailsWithoutCreatingAMissingDatabase()
		{
			Db.Fresh();
			File.Delete("RawGoods.mdb");
			var form = new RawGoodsEntry();
			form.Show();
			// With the file deleted, clicking Create is expected to throw FileNotFoundException
			// and leave no file behind.
			Assert.Throws<FileNotFoundException>(() => Ui.Click(form, "btnCreate"));
			Assert.False(File.Exists("RawGoods.mdb"));
			form.Close();
		}

		[Fact]
		public void ExitCloses()
		{
			var form = new RawGoodsEntry();
			form.Show();
			Ui.Click(form, "btnExit");
			Assert.True(form.IsDisposed);
		}
	}
}
