using System.Windows.Forms;

namespace DllModelli2016
{
	/// <summary>
	/// The list window that clsCreaModelli creates once and keeps.
	/// </summary>
	public class frmLista : Form
	{
	}
}
