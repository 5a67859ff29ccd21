/*
 * Checks through reflection that the private ControllaEsistenzaModelli of clsCreaModelli reports a
 * folder as complete only when all ten named template PDFs are present.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace DllModelli2016.Tests
{
	public class clsCreaModelliTest
	{
		[Fact]
		public void ControllaEsistenzaModelliWantsAllTenTemplates()
		{
			clsCreaModelli Modelli = new clsCreaModelli();
			MethodInfo Controlla = typeof(clsCreaModelli).GetMethod("ControllaEsistenzaModelli", BindingFlags.NonPublic | BindingFlags.Instance);
			string Cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Cartella);
			string[] Nomi = { "AllegatoI.pdf", "AllegatoII.pdf", "AllegatoIII.pdf", "AllegatoIV-23febb.pdf", "AllegatoV_1marzo.pdf", "AllegatoVI.pdf", "AllegatoVII.pdf", "AllegatoVIII.pdf", "AllegatoIX.pdf", "AllegatoX.pdf" };
			foreach (string Nome in Nomi)
			{
				// Asserted before each file is written, so an empty folder and every partial set
				// must give false.
				Assert.False((bool)Controlla.Invoke(Modelli, new object[] { Cartella }));
				File.WriteAllText(Path.Combine(Cartella, Nome), "");
			}
			Assert.True((bool)Controlla.Invoke(Modelli, new object[] { Cartella }));
			Directory.Delete(Cartella, true);
		}
	}
}
