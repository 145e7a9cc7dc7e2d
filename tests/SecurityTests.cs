/*
 * Tests the Security switchboard, which is expected to raise the Password dialog as it opens and
 * then list management IDs 001 to 003. Separate tests check several other features. The Password
 * dialog is tried against a stored value, and Run Security Setup saves the lock and unlock check
 * box pairs. Next and Back switch pages, and Create Management writes one ManagementPassword row,
 * closing the form only on success. The constructor keeps the result of showing the form in
 * captions, which the first test expects to hold just Password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TouchScreenProgram.Tests
{
	public class SecurityTests
	{
		Security form;
		string[] captions;

		public SecurityTests()
		{
			Db.Fresh();
			form = new Security();
			captions = Ui.Run(() => form.Show()).ToArray();
		}

		void Check(string box)
		{
			Ui.Get<CheckBox>(form, box).Checked = true;
		}

		[Fact]
		public void OpeningAsksForThePasswordThenListsTheIds()
		{
			Assert.Equal(new[] { "Password" }, captions);
			Assert.Equal(new object[] { "001", "002", "003" }, Ui.Get<ComboBox>(form, "cboMID").Items.Cast<object>());
			form.Close();
		}

		[Fact]
		public void PasswordLetsOnlyAStoredPasswordThrough()
		{
			// Gives ID 002 a known password so the dialog has exactly one row to match.
			Db.Execute("PasswordData/ManagementPassword.mdb", "UPDATE ManagementPassword SET UserPassword = ? WHERE ID = ?", "s3cret", "002");
			var shown = new List<string>();
			var stayed = new List<bool>();
			Ui.Run(() => new Password().ShowDialog(), dialog =>
			{
				// Tries an empty entry, a differently cased one and the exact one; only the last
				// is expected to close the dialog, and each refusal shows Password Error.
				foreach (string entry in new[] { "", "S3CRET", "s3cret" })
				{
					Ui.Get<TextBox>(dialog, "txtPassword").Text = entry;
					shown.AddRange(Ui.Click(dialog, "btnEnter"));
					stayed.Add(dialog.Visible);
				}
				return !dialog.Visible;
			});
			Assert.Equal(new[] { "Password Error", "Password Error" }, shown);
			Assert.Equal(new[] { true, true, false }, stayed);
			form.Close();
		}

		[Fact]
		public void RunSecuritySetupStoresTheLocksOfEachSystem()
		{
			Check("chkLockSettings");
			Check("chkUnLockInventory");
			Check("chkLockEmployment");
			Check("chkUnlockPerformance");
			Check("chkLockCashout");
			Check("chkUnLockCashout");
			Check("chkLockPrint");
			Check("chkUnlockExit");
			Check("chkLockExit");
			// Each lock and unlock pair is expected to be exclusive, so the box checked last wins:
			// UnLockCashout clears LockCashout, and LockExit clears UnlockExit.
			Assert.False(Ui.Get<CheckBox>(form, "chkLockCashout").Checked);
			Assert.False(Ui.Get<CheckBox>(form, "chkUnlockExit").Checked);
			Assert.Equal(new[] { "Security Information Message" }, Ui.Click(form, "btnRunSecurity"));
			// In column order this reads settings locked, inventory unlocked, employment locked,
			// performances unlocked, cashout unlocked because the unlock came last, print locked,
			// and exit locked because the lock came last.
			Assert.Equal(new object[] { "Yes", "No", "Yes", "No", "No", "Yes", "Yes" },
				Db.Query("SecurityTable.mdb", "SELECT Settings, Inventory, Employment, Performances, CashOut, Print_SalesSlip, Exit FROM SecurityTable WHERE SecurityNum = '#12112112'").Single());
			form.Close();
		}

		[Fact]
		public void NextAndBackSwitchPages()
		{
			Ui.Click(form, "btnForward");
			Assert.True(Ui.Get<GroupBox>(form, "grpPassword").Visible);
			Assert.False(Ui.Get<GroupBox>(form, "grpSystemService").Visible);
			Assert.True(Ui.Get<Button>(form, "btnManagement").Visible);
			Ui.Click(form, "btnBackward");
			Assert.False(Ui.Get<GroupBox>(form, "grpPassword").Visible);
			Assert.True(Ui.Get<GroupBox>(form, "grpSecureCashOut").Visible);
			Assert.True(Ui.Get<Button>(form, "btnRunSecurity").Visible);
			form.Close();
		}

		/// <summary>
		/// Moves to the management page and fills every field; question and id are combo indexes,
		/// where -1 leaves nothing selected and the default id index 1 is 002.
		/// </summary>
		string[] CreateManagement(string password, string confirmation, int question, int id = 1)
		{
			Ui.Click(form, "btnForward");
			Ui.Get<ComboBox>(form, "cboMID").SelectedIndex = id;
			Ui.Get<TextBox>(form, "txtFullName").Text = "Ann Lee";
			Ui.Get<TextBox>(form, "txtJobPosition").Text = "Manager";
			Ui.Get<TextBox>(form, "txtPassword").Text = password;
			Ui.Get<TextBox>(form, "txtConfirmPassword").Text = confirmation;
			Ui.Get<ComboBox>(form, "cboQuestion").SelectedIndex = question;
			Ui.Get<TextBox>(form, "txtAnswer").Text = "Blue";
			return Ui.Click(form, "btnManagement").ToArray();
		}

		static object[] Stored()
		{
			return Db.Query("PasswordData/ManagementPassword.mdb", "SELECT * FROM ManagementPassword WHERE ID = '002'").Single();
		}

		[Fact]
		public void CreateManagementStoresTheEntriesUnderTheChosenIdAndCloses()
		{
			// Question index 2 is expected to be stored as the text Whats Your Favorite Color, and
			// success disposes the form.
			Assert.Equal(new[] { "Successful" }, CreateManagement("pw1", "pw1", 2));
			Assert.True(form.IsDisposed);
			Assert.Equal(new object[] { "002", "Ann Lee", "Manager", "pw1", "Whats Your Favorite Color", "Blue" }, Stored());
		}

		[Fact]
		public void CreateManagementStaysOpenAndWritesNothingOnAMismatchAnIncompleteFormOrNoId()
		{
			// Each failure is expected to show only its own message: no question selected,
			// differing passwords, empty passwords, and no ID selected.
			Assert.Equal(new[] { "Incomplete Form" }, CreateManagement("pw1", "pw1", -1));
			Assert.Equal(new[] { "Password Miss-Match" }, CreateManagement("pw1", "pw2", 2));
			Assert.Equal(new[] { "Incomplete Form" }, CreateManagement("", "", 2));
			Assert.Equal(new[] { "Management ID Not Found" }, CreateManagement("pw1", "pw1", 2, -1));
			Assert.False(form.IsDisposed);
			// After every failure the 002 row still holds only its ID, with all other columns
			// DBNull.
			Assert.Equal(new object[] { "002", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value }, Stored());
			form.Close();
		}
	}
}
