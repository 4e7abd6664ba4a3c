// Stand-in for the Unity engine, which cannot run here.
namespace UnityEngine
{
    public record struct Color(float r, float g, float b, float a)
    {
        public override string ToString() => $"({r},{g},{b},{a})";
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class MonoBehaviour
    {
        // The components on the same GameObject.
        public List<MonoBehaviour> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color;
    }
}
