// Stand-in for Unity's engine (UnityEngine.UI): not Unity's code. Buttons.cs imports the namespace
// and uses nothing from it; this marker lets the import resolve.
namespace UnityEngine.UI
{
	internal static class Namespace
	{
	}
}
