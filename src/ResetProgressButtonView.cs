/*
 * Hooks the serialized button in Awake, so that each click only writes a confirmation log line.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ResetProgressButtonView : MonoBehaviour
{
    [SerializeField]
    private Button _button;
    
    private void Awake()
    {
        _button.onClick.AddListener(OnClick);
    }

    private void OnClick()
    {
        Debug.Log("Are you sure popup...");
    }
}
