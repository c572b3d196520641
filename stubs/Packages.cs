// Stand-in for Unity's scene manager and Input System, with only the members that are called.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => System.Console.WriteLine("Loaded scene " + sceneName);
    }
}

namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        // A context with no value is a cancelled action, which reads zero.
        public struct CallbackContext
        {
            public object value;

            public T ReadValue<T>() where T : struct => value is T read ? read : default;
        }
    }

    public class KeyControl
    {
        public bool isPressed;
    }

    public class Keyboard
    {
        public static Keyboard current = new();
        public KeyControl leftArrowKey = new(), rightArrowKey = new(), upArrowKey = new(), downArrowKey = new();
    }
}
