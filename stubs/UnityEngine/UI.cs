// Plain stand-in for Unity's UI components (not Unity's code): only what the scripts call.
namespace UnityEngine.UI
{
    /// <summary>
    /// Unlike Unity's Button, this one has no onClick; Game.Click presses it.
    /// </summary>
    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
