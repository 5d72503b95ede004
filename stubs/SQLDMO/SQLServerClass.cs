// Stand-in for SQL-DMO's SQLServer object (a COM library that can't be had here), with only what
// DBAccess.Wspolne.StartServer calls. The server it starts is the SQL Server stand-in of TdsServer.cs.
using System.Data.SqlClient;
using System.Net.Sockets;

namespace SQLDMO
{
	public enum SQLDMO_SVCSTATUS_TYPE
	{
		SQLDMOSvc_Stopped,
		SQLDMOSvc_Running
	}

	public class SQLServerClass
	{
		/// <summary>The server as "host,port"; port 1433 when none is given.</summary>
		public string Name;

		/// <summary>Running when the server accepts a TCP connection.</summary>
		public SQLDMO_SVCSTATUS_TYPE Status
		{
			get
			{
				using (TcpClient client = new TcpClient())
				{
					try
					{
						client.Connect(Host(Name), Port(Name));
						return SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running;
					}
					catch (SocketException)
					{
						return SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Stopped;
					}
				}
			}
		}

		/// <summary>Starts the SQL Server stand-in in this process, on loopback at the server's port.</summary>
		public void Start(bool StartMode, string Server, string Login, string Password)
		{
			TdsServer.Start(Port(Server));
		}

		/// <summary>Logs in to the server; throws when the login is refused.</summary>
		public void Connect(string ServerName, string Login, string Password)
		{
			SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
			csb.DataSource = ServerName;
			csb.UserID = Login;
			csb.Password = Password;
			using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
				conn.Open();
		}

		static string Host(string server)
		{
			int comma = server.IndexOf(',');
			return comma < 0 ? server : server.Substring(0, comma);
		}

		static int Port(string server)
		{
			int comma = server.IndexOf(',');
			return comma < 0 ? 1433 : int.Parse(server.Substring(comma + 1));
		}
	}
}
