// Stand-in for ADO's COM connection (ADODB), which these machines can't run: it hands the work on
// to ODBC, as ADO itself does when a connection string names no provider.
using System.Data;
using System.Data.Odbc;

namespace ADODB
{
	public interface Connection
	{
		string ConnectionString { get; set; }

		int State { get; }

		void Open();

		void Close();
	}

	public class ConnectionClass : Connection
	{
		private OdbcConnection Odbc;

		public string ConnectionString { get; set; }

		/// <summary>
		/// Opens the data source that ConnectionString names; an ODBC error reaches the caller.
		/// </summary>
		public void Open()
		{
			Odbc = new OdbcConnection(ConnectionString);
			Odbc.Open();
		}

		/// <summary>
		/// 1 while the connection is open, else 0, as ADO's adStateOpen and adStateClosed.
		/// </summary>
		public int State
		{
			get { return Odbc != null && Odbc.State == ConnectionState.Open ? 1 : 0; }
		}

		public void Close()
		{
			Odbc.Close();
		}
	}
}
