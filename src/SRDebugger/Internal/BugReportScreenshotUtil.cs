/*
 * A coroutine that grabs the full screen as a PNG and parks the bytes in a static field. Any later
 * capture overwrites the field, with a warning if it was still set.
 */
using System;
using System.Collections;
using UnityEngine;

namespace SRDebugger.Internal
{
    public class BugReportScreenshotUtil
    {
        public static byte[] ScreenshotData = null;

        public static IEnumerator ScreenshotCaptureCo()
        {
            if (ScreenshotData != null)
            {
                Debug.LogWarning("[SRDebugger] Warning, overriding existing screenshot data.");
            }

            // ReadPixels must run after the frame finishes rendering, otherwise the captured image
            // can be incomplete.
            yield return new WaitForEndOfFrame();

            Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            tex.Apply();

            ScreenshotData = tex.EncodeToPNG();
            
            // The PNG bytes are a separate array, so the texture can be freed right away.
            UnityEngine.Object.Destroy(tex);
        }
    }
}
