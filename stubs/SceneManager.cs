// Stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loaded;
    public static void LoadScene(string name) => loaded = name;
}
