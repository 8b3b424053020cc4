/*
 * Deactivates its GameObject on Awake when flagged to start hidden.
 */
using UnityEngine;

public class SceneRootBehaviour : MonoBehaviour {
    public bool startsHidden;

    void Awake() {
        if (startsHidden) {
            gameObject.SetActive(false);
        }
    }
}
