/*
 * Looks up localized strings by key. The override property set is checked first, then the base
 * set, and if neither has the key, the key itself is returned.
 */
using Entitas.CodeGeneration.Attributes;
using DesperateDevs.Serialization;

[App]
[Unique]
public class Localization
{
    private readonly Properties _baseProperties;
    private readonly Properties _properties;
    
    public Localization(string baseStrings, string strings)
    {
        _baseProperties = new Properties(baseStrings);
        // A null override text becomes an empty property set, so every lookup falls through to the
        // base strings.
        _properties     = new Properties(strings ?? string.Empty);
    }
    
    public string this[string key]
    {
        // For example, if neither set defines "Game.Popup.Title", GamePopupTitle returns the
        // literal "Game.Popup.Title".
        get { return _properties.HasKey(key) ? _properties[key] : _baseProperties.HasKey(key) ? _baseProperties[key] : key; }
    }
    
    public string AppPopupTitle {
        get {return this["App.Popup.Title"]; }
    }
    
    public string AppGreeting(string name)
    {
        var value = this["App.Greeting"];
        // Replaces every occurrence of the ${name} placeholder; text without it is returned
        // unchanged.
        value = value.Replace("${name}", name);
        return value;
    }
	
    public string GamePopupTitle {
        get {return this["Game.Popup.Title"]; }
    }
	
}
