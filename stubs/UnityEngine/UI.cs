// Stand-in for the Unity engine's UnityEngine.UI: a label's text and a button's interactable flag.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}
