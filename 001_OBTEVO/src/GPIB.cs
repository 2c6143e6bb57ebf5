/*
 * Declares an empty internal class GPIB inside the OBTEVO namespace.
 */
namespace OBTEVO
{
	class GPIB
	{
	}
}
