/*
 * Holds the state for building model PDFs and checks that a folder has the ten template PDF files
 * they need. The constructor leaves the document, IDs and model path empty, reads the temp folder
 * from the environment and creates the list form up front; ControllaEsistenzaModelli tests the
 * fixed file names one by one.
 */
using System;
using System.IO;
using PDFCreatorPilotLib;

namespace DllModelli2016
{
	public partial class clsCreaModelli
	{
		private PDFDocument4 PDFPrincipale;

		private string IDs;

		private string StrTmp;

		private string PathModelli;

		private frmLista FrmL;

		public clsCreaModelli()
		{
			PDFPrincipale = null;
			IDs = "";
			// GetEnvironmentVariable returns null when TEMP is not set, so StrTmp can be null.
			StrTmp = Environment.GetEnvironmentVariable("TEMP");
			PathModelli = "";
			FrmL = new frmLista();
		}

		/// <summary>
		/// Returns true only when all ten files exist under Pathm; it stops at the first missing
		/// one, so a missing AllegatoIII.pdf returns false without checking the seven after it.
		/// </summary>
		private bool ControllaEsistenzaModelli(string Pathm)
		{
			bool flag = !File.Exists(Pathm + "\\AllegatoI.pdf");
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				flag = !File.Exists(Pathm + "\\AllegatoII.pdf");
				if (flag)
				{
					result = false;
				}
				else
				{
					flag = !File.Exists(Pathm + "\\AllegatoIII.pdf");
					if (flag)
					{
						result = false;
					}
					else
					{
						flag = !File.Exists(Pathm + "\\AllegatoIV-23febb.pdf");
						if (flag)
						{
							result = false;
						}
						else
						{
							flag = !File.Exists(Pathm + "\\AllegatoV_1marzo.pdf");
							if (flag)
							{
								result = false;
							}
							else
							{
								flag = !File.Exists(Pathm + "\\AllegatoVI.pdf");
								if (flag)
								{
									result = false;
								}
								else
								{
									flag = !File.Exists(Pathm + "\\AllegatoVII.pdf");
									if (flag)
									{
										result = false;
									}
									else
									{
										flag = !File.Exists(Pathm + "\\AllegatoVIII.pdf");
										if (flag)
										{
											result = false;
										}
										else
										{
											flag = !File.Exists(Pathm + "\\AllegatoIX.pdf");
											if (flag)
											{
												result = false;
											}
											else
											{
												// By this point the nine earlier files exist, so
												// this last file alone decides the result.
												flag = !File.Exists(Pathm + "\\AllegatoX.pdf");
												result = !flag;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
	}
}
