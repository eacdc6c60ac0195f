// Stand-in for Unity's scene loading.
using System;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Action<int> loader;

    public static void LoadScene(int sceneBuildIndex)
    {
        Object.objects.Clear();
        // Loads at once through loader; Unity finishes the load on the next frame.
        loader(sceneBuildIndex);
    }
}
