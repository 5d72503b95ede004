/*
 * Runs a sample caller. It stops with an error box before anything else when the licence check
 * fails. It then sends unhandled UI-thread exceptions to Wspolne.HandleException and gives Wspolne
 * its registry key and database. After starting the server and opening the connection, it shows a
 * form whose labels read the user and database version from that connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DBAccess;
using Kontrolki;
using SerialNumbers;

namespace Example
{
	/// <summary>
	/// A short example of a caller of the parts: the licence check, the sign-in to the database,
	/// and a form with the six Kontrolki controls.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			TSerialNumber licence = new TSerialNumber();
			if (!licence.IsValid())
			{
				MessageBox.Show("Nieważny numer seryjny", "Przykład", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Must run before any window is created; WinForms throws InvalidOperationException if
			// the mode is set afterwards.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { Wspolne.HandleException(e.Exception); };

			Wspolne.SetParams(@"SOFTWARE\DBAccessExample", "dbaccess", true, false);
			Wspolne.StartServer();
			// A null connection means the sign-in was refused or cancelled, so the program ends
			// without showing the form.
			if (Wspolne.GetConnection() == null)
				return;

			Application.Run(new MainForm(licence.IsDemo() ? "demo" : "pełna"));
		}
	}

	class MainForm : Form
	{
		public MainForm(string mode)
		{
			Text = "Przykład";
			ClientSize = new Size(320, 330);

			ComboCtrl combo = new ComboCtrl();
			combo.cb.Items.AddRange(new object[] { "jeden", "dwa", "trzy" });
			combo.Value = "dwa";
			EditLabelCtrl edit = new EditLabelCtrl();
			edit.Value = "tekst";
			NIPctrl nip = new NIPctrl();
			nip.Value = "1234567890";
			TwoEditsCtrl two = new TwoEditsCtrl();
			two.Text1 = "12";
			two.Text2 = "2006";
			DateCtrl date = new DateCtrl();
			date.Date = "1-1-1990";
			SexCtrl sex = new SexCtrl();
			sex.sex = 'k';
			Label login = new Label();
			login.Text = "Użytkownik: " + Wspolne.llogin + ", licencja: " + mode;
			Label version = new Label();
			version.Text = "Wersja bazy: " + Wspolne.CheckVersion();
			CheckBox readOnly = new CheckBox();
			readOnly.Text = "Tylko do odczytu";
			readOnly.CheckedChanged += delegate
			{
				// The chained assignment gives all six controls the checkbox's state in one step.
				combo.ReadOnly = date.ReadOnly = edit.ReadOnly = nip.ReadOnly = sex.ReadOnly = two.ReadOnly = readOnly.Checked;
			};

			int top = 8;
			// Stacks the controls top to bottom. For example, a first control at 8 with height 23
			// puts the next one at 39.
			foreach (Control control in new Control[] { login, version, combo, date, edit, nip, sex, two, readOnly })
			{
				control.Location = new Point(8, top);
				control.Width = 300;
				Controls.Add(control);
				top += control.Height + 8;
			}
			// Wspolne.DisposeAll runs once the form closes, after the controls are no longer in
			// use.
			FormClosed += delegate { Wspolne.DisposeAll(); };
		}
	}
}
