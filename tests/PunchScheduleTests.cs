/*
 * Exercises the PunchSchedule keypad. Digit buttons append to a masked employee ID, and the clock
 * buttons set a punch type that is shown with the time. Enter needs both an ID and a punch type
 * before it accepts the punch and closes the form.
 */
using System.Windows.Forms;
using Xunit;

namespace TouchScreenProgram.Tests
{
	public class PunchScheduleTests
	{
		[Fact]
		public void KeypadBuildsTheMaskedIdAndClearEmptiesIt()
		{
			var form = new PunchSchedule();
			form.Show();
			foreach (string digit in new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" })
				Ui.Click(form, "btnCode" + digit);
			TextBox id = Ui.Get<TextBox>(form, "txtEmpID");
			// Ten presses in order give the ten-digit ID, and '*' masks it on screen.
			Assert.Equal("1234567890", id.Text);
			Assert.Equal('*', id.PasswordChar);
			Ui.Click(form, "btnClear");
			Assert.Equal("", id.Text);
			form.Close();
		}

		[Fact]
		public void ClockButtonsShowThePunchTypeWithTheTime()
		{
			var form = new PunchSchedule();
			form.Show();
			Label time = Ui.Get<Label>(form, "lblTime");
			Ui.Click(form, "btnClockIn");
			Assert.StartsWith("Clock/In ", time.Text);
			Ui.Click(form, "btnClockOut");
			Assert.StartsWith("Clock/Out ", time.Text);
			form.Close();
		}

		[Fact]
		public void EnterNeedsAnIdAndAPunchTypeThenCloses()
		{
			var form = new PunchSchedule();
			form.Show();
			// With no ID, Enter is expected to give Punch Error.
			Assert.Equal(new[] { "Punch Error" }, Ui.Click(form, "btnCodeEnter"));
			Ui.Click(form, "btnCode4");
			// An ID without a punch type produces nothing and leaves the form open.
			Assert.Empty(Ui.Click(form, "btnCodeEnter"));
			Assert.True(form.Visible);
			Ui.Click(form, "btnClockIn");
			Assert.Equal(new[] { "Punch Time Message" }, Ui.Click(form, "btnCodeEnter"));
			// Only after Clock In does Enter give the Punch Time Message and dispose the form.
			Assert.True(form.IsDisposed);
		}
	}
}
