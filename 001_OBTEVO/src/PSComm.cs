/*
 * Declares an empty internal class PSComm and imports Windows Forms.
 */
using System.Windows.Forms;

namespace OBTEVO
{
	class PSComm
	{
	}
}
