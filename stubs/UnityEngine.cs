// Stand-in for the Unity engine: only the members that this project and its host in example/ call.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // The engine's log, not the screen.
        public static void print(object message)
        {
            Console.Error.WriteLine(message);
        }

        // Calls a method by name, private ones too, as the engine calls Start and Update.
        public void SendMessage(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                print("No method " + methodName + " on " + GetType().Name);
                return;
            }
            method.Invoke(this, null);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Builders of the scenes in build order, registered by the host.
        public static Action[] scenes;

        public static void LoadScene(int sceneBuildIndex)
        {
            scenes[sceneBuildIndex]();
        }
    }
}
