namespace SRF.UI
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// ScriptableObject that maps keys to styles through two parallel lists with matching indices.
	/// GetStyle returns the style at the first matching key; otherwise it asks Parent, and if
	/// nothing is found it returns null.
	/// </summary>
	[System.Serializable]
	public class StyleSheet : ScriptableObject
	{
		[SerializeField]
		public StyleSheet Parent;

	    [SerializeField]
		private List<string> _keys = new List<string>(); // Serialized to preserve ordering in editor

		[SerializeField]
		private List<Style> _styles = new List<Style>(); // Serialized to preserve ordering in editor

		public Style GetStyle(string key, bool searchParent = true)
		{
			int idx = _keys.IndexOf(key);

			if (idx < 0)
			{
				if (searchParent && Parent != null)
				{
					// The recursive call uses the default searchParent of true, so the lookup
					// walks the whole parent chain.
					return Parent.GetStyle(key);
				}

				return null;
			}

			// This relies on _styles having an entry at every index used by _keys.
			return _styles[idx];
		}
	}
}
