// Plain stand-in for the Unity engine, which is not rebuilt: only what this project calls.
namespace UnityEngine
{
    public class Component
    {
        public Component parent;

        public T GetComponentInParent<T>()
        {
            if (this is T found)
            {
                return found;
            }

            return parent != null ? parent.GetComponentInParent<T>() : default;
        }
    }

    public class Collider : Component
    {
    }

    public class MonoBehaviour : Component
    {
    }
}
