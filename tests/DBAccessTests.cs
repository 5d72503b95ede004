/*
 * Tests DBAccess.Wspolne against a server at localhost port 14330 that is backed by PostgreSQL.
 * Each test gets its own temporary current folder, so the log.txt that Wspolne's error handling
 * writes is read fresh per test. Configure sets the server in the registry and clears Wspolne's
 * private static fields by reflection, because Wspolne keeps state between tests. Fresh.User
 * answers dialogs and message boxes, and its captions show the order in which they appeared.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DBAccess;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Needs PostgreSQL with the login role dbaccess (password dbaccess), the database dbaccess with
	/// DBAccess/schema.sql and the empty database dbaccess_empty, as .ci/run makes them.
	/// </summary>
	public class DBAccessTests
	{
		const string Key = @"SOFTWARE\DBAccessTests";
		/// <summary>
		/// "host,port" form: the part after the comma is the port.
		/// </summary>
		const string Server = "localhost,14330";

		public DBAccessTests()
		{
			Fresh.Registry();
			string folder = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// log.txt is read relative to the current folder, so without this a test could see an
			// earlier test's entries.
			Directory.SetCurrentDirectory(folder);
		}

		/// <summary>As a caller starts: the server in the registry, SetParams; the cached server name and version are dropped.</summary>
		static void Configure(string server, string database)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
			{
				if (server == null)
					key.DeleteValue("dbname", false);
				else
					key.SetValue("dbname", server);
			}
			// Without clearing these, the previous test's connection string and version would be
			// used instead of the new registry value.
			foreach (string cached in new[] { "regConnString", "dbVer" })
				typeof(Wspolne).GetField(cached, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			// Drops the open connection so that the next GetConnection signs in with the new
			// settings.
			Wspolne.CloseConnection();
			Wspolne.SetParams(Key, database, true, false);
			Wspolne.defaultUser = "dbaccess";
			Wspolne.defaultPwd = "dbaccess";
		}

		[Fact]
		public void StartServerStartsTheServerThatThenAnswers()
		{
			Configure(Server, "dbaccess");
			Assert.True(Wspolne.StartServer());
			using (SqlConnection conn = new SqlConnection(Wspolne.GetConnectionString() + "user id=dbaccess;pwd=dbaccess;"))
			{
				conn.Open();
				Assert.Equal("1", Convert.ToString(new SqlCommand("SELECT 1", conn).ExecuteScalar()));
			}

			// A server that stays stopped after the start request: StartServer gives up after startTimeout seconds.
			Configure("nohost.invalid,14331", "dbaccess");
			FieldInfo timeout = typeof(Wspolne).GetField("startTimeout", BindingFlags.NonPublic | BindingFlags.Static);
			timeout.SetValue(null, 1);
			Task<bool> start = Task.Run(() => Wspolne.StartServer());
			Assert.True(start.Wait(30000));
			// Returns true even though the server never becomes reachable, so a caller cannot
			// learn from the result whether the server answered.
			Assert.True(start.Result);
			timeout.SetValue(null, 60);
		}

		[Fact]
		public void DefaultUserSignsInAndTheVersionIsRead()
		{
			Configure(Server, "dbaccess");
			Wspolne.StartServer();
			SqlConnection conn = Wspolne.GetConnection();
			Assert.True(Wspolne.IsConnOpen());
			Assert.Equal("dbaccess", Wspolne.llogin);
			// Exactly one row is updated, so tDBVer holds a single version row. "3.12" then splits
			// into dbVerHi 3 and dbVerLo 12.
			Assert.Equal(1, new SqlCommand("UPDATE tDBVer SET sVer = '3.12'", conn).ExecuteNonQuery());

			Assert.Equal("3.12", Wspolne.CheckVersion());
			Assert.Equal(3, Wspolne.dbVerHi);
			Assert.Equal(12, Wspolne.dbVerLo);
			Wspolne.CloseConnection();
			Assert.False(Wspolne.IsConnOpen());
		}

		[Fact]
		public void CheckVersionWithoutTheTableGivesZero()
		{
			Configure(Server, "dbaccess_empty");
			Wspolne.StartServer();
			Assert.NotNull(Wspolne.GetConnection());
			// A database without tDBVer yields "0.0" and zero parts rather than an exception.
			Assert.Equal("0.0", Wspolne.CheckVersion());
			Assert.Equal(0, Wspolne.dbVerHi);
			Assert.Equal(0, Wspolne.dbVerLo);
		}

		[Fact]
		public void RefusedDefaultUserFallsBackToTheLoginDialogThenRetryOrCancel()
		{
			Configure(Server, "dbaccess");
			Wspolne.StartServer();
			// The wrong default password makes the silent sign-in fail and forces the login
			// dialog.
			Wspolne.defaultPwd = "wrong";
			string password = "dbaccess";
			// Message boxes are closed. The login dialog is filled with the current password and
			// confirmed, which lets one driver play both the success and the failure runs.
			Action<Form> user = form =>
			{
				Logowanie login = form as Logowanie;
				if (login == null)
				{
					form.Close();
					return;
				}
				Assert.Equal("dbaccess", login.textBox1.Text);
				login.textBox2.Text = password;
				login.button1.PerformClick();
			};
			using (Fresh.User driver = new Fresh.User(user))
			{
				Assert.NotNull(Wspolne.GetConnection());
				Assert.True(Wspolne.IsConnOpen());
				// After the fallback the default user is cleared. That is why the second run opens
				// the dialog first instead of trying the default user.
				Assert.Equal("", Wspolne.defaultUser);
				// The refused default user shows a warning ("Uwaga") before the login dialog
				// ("Logowanie do systemu").
				Assert.Equal(new[] { "Uwaga", "Logowanie do systemu" }, driver.Seen);
				Assert.Contains("Login failed for user 'dbaccess'.", File.ReadAllText("log.txt"));
			}

			Wspolne.CloseConnection();
			password = "wrong";
			using (Fresh.User driver = new Fresh.User(user))
			{
				Assert.Null(Wspolne.GetConnection());
				// A wrong password gives the dialog, then "Uwaga", then "Błąd!", and the result is
				// null.
				Assert.Equal(new[] { "Logowanie do systemu", "Uwaga", "Błąd!" }, driver.Seen);
			}

			// Pressing button2 in the login dialog cancels it, and GetConnection gives null.
			using (Fresh.User driver = new Fresh.User(form => ((Logowanie)form).button2.PerformClick()))
				Assert.Null(Wspolne.GetConnection());
		}

		[Fact]
		public void ServerSettingsComeFromTheRegistry()
		{
			// With no dbname value, the connection string and server name are null, and
			// StartServer reports false.
			Configure(null, "baza");
			Assert.Null(Wspolne.GetConnectionString());
			Assert.Null(Wspolne.GetServerName());
			Assert.False(Wspolne.StartServer());
			Assert.Null(Wspolne.GetConnection());
			// A key that does not exist at all is handled like a missing value.
			Wspolne.SetParams(Key + @"\Missing", "baza", true, false);
			Assert.Null(Wspolne.GetConnectionString());
			Assert.Null(Wspolne.GetServerName());

			Configure(@"SRV\SQL", "baza");
			// The connection string carries packet size 4096, the registry's server and the
			// database given to SetParams as initial catalog.
			Assert.Equal(@"packet size=4096;data source=SRV\SQL;persist security info=False;initial catalog=baza;", Wspolne.GetConnectionString());
			Assert.Equal(@"SRV\SQL", Wspolne.GetServerName());
		}

		[Fact]
		public void ErrorsGoToTheLogAndAMessageBox()
		{
			using (Fresh.User driver = new Fresh.User(form => form.Close()))
			{
				Wspolne.HandleException(new InvalidOperationException("boom"));
				Wspolne.HandleError("modul", "info", "opis");
				Assert.Equal(new[] { "Uwaga", "Uwaga" }, driver.Seen);
			}
			string log = File.ReadAllText("log.txt");
			// Exceptions are logged with their type and message, and HandleError entries end with
			// module and description.
			Assert.Contains(" Exception:System.InvalidOperationException: boom", log);
			Assert.Contains(":modul:opis", log);
		}

		[Fact]
		public void GetSafeDoublesQuotes()
		{
			// Each single quote becomes two, the escaping an SQL string literal needs.
			Assert.Equal("O''Brien ''x''", Wspolne.GetSafe("O'Brien 'x'"));
		}
	}
}
