/*
 * Adapts a scaled UI canvas to the safe area. The canvas scaler's reference resolution is enlarged
 * by the share of the screen lost to insets. Optional spacer layout elements on each edge receive
 * that lost size in reference units, split between opposite edges in proportion to their pixel
 * insets.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Canvas))]
[RequireComponent(typeof(CanvasScaler))]
public class SafeAreaCanvas : AbstractSafeArea
{
    [SerializeField]
    LayoutElement _top;
    [SerializeField]
    LayoutElement _bottom;
    [SerializeField]
    LayoutElement _left;
    [SerializeField]
    LayoutElement _right;
    [SerializeField]
    Vector2 _referenceResolution;
    
    CanvasScaler _canvasScaler;
    
    protected override void Awake()
    {
        // Cached before base.Awake, because the base call may run UpdateLayout at once.
        _canvasScaler = GetComponent<CanvasScaler>();
        
        base.Awake();
    }

    protected override void UpdateLayout(Rect safeArea)
    {
        var scaledResolution = safeArea.size;
        
        var pixelsToAdd = new Vector2(Screen.width - safeArea.width, Screen.height - safeArea.height);
        var scaledPixels = new Vector2(Screen.width + pixelsToAdd.x, Screen.height + pixelsToAdd.y);
        
        var scalingFactor = new Vector2(scaledPixels.x / Screen.width, scaledPixels.y / Screen.height);
        var cutoutShare = new Vector2(pixelsToAdd.x / Screen.width, pixelsToAdd.y / Screen.height);
        
        // Example: reference 1080×1920 on a 1080×2340 screen with top 100 and bottom 50 loses 150
        // px vertically. The height becomes 1920×2490/2340 ≈ 2043, and the vertical spacer total
        // is 2043×150/2340 ≈ 131.
        var newReferenceResolution = Vector2.Scale(_referenceResolution, scalingFactor);
        var sizeDelta = Vector2.Scale(newReferenceResolution, cutoutShare);
        
        _canvasScaler.referenceResolution = newReferenceResolution;

        // Total inset per axis. Horizontal insets arrive as zero from the base class, so the left
        // and right spacers end at 0.
        var cutoutPixels = new Vector2(Screen.width - safeArea.xMax + safeArea.xMin, Screen.height - safeArea.yMax + safeArea.yMin);

        // Each spacer is optional. A zero total inset on an axis sets its spacers to 0 instead of
        // dividing by zero. In the example above, the top spacer gets 131×100/150 ≈ 87 and the
        // bottom one ≈ 44.
        if(_top != null) _top.preferredHeight = cutoutPixels.y > 0 ? sizeDelta.y * (Screen.height - safeArea.yMax) / cutoutPixels.y : 0f;
        if(_bottom != null) _bottom.preferredHeight = cutoutPixels.y > 0 ? sizeDelta.y * safeArea.yMin / cutoutPixels.y : 0f;
        if(_left != null) _left.preferredWidth = cutoutPixels.x > 0 ? sizeDelta.x * safeArea.xMin / cutoutPixels.x : 0f;
        if(_right != null) _right.preferredWidth = cutoutPixels.x > 0 ? sizeDelta.x * (Screen.width - safeArea.xMax) / cutoutPixels.x : 0f;
    }
}
