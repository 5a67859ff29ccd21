/*
 * Checks basCostanti's right-aligned padding, its opening of an ODBC data source into the shared
 * Base connection, and its cached print date.
 */
using System;
using System.Data.Odbc;
using System.IO;
using Xunit;

namespace DllModelli2016.Tests
{
	public class basCostantiTest
	{
		[Fact]
		public void FormattaADestraPadsOnlyShorterText()
		{
			Assert.Equal("   42", basCostanti.FormattaADestra("42", 5));
			Assert.Equal("123456", basCostanti.FormattaADestra("123456", 5));
			// A null text counts as empty, so the result is just width spaces.
			Assert.Equal("   ", basCostanti.FormattaADestra(null, 3));
			Assert.Equal("42", basCostanti.FormattaADestra("42", 0));
		}

		[Fact]
		public void ApriDataBaseOpensTheNamedDataSource()
		{
			string Cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Cartella);
			string FileDatabase = Path.Combine(Cartella, "modelli.db");
			basCostanti.ApriDataBase("Driver=SQLite3;Database=" + FileDatabase);
			Assert.True(File.Exists(FileDatabase));
			ADODB.Connection Prima = basCostanti.Base;
			basCostanti.ApriDataBase("Driver=SQLite3;Database=" + FileDatabase);
			// Reopening must close the earlier connection; in ADO, state 0 means closed.
			Assert.Equal(0, Prima.State);
			// An unknown ODBC driver must surface as OdbcException instead of leaving a connection
			// open.
			Assert.Throws<OdbcException>(() => basCostanti.ApriDataBase("Driver=NoSuchDriver;Database=" + FileDatabase));
			Directory.Delete(Cartella, true);
		}

		[Fact]
		public void DataStampaIsKeptFromFirstUse()
		{
			Assert.True(DateTime.Now - DateTime.Parse(basCostanti.DataStampa) < TimeSpan.FromHours(1));
			// Assert.Same compares references, so repeated reads must return one cached string.
			Assert.Same(basCostanti.DataStampa, basCostanti.DataStampa);
		}
	}
}
