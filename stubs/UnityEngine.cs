// Stand-in for the Unity engine: only what AdManager uses, so that it runs outside Unity.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        public static void Destroy(GameObject obj)
        {
            Console.WriteLine("Destroyed " + obj);
        }

        public static void DontDestroyOnLoad(GameObject obj)
        {
        }

        // Runs a method by name, private ones too.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
}
