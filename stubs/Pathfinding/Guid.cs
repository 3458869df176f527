// Stand-in for the A* Pathfinding Project (Pathfinding.Util.Guid): not its code. A random
// identifier, written as hex.
namespace Pathfinding.Util
{
	public struct Guid
	{
		readonly System.Guid value;

		Guid(System.Guid value)
		{
			this.value = value;
		}

		public static Guid NewGuid()
		{
			return new Guid(System.Guid.NewGuid());
		}

		public override string ToString()
		{
			return value.ToString("N");
		}
	}
}
