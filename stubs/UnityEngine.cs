// Plain stand-in for the Unity engine's UnityEngine.Debug, which this library runs in:
// LogError writes its message to standard error.
namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }
}
