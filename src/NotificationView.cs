using UnityEngine;

/// <summary>
/// Badge on a button that draws attention to it; its owner shows and hides it.
/// </summary>
public class NotificationView : MonoBehaviour
{
}
