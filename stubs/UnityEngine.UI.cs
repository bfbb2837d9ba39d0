// Stand-in for Unity UI (UnityEngine.UI), which can't be had here: only Text, with the members that
// src/ calls.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Color color;
    }
}
