/*
 * Empty internal class with no members, visible only inside its own assembly.
 */
namespace ChaosEditorsLib.Structs
{
	internal class tItemAll
	{
	}
}
