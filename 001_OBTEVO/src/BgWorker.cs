/*
 * Holds one public string field, mProcName, initialized to empty.
 */
namespace OBTEVO
{
	public class BGWorker
	{
		public string mProcName = "";

	}
}
