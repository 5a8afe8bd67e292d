// Plain stand-ins for Unity's UI Image and NGUI's UISprite, with only what the project uses.
namespace UnityEngine.UI;

public class Image : Object
{
    public float fillAmount { get; set => field = Math.Clamp(value, 0f, 1f); }
}

public class UISprite : Object { }
