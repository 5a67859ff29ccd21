// Stand-in for ADO's COM connection (ADODB), which these machines can't run: it hands the work on
// to ODBC, as ADO itself does when a connection string names no provider.
using System.Data.Odbc;

namespace ADODB
{
	public interface Connection
	{
		string ConnectionString { get; set; }

		void Open();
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
	}
}
