// Stand-in for the Unity engine's scene manager (UnityEngine.SceneManagement). Scenes are not
// written: a load takes effect at the end of the frame (Host) and the host builds the new scene's objects.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name) { this.name = name; }
        public string name { get; private set; }
    }

    public static class SceneManager
    {
        internal static Scene active = new Scene("");

        public static Scene GetActiveScene() { return active; }

        public static void LoadScene(string sceneName) { Host.LoadScene(sceneName); }
    }
}
