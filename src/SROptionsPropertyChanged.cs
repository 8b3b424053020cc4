/// <summary>
/// Callback signature reporting which named property of a sender object changed.
/// </summary>
public delegate void SROptionsPropertyChanged(object sender, string propertyName);
