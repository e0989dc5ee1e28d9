// Plain stand-in for the Unity engine: only the members called; each component is a game object of its own.
namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf;
        public RectTransform transform = new();
        public GameObject gameObject => this;
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() where T : class => this as T;
        public static GameObject Instantiate(GameObject original) => original;
    }
    public class MonoBehaviour : GameObject { }
    public class Transform { public Vector3 localPosition, localScale; public int childCount; public void SetParent(Transform parent) => parent.childCount++; }
    public class RectTransform : Transform { public Vector2 sizeDelta; }
    public struct Vector2 { public float x, y; }
    public struct Vector3 { public float x, y, z; public static readonly Vector3 zero = new(), one = new() { x = 1, y = 1, z = 1 }; }
    // Load is set by the host, which builds the asset a path names.
    public static class Resources { public static Func<string, GameObject> Load; }
}
namespace UnityEngine.UI
{
    public class Button : GameObject { public ButtonClickedEvent onClick = new(); }
    public class ButtonClickedEvent { private Action mCalls; public void AddListener(Action call) => mCalls += call; public void Invoke() => mCalls(); }
    public class GridLayoutGroup : GameObject { public Vector2 cellSize; }
    public class ToggleGroup : GameObject { }
}
