// Stand-in for the Unity engine (a host program, not rebuilt): only the type that src/ names.
namespace UnityEngine
{
	public class Object { }
}
