// Stand-in for the COM PDF library PDFCreatorPilotLib, which no registry serves and which can't
// run here: only the type that clsCreaModelli names. Nothing calls a member of it.
namespace PDFCreatorPilotLib
{
	public interface PDFDocument4
	{
	}
}
