// Stand-in for the Unity engine's UI Image (UnityEngine.UI).
namespace UnityEngine.UI;

public class Image : Behaviour
{
    public Sprite sprite { get; set; }
    public Color color { get; set; } = Color.white;
    public Material material { get; set; }
    public float fillAmount { get; set; } = 1f;
}
