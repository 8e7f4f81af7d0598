// The rest of the Unity stand-in.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action[] scenes;

        public static void LoadScene(int sceneBuildIndex)
        {
            // Loads immediately here; Unity finishes a LoadScene on the next frame.
            GameObject.scene.Clear();
            scenes[sceneBuildIndex]();
            GameObject.scene.ForEach(gameObject => gameObject.SendMessage("Start"));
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
