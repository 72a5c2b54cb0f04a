// A plain stand-in for Unity's UI text and scene namespaces.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement { }
