// The rest of the Unity stand-in: the other namespaces that src/ uses.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action[] scenes;

        public static void LoadScene(int sceneBuildIndex)
        {
            GameObject.scene.Clear();
            scenes[sceneBuildIndex]();
            Array.ForEach(GameObject.scene.ToArray(), gameObject => gameObject.SendMessage("Start"));
        }
    }
}

namespace UnityEngine.Tilemaps
{
    public class TilemapRenderer : Renderer { }

    public class TilemapCollider2D : Collider2D { }
}

namespace UnityEngine.UIElements { }

namespace TMPro { }
