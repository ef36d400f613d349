// Stand-in for Unity's UI module (not Unity's code): the components the game's scripts read and set.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class RawImage : Behaviour
    {
        public Texture2D texture;
    }

    public class Button : Behaviour
    {
    }
}
