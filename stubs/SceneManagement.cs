// Stand-in for the Unity engine: three scripts import UnityEngine.SceneManagement and none calls it.
// A namespace is seen from another assembly only through a type in it, hence this empty class.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}
