/*
 * Holds process-wide database state in static fields: one shared SqlConnection, the logged-in
 * user's and MZU session data, and the registry key and catalog settings. SetParams must run
 * first, because GetConnectionString reads keyName under HKEY_LOCAL_MACHINE and uses dataBaseName
 * to build the server and catalog part of the connection string. GetConnection loops until the
 * shared connection is open. It takes credentials from defaultUser/defaultPwd or from the
 * Logowanie dialog, and shows a connBox progress window during each attempt. CheckVersion,
 * IsConnOpen and CloseConnection then work on that same connection, while HandleException and
 * HandleError log to log.txt and show message boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.IO;

using System.Security.Cryptography;

namespace DBAccess
{
    public class Wspolne
    {
        /// <summary>
        /// konto docelowe przelewu
        /// </summary>
        public static string jednostka;

        /// <summary>
        /// typ jednostki docelowej
        /// </summary>
        public static string typ_jednostki;

        public static int id_osoby;

        /// <summary>
        /// The one connection shared by every caller. GetConnection replaces it after a failed
        /// open, and CloseConnection sets it back to null.
        /// </summary>
        private static SqlConnection sqlConn;
       
        /// <summary>
        /// Clear resets lid, limie, lnazwisko, ltyp, lnazwaj, ltypj and lidj before each connection
        /// attempt. It keeps llogin, so the login dialog can show the last name tried.
        /// </summary>
        public static string llogin;
        public static string lid;
        public static string limie;
        public static string lnazwisko;
        public static string ltyp;
        public static string lstanowisko;
        public static string ls_id;
        public static string ltelefon;
        public static string lemail;
        /// <summary>
        /// Password from the last attempt; in this class it is only written, by GetConnection.
        /// </summary>
        private static string lpwd;
        public static string lnazwaj;
        public static string ltypj;
        public static string lidj;

        public static string rightso;
        public static string rightsr;
        public static string rightsc;

        // MZU

        /// <summary>
        /// jeżeli true to moduł uruchamiay przez MZU i używa dstępu do danych MZU
        /// </summary>
        public static bool mzu = false;

        /// <summary>
        /// docelowa wersja bazy dla modułu MZU. używana do sprawdzania zgodności bazy
        /// </summary>
        public static int mzuVersion = -1;
        public static string mzuID;
        public static string mzuRole;
        public static string mzuFunkcja;
        public static string mzuImie;
        public static string mzuNazwisko;
        public static string mzuOC;
        public static string mzuPS;
        public static string mzuNazwaj;
        public static string mzuPwdDays;
        public static string mzuLastLogin;
        protected static string mzuInfo = "";


        /// <summary>
        /// When defaultUser is non-empty, GetConnection tries these credentials without showing the
        /// login dialog. A failure with an error number other than 17 clears both.
        /// </summary>
        public static string defaultUser = "";
        public static string defaultPwd = "";
        /// <summary>
        /// Server name read from the registry value "dbname". It is cached after the first
        /// successful read, and StartServer also uses it as the SQL-DMO server name.
        /// </summary>
        private static string regConnString = null;
        private static bool showRegistry = false;
        private static string keyName;
        private static string dataBaseName;
        private static bool ReadUserDatas = true;


        /// <summary>
        /// wersja bazy
        /// </summary>
        private static string dbVer = null;
        /// <summary>
        /// CheckVersion parses these from the text before and after the first dot of tDBVer.sVer.
        /// They are 0 after a failed read and -1 before any read.
        /// </summary>
        public static int dbVerHi = -1;
        public static int dbVerLo = -1;

        /// <summary>
        /// When true, HandleException and HandleError append to log.txt, a path relative to the
        /// current working directory.
        /// </summary>
        public static bool log2File = true;

        /// <summary>
        /// Seconds StartServer waits for a started server to report Running.
        /// </summary>
        private static int startTimeout = 60;

        /// <summary>
        /// Must be called before any connection method, since GetConnectionString depends on
        /// keyName and dataBaseName.
        /// </summary>
        public static void SetParams(string regKey, string dbName, bool readDatas, bool showReg)
        {
            keyName = regKey;
            dataBaseName = dbName;
            ReadUserDatas = readDatas;
            showRegistry = showReg;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null argument throws.
        /// </summary>
        public static string GetSafe(string txt)
        {
            return txt.Replace("'", "''");
        }

        /// <summary>
        /// Logs the full exception text with a timestamp but shows the user only its type and
        /// message. If writing the log fails, that gets its own message box and the main message
        /// still follows.
        /// </summary>
        public static void HandleException(Exception sex)
        {
            if (log2File)
            {
                try
                {
                    System.IO.StreamWriter wo = System.IO.File.AppendText("log.txt");
                    wo.Write(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    wo.WriteLine(" Exception:" + sex.ToString());
                    wo.Close();
                }
                catch (Exception err)
                {
                    MessageBox.Show("Błąd zapisu do pliku log\n" + err.Message, "Error");
                }

            }

            string txt = "Przechwycono wyjątek " + sex.GetType().ToString() + " o treści:\n" + sex.Message;

            MessageBox.Show(txt, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes module and txt to the log, but shows the user info followed by txt.
        /// </summary>
        public static void HandleError(string module, string info, string txt)
        {
            if (log2File)
            {
                try
                {
                    System.IO.StreamWriter wo = System.IO.File.AppendText("log.txt");
                    wo.Write(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    wo.WriteLine(":" + module + ":" + txt);
                    wo.Close();
                }
                catch (Exception err)
                {
                    MessageBox.Show("Błąd zapisu do pliku log\n" + err.Message, "Error");
                }

            }
            txt = info + ":\n" + txt;
            MessageBox.Show(txt, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        /// <summary>
        /// Resets per-login fields so a failed attempt does not leave data from an earlier user.
        /// </summary>
        private static void Clear()
        {
            lid = "";
            limie = "";
            lnazwisko = "";
            ltyp = "";
            lnazwaj = "";
            ltypj = "";
            lidj = "";
            mzuID = "";
            mzuRole = "";
            mzuImie = "";
            mzuNazwisko = "";
            mzuOC = "";
            mzuPwdDays = "";
            mzuLastLogin = "";
            mzuInfo = "";
        }

        /// <summary>
        /// m.in w UsOpcje szuka w rejestrze serwera i zwraca string do połączenia
        /// bez user i pwd. można dopisać
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionString()
        {
            // The key is opened read-only. A missing key yields null, just as a missing value
            // does.
            if (regConnString == null)
            {
                using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyName, false))
                    regConnString = registryKey == null ? null : (string)registryKey.GetValue("dbname");

                // A missing key or value is not cached, so the next call reads the registry again.
                if (regConnString == null)
                    return null;
            }

            // Contains no credentials. The trailing semicolon lets GetConnection append the User
            // ID and Password part directly.
            return "packet size=4096;data source=" + regConnString + ";persist security info=False;initial catalog=" + dataBaseName + ";";
        }

        /// <summary>
        /// WindowsProject.GetServerName()
        /// </summary>
        /// <returns></returns>
        public static string GetServerName()
        {
            // Reads the registry on every call, independent of the cached regConnString.
            using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyName, false))
                return registryKey == null ? null : (string)registryKey.GetValue("dbname");
        }

        /// <summary>
        /// jezeli serwer nie jest uruchomiony to uruchamia serwer
        /// </summary>
        /// <returns></returns>
        public static bool StartServer()
        {
            // This call also fills regConnString, which is used below as the server name.
            if (GetConnectionString() == null)
                return false;

            SQLDMO.SQLServerClass tSqlServer;
            connBox connbox = new connBox();
            connbox.labelOpis.Text = "Startowanie serwera";
            // The window is modeless and the calls below block this thread, so Update forces it to
            // paint first.
            connbox.Show();
            connbox.Update();
            connbox.progressBarPostep.Value = 10;

            try
            {
                connbox.progressBarPostep.Value = 20;
                tSqlServer = new SQLDMO.SQLServerClass(); //create connection to MSSQl
                tSqlServer.Name = regConnString;
                connbox.progressBarPostep.Value = 30;

                // Only a service that is not running is started; the loop below polls once a
                // second until it reports Running or startTimeout seconds have passed.
                if (tSqlServer.Status != SQLDMO.SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running)
                {
                    connbox.progressBarPostep.Value = 30;
                    tSqlServer.Start(false, regConnString, null, null);
                    connbox.progressBarPostep.Value = 40;
                    for (int i = 0; i < startTimeout && tSqlServer.Status != SQLDMO.SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running; i++)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }

                    connbox.progressBarPostep.Value = 60;
                    // After the wait, it connects with the default credentials whether or not the
                    // server reached Running.
                    tSqlServer.Connect(regConnString, defaultUser, defaultPwd);
                    connbox.progressBarPostep.Value = 80;
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (Exception) { }
            finally
            {
                // Exceptions from SQL-DMO are swallowed by the empty catch. The window is always
                // disposed, and the method returns true whenever a connection string exists,
                // whether or not the server started.
                tSqlServer = null;
                connbox.progressBarPostep.Value = connbox.progressBarPostep.Maximum;
                connbox.Dispose();
            }
            return true;
        }

        /// <summary>
        /// odpowiednik connHA
        /// </summary>
        /// <returns>znacznik połączenia</returns>
        public static SqlConnection GetConnection()
        {
            // Null means no server name is registered; the caller gets no connection and sees no
            // prompt.
            if (GetConnectionString() == null)
                return null;

            // Each pass makes one attempt. The loop ends by returning an open connection, or null
            // after Cancel in either dialog.
            while (sqlConn == null || sqlConn.State != ConnectionState.Open)
            {
                Clear();

                string strConn;
                // Non-empty defaults skip the dialog. SqlConnectionStringBuilder quotes values
                // that contain separators, such as a semicolon in the password.
                if (defaultUser != null && defaultUser.Length > 0)
                {
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                    csb.UserID = defaultUser;
                    csb.Password = defaultPwd;
                    strConn = csb.ConnectionString + ";";
                    llogin = defaultUser;
                    lpwd = defaultPwd;
                }
                else
                {
                    // The last tried login is prefilled; Cancel abandons connecting and returns
                    // null.
                    Logowanie lw = new Logowanie();

                    lw.textBox1.Text = llogin;

                    DialogResult dr = lw.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        llogin = lw.textBox1.Text;
                        lpwd = lw.textBox2.Text;

                        SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                        csb.UserID = llogin;
                        csb.Password = lpwd;

                        strConn = csb.ConnectionString + ";";
                    }
                    else
                        return null;
                }

                connBox connbox = new connBox();

                connbox.Show();
                connbox.Update();
                connbox.progressBarPostep.Value = 10;

                int err = 0;

                connbox.progressBarPostep.Value = 20;
                try
                {
                    {
                        if (GetConnectionString() == null)
                        {
                            connbox.Dispose();
                            return null;
                        }
                    }


                    connbox.progressBarPostep.Value = 30;
                    // The final string is the registry-based server and catalog part followed by
                    // User ID and Password.
                    sqlConn = new SqlConnection(GetConnectionString() + strConn);
                    connbox.progressBarPostep.Value = 70;
                    sqlConn.Open();

                    connbox.labelOpis.Text = "Sprawdzanie dostępu";
                }
                catch (SqlException sex)
                {
                    // Only SqlException is caught here. Its Number decides below whether to retry
                    // silently or ask the user.
                    HandleException(sex);
                    err = sex.Number;
                }
                connbox.progressBarPostep.Value = connbox.progressBarPostep.Maximum;
                connbox.Hide();
                connbox.Dispose();

                // With defaults and an error other than 17, the defaults are cleared so the next
                // pass falls back to the login dialog without asking. Error 17, or a failed dialog
                // login, shows a Retry/Cancel box whose text depends on whether the error was 17.
                // Retry loops again and keeps any remaining defaults.
                if (sqlConn.State != System.Data.ConnectionState.Open)
                {
                    sqlConn.Dispose();
                    if (defaultUser != null && defaultUser.Length > 0 && err != 17)
                    {
                        defaultUser = "";
                        defaultPwd = "";
                    }
                    else
                    {
                        string txt = "Odmowa dostępu do bazy danych!";
                        if (err == 17)
                            txt = "Nie można połączyć się z serwerem";

                        if (MessageBox.Show(txt, "Błąd!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                            return null;
                    }
                }
                else
                    return sqlConn;
            }
            // Reached when the shared connection was already open on entry, so no new login
            // happens.
            return sqlConn;
        }

        /// <summary>
        /// normalne zakończnie połaczenia z baza
        /// </summary>
        public static void CloseConnection()
        {
            // A connection that exists but is not open is left in place, and IsConnOpen still
            // reports false for it.
            if (sqlConn != null && sqlConn.State == ConnectionState.Open)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                sqlConn = null;
            }
        }

        /// <summary>
        /// Closes the shared connection, the only resource held here.
        /// </summary>
        public static void DisposeAll()
        {
            CloseConnection();
        }

        /// <summary>
        /// sprawdzenie połączenia do bazynie używaj na stałe do sprawdzaia czy połączone
        /// </summary>
        /// <returns>znacznik połączenia</returns>
        public static bool IsConnOpen()
        {
            return sqlConn != null && sqlConn.State == ConnectionState.Open;
        }

        /// <summary>
        /// Caches the version text after the first successful read. Without an open connection it
        /// returns null and caches nothing.
        /// </summary>
        public static string CheckVersion()
        {
            if (dbVer == null)
            {
                if (sqlConn == null || sqlConn.State != System.Data.ConnectionState.Open)
                    return null;

                string query = "SELECT sVer FROM tDBVer";

                SqlCommand com = new SqlCommand(query, Wspolne.sqlConn);

                SqlDataReader rd = null;
                try
                {
                    rd = com.ExecuteReader();

                    // Only the first row is used.
                    if (rd.Read())
                    {
                        dbVer = rd.GetString(0);
                    }
                    // For 3.12 this gives dbVerHi 3 and dbVerLo 12. No row, no dot or a
                    // non-numeric part throws. The catch then returns "0.0", sets both parts to 0
                    // and leaves dbVer null, so the next call queries again.
                    int pos = dbVer.IndexOf('.');
                    dbVerHi = Convert.ToInt32(dbVer.Substring(0, pos));
                    dbVerLo = Convert.ToInt32(dbVer.Substring(pos + 1));
                }
                catch (Exception)
                {
                    dbVer = null;
                    dbVerHi = 0;
                    dbVerLo = 0;
                    // chyba nie ma wersji bazy lub coś źle jest
                    return "0.0";
                }
                finally
                {
                    // Closes the reader on every path. A reader left open on the shared connection
                    // would block later commands on it.
                    if (rd != null && !rd.IsClosed)
                        rd.Close();
                }

            }
            return dbVer;
        }

        public static bool DEMO = true;

    }

}
