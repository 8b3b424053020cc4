/*
 * Fits the main orthographic camera to the safe area. The camera size is scaled so that the
 * configured portrait aspect fits inside the safe rectangle, and the camera is shifted vertically
 * so the view is centred between the top and bottom insets.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UnityEngine.Camera))]
public class SafeAreaCamera : AbstractSafeArea
{
    public float targetAspectRatio = 0.5625f;

    float _orthoSize;
    Vector3 _position;
    
    protected override void Awake()
    {
        // The starting size and position are cached once, so each layout scales from the original
        // values instead of compounding.
        _orthoSize = UnityEngine.Camera.main.orthographicSize;
        _position = transform.position;
        
        base.Awake();
    }

    protected override void UpdateLayout(Rect safeArea)
    {
        float safeAspectRatio = safeArea.width / safeArea.height;

        // Example: a 1080×2340 screen with top 100 and bottom 50 gives a 1080×2190 safe area with
        // aspect 0.493, below 0.5625. Dimension is then 1080/0.5625 = 1920, and the size becomes
        // 2340/1920 = 1.22 times the original.
        float dimension = safeAspectRatio > targetAspectRatio
            ? safeArea.height
            : safeArea.width / targetAspectRatio;
        
        UnityEngine.Camera.main.orthographicSize = (Screen.height / dimension * _orthoSize);

        // Equals the top inset minus the bottom inset, so equal insets leave the camera in place.
        float cutoutHeight = (Screen.height - safeArea.yMax - safeArea.yMin);
        float cameraWorldUnitPerPixel = (UnityEngine.Camera.main.orthographicSize / Screen.height);
        transform.position = _position + new Vector3(0, cutoutHeight * cameraWorldUnitPerPixel, 0); 
    }
    
}
