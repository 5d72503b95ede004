// Stand-in for SQL Server: a small TDS server for the client that Mono's SqlClient is. Every login
// and every SQL batch is handed to PostgreSQL on this machine through Npgsql, so PostgreSQL decides
// the login and runs the SQL; rows come back with every column as NVARCHAR text.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace SQLDMO
{
	class TdsServer
	{
		const int PacketSize = 4096;
		readonly TcpListener listener;

		TdsServer(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public static void Start(int port)
		{
			new TdsServer(port);
		}

		void Accept()
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		static void Serve(TcpClient client)
		{
			NpgsqlConnection pg = null;
			try
			{
				NetworkStream stream = client.GetStream();
				byte type;
				byte[] body;
				while ((body = Receive(stream, out type)) != null)
				{
					Tokens answer = new Tokens();
					// Only PRELOGIN, LOGIN7 and SQL_BATCH requests are served. Any other type,
					// such as an RPC request (0x03), gets an error here, whereas SQL Server
					// executes RPC calls.
					if (type == 0x12)
						answer.PreLogin();
					else if (type == 0x10)
						pg = Login(body, answer);
					else if (type == 0x01 && pg != null)
						Batch(pg, body, answer);
					else
						answer.Error(50000, 16, "Unsupported request").Done(0x02, 0);
					Send(stream, answer.ToArray());
					if (type == 0x10 && pg == null)
						break;
				}
			}
			catch (IOException) { }
			finally
			{
				if (pg != null)
					pg.Dispose();
				client.Close();
			}
		}

		/// <summary>One message: packets with an 8-byte header, the last with status bit 0x01.</summary>
		static byte[] Receive(Stream stream, out byte type)
		{
			MemoryStream body = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			do
			{
				if (!ReadFully(stream, header, 8))
					return null;
				type = header[0];
				byte[] part = new byte[((header[2] << 8) | header[3]) - 8];
				if (!ReadFully(stream, part, part.Length))
					return null;
				body.Write(part, 0, part.Length);
			} while ((header[1] & 0x01) == 0);
			return body.ToArray();
		}

		static bool ReadFully(Stream stream, byte[] buffer, int count)
		{
			for (int got = 0, n; got < count; got += n)
				if ((n = stream.Read(buffer, got, count - got)) <= 0)
					return false;
			return true;
		}

		/// <summary>Answers go as type 0x04 in packets of at most PacketSize bytes.</summary>
		static void Send(Stream stream, byte[] data)
		{
			int offset = 0;
			byte id = 1;
			do
			{
				int part = Math.Min(PacketSize - 8, data.Length - offset);
				int length = part + 8;
				bool last = offset + part == data.Length;
				byte[] packet = new byte[length];
				packet[0] = 0x04;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)(length >> 8);
				packet[3] = (byte)length;
				// Header bytes 4 and 5, which carry the session id, stay zero here, whereas SQL
				// Server puts the session's id there.
				packet[6] = id++;
				Array.Copy(data, offset, packet, 8, part);
				stream.Write(packet, 0, length);
				offset += part;
			} while (offset < data.Length);
		}

		static string Text(byte[] body, int at)
		{
			return Encoding.Unicode.GetString(body, BitConverter.ToUInt16(body, at), 2 * BitConverter.ToUInt16(body, at + 2));
		}

		/// <summary>LOGIN7: the user name, password and database become the PostgreSQL connection.</summary>
		static NpgsqlConnection Login(byte[] body, Tokens answer)
		{
			int ib = BitConverter.ToUInt16(body, 44);
			byte[] password = new byte[2 * BitConverter.ToUInt16(body, 46)];
			for (int i = 0; i < password.Length; i++)
			{
				int b = body[ib + i] ^ 0xA5;
				password[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
			}
			NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
			csb.Host = "localhost";
			csb.SslMode = SslMode.Disable;
			csb.Username = Text(body, 40);
			csb.Password = Encoding.Unicode.GetString(password);
			csb.Database = Text(body, 68);
			NpgsqlConnection pg = new NpgsqlConnection(csb.ConnectionString);
			try
			{
				pg.Open();
			}
			catch (Exception)
			{
				pg.Dispose();
				answer.Error(18456, 14, "Login failed for user '" + csb.Username + "'.").Done(0x02, 0);
				return null;
			}
			answer.EnvChangeDatabase(pg.Database).LoginAck().Done(0x00, 0);
			return pg;
		}

		/// <summary>SQL_BATCH: the headers' length, the headers, then the UTF-16 text.</summary>
		static void Batch(NpgsqlConnection pg, byte[] body, Tokens answer)
		{
			int headers = BitConverter.ToInt32(body, 0);
			string sql = Encoding.Unicode.GetString(body, headers, body.Length - headers);
			try
			{
				using (NpgsqlCommand command = new NpgsqlCommand(sql, pg))
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					bool more;
					bool done = false;
					do
					{
						if (reader.FieldCount == 0)
						{
							more = reader.NextResult();
							continue;
						}
						answer.ColMetadata(reader);
						long rows = 0;
						for (; reader.Read(); rows++)
							answer.Row(reader);
						more = reader.NextResult();
						answer.Done(more ? 0x11 : 0x10, rows);
						done = !more;
					} while (more);
					if (!done)
						answer.Done(0x10, Math.Max(reader.RecordsAffected, 0));
				}
			}
			catch (PostgresException e)
			{
				answer.Clear();
				// Every PostgreSQL error comes back as number 50000 with severity 16, whereas SQL
				// Server gives each error its own number and severity.
				answer.Error(50000, 16, e.MessageText).Done(0x02, 0);
			}
		}

		/// <summary>The token stream of one answer, little-endian.</summary>
		class Tokens
		{
			readonly MemoryStream data = new MemoryStream();
			readonly BinaryWriter w;

			public Tokens()
			{
				w = new BinaryWriter(data, Encoding.Unicode);
			}

			public byte[] ToArray()
			{
				w.Flush();
				return data.ToArray();
			}

			public void Clear()
			{
				w.Flush();
				data.SetLength(0);
			}

			void BVarChar(string text)
			{
				w.Write((byte)text.Length);
				w.Write(Encoding.Unicode.GetBytes(text));
			}

			/// <summary>VERSION, ENCRYPTION = 0x02 (not supported), INSTOPT, THREADID (empty), MARS.</summary>
			public void PreLogin()
			{
				byte[][] options = { new byte[] { 10, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
				int offset = options.Length * 5 + 1;
				for (int i = 0; i < options.Length; i++)
				{
					w.Write((byte)i);
					w.Write(new byte[] { (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
					offset += options[i].Length;
				}
				w.Write((byte)0xFF);
				foreach (byte[] option in options)
					w.Write(option);
			}

			public Tokens EnvChangeDatabase(string database)
			{
				w.Write((byte)0xE3);
				w.Write((ushort)(1 + 1 + 2 * database.Length + 1 + 2 * "master".Length));
				w.Write((byte)1);
				BVarChar(database);
				BVarChar("master");
				return this;
			}

			public Tokens LoginAck()
			{
				const string program = "TdsServer";
				w.Write((byte)0xAD);
				w.Write((ushort)(1 + 4 + 1 + 2 * program.Length + 4));
				w.Write((byte)1);
				w.Write(new byte[] { 0x74, 0, 0, 0x04 });
				BVarChar(program);
				w.Write(new byte[] { 10, 0, 0, 0 });
				return this;
			}

			public Tokens Error(int number, byte severity, string message)
			{
				w.Write((byte)0xAA);
				w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 1 + 4));
				w.Write(number);
				w.Write((byte)1);
				w.Write(severity);
				w.Write((ushort)message.Length);
				w.Write(Encoding.Unicode.GetBytes(message));
				BVarChar("");
				BVarChar("");
				// The line number is always 1, whereas SQL Server reports the line of the batch
				// where the error occurred.
				w.Write(1);
				return this;
			}

			public void Done(int status, long count)
			{
				w.Write((byte)0xFD);
				w.Write((ushort)status);
				w.Write((ushort)0);
				w.Write(count);
			}

			/// <summary>Every column as a nullable NVARCHAR(4000).</summary>
			public void ColMetadata(NpgsqlDataReader reader)
			{
				w.Write((byte)0x81);
				w.Write((ushort)reader.FieldCount);
				for (int i = 0; i < reader.FieldCount; i++)
				{
					w.Write(0);
					w.Write((ushort)0x0001);
					w.Write((byte)0xE7);
					w.Write((ushort)8000);
					w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
					BVarChar(reader.GetName(i));
				}
			}

			public void Row(NpgsqlDataReader reader)
			{
				w.Write((byte)0xD1);
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.IsDBNull(i))
					{
						w.Write((ushort)0xFFFF);
						continue;
					}
					byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
					w.Write((ushort)text.Length);
					w.Write(text);
				}
			}
		}
	}
}
