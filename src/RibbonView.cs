/*
 * Base for a ribbon button that widens from a minimum to a maximum width, fades its content in,
 * holds, then collapses, all in one DOTween sequence. SetRibbonActive either opens the ribbon and
 * leaves it open, or collapses it and arms the slider button to play one show-hold-hide cycle
 * ending in the optional callback. StartLoop repeats that cycle forever after a delay. Each entry
 * point kills the previous sequence first, so only one animation drives the ribbon at a time.
 * Subclasses can override the three Add methods to change any phase.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public abstract class RibbonView : MonoBehaviour
{
	[SerializeField]
	protected CanvasGroup _contentCanvasGroup;
	[SerializeField]
	protected Button _openPanelButton;
	[SerializeField]
	protected SliderButton _sliderButton;
	[SerializeField]
	protected RectTransform _buttonTransform;

	protected float _height;

	protected float _minSizeDelta;
	protected float _maxSizeDelta;

	private Action _callback;
	private Sequence _sequence;

	public virtual void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
	{
		_height = height;
		_minSizeDelta = minSizeDelta;
		_maxSizeDelta = maxSizeDelta;

		SetRibbonActive(active);
	}

	protected void SetCallback(Action action)
	{
		_callback = action;
	}

	/// <summary>
	/// The open button only accepts clicks while the ribbon is expanded; the show and hide
	/// animations switch raycastTarget at the matching points.
	/// </summary>
	protected void SetRibbonActive(bool active)
	{
		_openPanelButton.GetComponent<Image>().raycastTarget = active;

		if (!active)
		{
			// The collapse here is immediate, with no tween.
			_buttonTransform.sizeDelta = new Vector2(_minSizeDelta, _height);
			_contentCanvasGroup.alpha = 0f;

			// Listeners are cleared before adding, so repeated calls never stack handlers.
			_sliderButton.RemoveAllListeners();
			_sliderButton.AddOnClickListener(() =>
			{
				_sequence?.Kill();
				_sequence = DOTween.Sequence();
				AddShowAnimation(_sequence, 0);
				AddIconAnimation(_sequence);
				AddHideAnimation(_sequence);
				_sequence.AppendCallback(() =>
				{
					_callback?.Invoke();
				});
			});
		}
		else
		{
			_sequence?.Kill();
			_sequence = DOTween.Sequence();
			AddShowAnimation(_sequence, 0);
			AddIconAnimation(_sequence);
		}
	}

	protected void StartLoop(int secondsUntilStart)
	{
		_sequence?.Kill();
		_sequence = DOTween.Sequence();
		_sequence.AppendInterval(secondsUntilStart);
		AddShowAnimation(_sequence, secondsUntilStart);
		AddIconAnimation(_sequence);
		AddHideAnimation(_sequence);
		// A loop count of -1 repeats forever, and each repeat includes the leading interval.
		_sequence.SetLoops(-1);
	}

	protected virtual void AddShowAnimation(Sequence sequence, float startDelay)
	{
		sequence.AppendCallback(() =>
		{
			_openPanelButton.GetComponent<Image>().raycastTarget = true;
		});
		sequence.Append(_buttonTransform.DOSizeDelta(new Vector2(_maxSizeDelta, _buttonTransform.sizeDelta.y), 0.5f));
		// The fade is inserted at an absolute time rather than appended. With a delay of 0 it
		// starts 0.3 s into the 0.5 s widening and ends with it; in StartLoop the delay shifts it
		// past the leading interval.
		sequence.Insert(startDelay + 0.3f, _contentCanvasGroup.DOFade(1f, 0.2f));
	}

	protected virtual void AddIconAnimation(Sequence sequence)
	{
		sequence.AppendInterval(2);
	}

	protected virtual void AddHideAnimation(Sequence sequence)
	{
		sequence.Append(_contentCanvasGroup.DOFade(0f, 0.2f));
		sequence.Append(_buttonTransform.DOSizeDelta(new Vector2(_minSizeDelta, _buttonTransform.sizeDelta.y), 0.5f));
		sequence.AppendCallback(() =>
		{
			_openPanelButton.GetComponent<Image>().raycastTarget = false;
		});
	}
}
