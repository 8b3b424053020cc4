/*
 * Moves the sibling ScrollRect back to its top-right corner each time the object is enabled. Awake
 * caches it first, so the ScrollRect must be on the same GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class ResetScrollPosition : MonoBehaviour
{
    private ScrollRect _scrollRect;

    private void Awake()
    {
        _scrollRect = GetComponent<ScrollRect>();
    }

    private void OnEnable()
    {
        _scrollRect.horizontalNormalizedPosition = 1f;
        _scrollRect.verticalNormalizedPosition = 1f;
    }
}
