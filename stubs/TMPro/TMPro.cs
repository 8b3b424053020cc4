// Stand-in for TextMeshPro: TMP_Text / TextMeshProUGUI hold their text and colour.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro {
    public abstract class TMP_Text : MaskableGraphic {
        [SerializeField] string _text = "";
        public virtual string text { get { return _text; } set { _text = value ?? ""; } }
    }

    public class TextMeshProUGUI : TMP_Text { }
}
