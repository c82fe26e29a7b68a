// Stands in for the Unity engine: input, random numbers, the application, animation and sprites.
using System.Collections.Generic;

namespace UnityEngine
{
    // The host sets what is held for one frame: a key or button by 1, an axis by -1 or 1.
    public static class Input
    {
        internal static Dictionary<string, float> held = new Dictionary<string, float>();
        internal static Dictionary<string, float> last = new Dictionary<string, float>();

        public static void Set(string name, float value)
        {
            held[name] = value;
        }

        static bool Held(Dictionary<string, float> frame, string name) => frame.TryGetValue(name, out float value) && value != 0;

        public static bool GetKey(string name) => Held(held, name);
        public static bool GetButton(string name) => Held(held, name);
        public static bool GetButtonDown(string name) => Held(held, name) && !Held(last, name);
        public static bool GetButtonUp(string name) => !Held(held, name) && Held(last, name);
        public static float GetAxisRaw(string name) => held.TryGetValue(name, out float value) ? value : 0;
    }

    public static class Random
    {
        static System.Random source = new System.Random();

        public static void InitState(int seed)
        {
            source = new System.Random(seed);
        }

        // A whole number from min up to, but not including, max.
        public static int Range(int min, int max) => source.Next(min, max);
    }

    public static class Application
    {
        public static bool quitRequested; // read by the host, which then ends

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            integers[name] = value;
        }

        public int GetInteger(string name) => integers.TryGetValue(name, out int value) ? value : 0;
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;

        public GameObject[] GetRootGameObjects() => Engine.objects.ToArray();
    }

    public static class SceneManager
    {
        // The scene's objects go at the end of the frame; then the named scene is the active one.
        public static void LoadScene(string sceneName)
        {
            Engine.nextScene = sceneName;
        }

        public static Scene GetActiveScene() => new Scene { name = Engine.scene };
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
    }
}
