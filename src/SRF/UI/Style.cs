namespace SRF.UI
{
	using UnityEngine;

	/// <summary>
	/// Serializable visual style made of a sprite and four state colors, all white by default. Copy
	/// returns a new Style with the same values, and CopyFrom overwrites every field from another
	/// style. The Sprite reference is shared, not duplicated.
	/// </summary>
	[System.Serializable]
	public class Style
	{
		public Sprite Image;
	    public Color ActiveColor = Color.white;
	    public Color DisabledColor = Color.white;
	    public Color HoverColor = Color.white;
		public Color NormalColor = Color.white;

	    public Style Copy()
		{
			Style style = new Style();
			style.CopyFrom(this);
			return style;
		}

		public void CopyFrom(Style style)
		{
			Image = style.Image;
			NormalColor = style.NormalColor;
			HoverColor = style.HoverColor;
			ActiveColor = style.ActiveColor;
			DisabledColor = style.DisabledColor;
		}
	}
}
