// A stand-in for Unity's scene manager: the host builds each loaded scene's objects.
namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    static Scene active;

    public static Action<Scene> sceneLoaded;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string sceneName)
    {
        active.name = sceneName;
        sceneLoaded(active);
    }
}
