/*
 * Panel that fades in over 0.2 seconds when linked and closes from either the OK button or the
 * full-screen button. Close removes both listeners first so further taps cannot start another
 * fade, then destroys the linked entity when the fade-out ends.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class DiscFullView : UnityView
{
	[SerializeField]
	private CanvasGroup _canvasGroup;
	[SerializeField]
	private Button _screenButton;
	[SerializeField]
	private Button _okButton;
	
	public override void Link(Contexts contexts, GameEntity entity)
	{
		base.Link(contexts, entity);

		_canvasGroup.alpha = 0f;
		_canvasGroup.DOFade(1f, 0.2f);
		
		_okButton.onClick.AddListener(Close);
		_screenButton.onClick.AddListener(Close);
	}

	public void Close()
	{
		_okButton.onClick.RemoveAllListeners();
		_screenButton.onClick.RemoveAllListeners();
		_canvasGroup.DOFade(0f, 0.2f).OnComplete(() =>
		{
			_linkedEntity.isDestroyed = true;
		});
	}
}
