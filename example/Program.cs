using System;
using DllModelli2016;

namespace Esempio
{
	internal static class Program
	{
		/// <summary>
		/// Does what a calling program does: creates the model maker.
		/// </summary>
		private static void Main()
		{
			clsCreaModelli Modelli = new clsCreaModelli();
			Console.WriteLine("clsCreaModelli created, with its list window frmLista");
		}
	}
}
