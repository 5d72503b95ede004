/*
 * Tests the six Kontrolki controls on a shown form, mostly their read-only mode. In that mode the
 * editing children hide and a label shows the value instead. Shown looks up a child by name and
 * requires it to be visible, so the names used here (lbNip, cbDay, tb1 and so on) must match the
 * controls' own children.
 */
using System;
using System.Windows.Forms;
using Kontrolki;
using Xunit;

namespace Tests
{
	public class KontrolkiTests
	{
		static string Shown(Control control, string name)
		{
			// An unknown name gives null, and the next line's null dereference fails the test.
			Control label = control.Controls[name];
			Assert.True(label.Visible);
			return label.Text;
		}

		[Fact]
		public void NipCtrlTakesBothFormsAndShowsTheLabelReadOnly()
		{
			NIPctrl digits = new NIPctrl();
			digits.SetNIP("1234567890");
			// true formats the ten digits in groups of 3-3-2-2, separated by dashes.
			Assert.Equal("123-456-78-90", digits.GetNIP(true));
			// Shown, leaving the last box checks the NIP; this one is valid, so no message box.
			NIPctrl nip = new NIPctrl();
			using (Fresh.Show(nip))
			{
				nip.SetNIP("987-654-32-10");
				// false returns the digits alone, even when the dashed form was set.
				Assert.Equal("9876543210", nip.GetNIP(false));
				Assert.Equal("987-654-32-10", nip.Value);
				nip.ReadOnly = true;
				Assert.True(nip.ReadOnly);
				Assert.Equal("987-654-32-10", Shown(nip, "lbNip"));
				Assert.False(nip.Controls["tbNip1"].Visible);
			}
		}

		[Fact]
		public void DateCtrlRoundTripsAndFollowsMonthAndLeapYear()
		{
			DateCtrl date = new DateCtrl();
			using (Fresh.Show(date))
			{
				// The label follows the date it was built with, and a day the user picks.
				date.ReadOnly = true;
				// Built from the control's current month text and year, so the check holds
				// whatever day the test runs.
				string monthYear = "-" + date.Controls["cbMonth"].Text + "-" + date.Year;
				Assert.Equal(DateTime.Now.Day + monthYear, Shown(date, "lbDate"));
				((ComboBox)date.Controls["cbDay"]).SelectedIndex = 4;
				// SelectedIndex 4 (set on the previous line) is the fifth entry, day 5, and the
				// read-only label follows the change at once.
				Assert.Equal("5" + monthYear, Shown(date, "lbDate"));
				date.ReadOnly = false;
				date.Date = "31-3-1990";
				Assert.Equal("31-3-1990", date.Date);
				date.Month = 4;
				// March 31 moved to April, which has 30 days, is clamped to 30.
				Assert.Equal(30, date.Day);
				date.Date = "29-2-2000";
				Assert.Equal(29, date.Day);
				date.Year = 1999;
				// 29 February 2000 moved to 1999, which is not a leap year, becomes the 28th.
				Assert.Equal("28-2-1999", date.Date);
				date.Day = 29;
				// Setting a day past the month's end is clamped as well: 29 in February 1999 gives
				// 28.
				Assert.Equal(28, date.Day);
				date.ReadOnly = true;
				// The read-only label shows the month by its name from cbMonth, not by its number.
				Assert.Equal("28-luty-1999", Shown(date, "lbDate"));
			}
		}

		[Fact]
		public void ComboCtrlShowsItsValueReadOnly()
		{
			ComboCtrl combo = new ComboCtrl();
			combo.cb.Items.AddRange(new object[] { "jeden", "dwa" });
			using (Fresh.Show(combo))
			{
				combo.Value = "dwa";
				Assert.Equal("dwa", combo.Value);
				combo.ReadOnly = true;
				Assert.Equal("dwa", Shown(combo, "lb"));
				Assert.False(combo.cb.Visible);
				combo.ReadOnly = false;
				Assert.True(combo.cb.Visible);
			}
		}

		[Fact]
		public void EditLabelCtrlShowsItsValueReadOnly()
		{
			EditLabelCtrl edit = new EditLabelCtrl();
			using (Fresh.Show(edit))
			{
				Assert.False(edit.ReadOnly);
				edit.Value = "tekst";
				Assert.Equal("tekst", edit.Value);
				edit.ReadOnly = true;
				Assert.Equal("tekst", Shown(edit, "lb"));
				Assert.False(edit.Controls["tb"].Visible);
			}
		}

		[Fact]
		public void SexCtrlShowsTheChosenSexReadOnly()
		{
			SexCtrl sex = new SexCtrl();
			using (Fresh.Show(sex))
			{
				sex.sex = 'k';
				Assert.Equal('k', sex.sex);
				Assert.False(sex.IsMale);
				sex.ReadOnly = true;
				Assert.Equal("kobieta", Shown(sex, "lbSex"));
				sex.sex = 'm';
				Assert.True(sex.IsMale);
				Assert.Equal("mężczyzna", Shown(sex, "lbSex"));
			}
		}

		[Fact]
		public void TwoEditsCtrlJoinsItsTextsAndSizesTheFirstByPercent()
		{
			TwoEditsCtrl two = new TwoEditsCtrl();
			using (Fresh.Show(two))
			{
				two.Width = 172;
				two.Text1 = "12";
				two.ReadOnly = true;
				Assert.Equal("12", Shown(two, "lb"));
				two.Text2 = "2006";
				// Once Text2 is set, the label joins both texts with "/". With only Text1 set, the
				// label shows Text1 alone.
				Assert.Equal("12/2006", Shown(two, "lb"));
				two.Text1Width = 30;
				// tb1 gets 30% of 172, which is 51.6 with the fraction dropped, so 51. Together
				// with tb2 the two boxes take 152 of the 172.
				Assert.Equal(51, two.Controls["tb1"].Width);
				Assert.Equal(101, two.Controls["tb2"].Width);
			}
		}
	}
}
