// Stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loadedScene;
    /// <summary>
    /// Only records and prints the name, unlike Unity, which loads the scene.
    /// </summary>
    public static void LoadScene(string sceneName) => System.Console.WriteLine("Loaded scene " + (loadedScene = sceneName));
}
