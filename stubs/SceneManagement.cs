// Stand-in for Unity's scene manager: Play.cs sets the hook that stands for the scene files.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public struct Scene { public string name; }

public static class SceneManager
{
    public static List<GameObject> objects = new();
    public static Action<string> buildScene;
    static Scene activeScene;

    public static Scene GetActiveScene() => activeScene;

    public static void LoadScene(string name)
    {
        objects.Clear();
        activeScene.name = name;
        buildScene(name);
        objects.ForEach(o => o.SendMessage("Start"));
    }
}
