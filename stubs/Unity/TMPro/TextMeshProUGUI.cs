// Stand-in for TextMeshPro's TextMeshProUGUI (TMPro).
using UnityEngine;

namespace TMPro;

public class TextMeshProUGUI : Behaviour
{
    public string text { get; set; }
    public Color color { get; set; } = Color.white;
    public int maxVisibleCharacters { get; set; } = 99999;
}
