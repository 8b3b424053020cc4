namespace SRF.UI
{
	using UnityEngine;
	using UnityEngine.UI;

	/// <summary>
	/// On start, if the screen DPI is known and above the threshold, this switches the sibling
	/// CanvasScaler to constant pixel size and multiplies its scale factor by the retina scale. It
	/// can also turn off pixel-perfect on the Canvas. With the defaults, a 326 dpi screen with
	/// factor 1 ends at 2, and a 200 dpi screen stays unchanged.
	/// </summary>
	[RequireComponent(typeof (CanvasScaler))]
	[AddComponentMenu("SRF/UI/Retina Scaler")]
	public class SRRetinaScaler : SRMonoBehaviour
	{
		[SerializeField]
		private bool _disablePixelPerfect;

		[SerializeField]
		private float _retinaScale = 2f;

		[SerializeField]
		private int _thresholdDpi = 250;

		void Start()
		{
			// Unity reports a dpi of 0 when it cannot determine it.
			if (Screen.dpi <= 0)
			{
				return; // no idea what the dpi is, just bail
			}

			if (Screen.dpi > ThresholdDpi)
			{
				CanvasScaler cscale = GetComponent<CanvasScaler>();
				cscale.uiScaleMode = CanvasScaler.ScaleMode.ConstantPixelSize;
				// The factor is multiplied, not set, so it scales whatever value the scaler
				// already had.
				cscale.scaleFactor = cscale.scaleFactor*RetinaScale;
			    if (_disablePixelPerfect)
			    {
			        GetComponent<Canvas>().pixelPerfect = false;
			    }
			}
		}

		public int ThresholdDpi
		{
			get
			{
				return _thresholdDpi;
			}
		}

		public float RetinaScale
		{
			get
			{
				return _retinaScale;
			}
		}
	}
}
