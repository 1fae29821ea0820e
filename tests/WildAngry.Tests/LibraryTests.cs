/*
 * Checks that InstantiateTree and Type round-trip every real tree type and its dotted name, and
 * that Unknown and null map to each other.
 */
using Behave.Runtime;
using static BLBehaviourLibraryWildAngry;

namespace WildAngry.Tests;

public class LibraryTests
{
	[Fact]
	public void InstantiateTreeBuildsEachTypeAndTypeGivesItBack()
	{
		var agent = new TestAgent();
		foreach (TreeType type in RuntimeTests.AllTrees)
		{
			Tree tree = InstantiateTree(type, agent);
			Assert.Equal(type.ToString().Replace("WILD_", "WILD."), tree.Name);
			Assert.Equal(type, BLBehaviourLibraryWildAngry.Type(tree));
		}
		Assert.Null(InstantiateTree(TreeType.Unknown, agent));
		Assert.Equal(TreeType.Unknown, BLBehaviourLibraryWildAngry.Type(null));
	}
}
