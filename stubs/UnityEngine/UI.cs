// Stand-in for the Unity engine's UI components (UnityEngine.UI: Text, InputField, Image, Scrollbar).
// Not the engine: nothing is drawn; each keeps the value the scripts set so that it can be read back.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public float fillAmount = 1f;
    }

    public class Scrollbar : Behaviour { }
}
