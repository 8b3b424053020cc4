namespace SRF.UI
{
	using UnityEngine;
	using UnityEngine.EventSystems;

	/// <summary>
	/// Keeps its GameObject from staying selected. OnSelect only sets a mark, and the next Update
	/// clears the EventSystem selection if it is still this object, then resets the mark.
	/// </summary>
	[AddComponentMenu("SRF/UI/Unselectable")]
	public sealed class Unselectable : SRMonoBehaviour, ISelectHandler
	{
		private bool _suspectedSelected;

		public void OnSelect(BaseEventData eventData)
		{
			_suspectedSelected = true;
		}

		void Update()
		{
			if (!_suspectedSelected)
			{
				return;
			}

			if (EventSystem.current.currentSelectedGameObject == CachedGameObject)
			{
				EventSystem.current.SetSelectedGameObject(null);
			}

			// The mark is reset even when another object has taken the selection in the meantime.
			_suspectedSelected = false;
		}
	}
}
