// What the two scene builders share: named objects under a parent, serialized fields set by name, blank
// placeholders for the fields no scene data fills, and prefab-like templates the views copy.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class SceneKit
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    public static GameObject Obj(string name, Transform parent, bool active = true)
    {
        var go = new GameObject(name);
        if (!active) go.SetActive(false);
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    public static T Add<T>(string name, Transform parent, bool active = true) where T : Component
    {
        return Obj(name, parent, active).AddComponent<T>();
    }

    static FieldInfo Field(object target, string field)
    {
        for (var t = target.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(field, Fields);
            if (f != null) return f;
        }
        throw new MissingFieldException(target.GetType().Name, field);
    }

    public static void Set(object target, string field, object value) { Field(target, field).SetValue(target, value); }

    public static T Get<T>(object target, string field) { return (T)Field(target, field).GetValue(target); }

    /// <summary>Fills the unset Unity-object fields of every project behaviour under t, placeholders included.</summary>
    public static void Fill(Transform t)
    {
        foreach (var c in t.GetComponents<MonoBehaviour>())
            if (c.GetType().Assembly != typeof(MonoBehaviour).Assembly) EngineHost.FillPlaceholders(c);
        for (var i = 0; i < t.childCount; i++) Fill(t.GetChild(i));
        // A button is an image that takes clicks: views read the Image beside it.
        foreach (var b in t.GetComponents<Button>())
            if (b.GetComponent<Image>() == null) b.gameObject.AddComponent<Image>();
    }

    /// <summary>Moves what the field points at into the (inactive) holder: a prefab that the view copies.</summary>
    public static void Template(Component owner, string field, Transform holder, string name)
    {
        var template = Get<Component>(owner, field);
        template.name = name;
        template.transform.SetParent(holder, false);
    }

    public static void Hint(string name, Transform parent, FeatureButton button)
    {
        Set(Add<TutorialTargetView>(name, parent), "_featureButton", button);
    }
}
