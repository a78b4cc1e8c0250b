// A stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<System.Action> builders = new();

    /// <summary>
    /// Builds the scene and sends Start at once, unlike Unity, which finishes loading in the next
    /// frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex) {
        Engine.objects.Clear();
        Engine.invokes.Clear();
        Time.timeSinceLevelLoad = 0;
        builders[sceneBuildIndex]();
        Engine.SendAll("Start");
    }
}
