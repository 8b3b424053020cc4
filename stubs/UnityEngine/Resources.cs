// Stand-in for UnityEngine.Resources and the asset types: data is read from Resources/ beside the running
// assembly. `path.prefab` = lines naming the root's component classes or `Class.field = json` (or
// `Class.field.member = json`); `path.asset` = JSON of a ScriptableObject's serialized fields; any other
// `path.*` = TextAsset. Unnamed Unity-object fields of loaded prefabs get blank placeholders (see FillPlaceholders).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine {
    public class TextAsset : Object {
        internal byte[] data;
        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
    }

    public class Texture : Object { }

    public enum TextureFormat { RGB24 }

    public class Texture2D : Texture {
        /// <summary>
        /// All arguments are ignored and no pixel storage is made.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { }
        /// <summary>
        /// ReadPixels and Apply do nothing here, so no pixels are read; Unity's ReadPixels copies
        /// screen pixels into the texture.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        /// <summary>
        /// Always an empty array here, where Unity returns the PNG-encoded image.
        /// </summary>
        public byte[] EncodeToPNG() { return new byte[0]; }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public static class Resources {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static string Root { get { return Path.Combine(System.AppContext.BaseDirectory, "Resources"); } }

        internal static void Reset() { cache.Clear(); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type type) {
            string key = type.FullName + ":" + path;
            if (!cache.TryGetValue(key, out var result)) cache[key] = result = Read(path, type);
            return result;
        }

        static Object Read(string path, Type type) {
            string dir = Path.GetDirectoryName(Path.Combine(Root, path)), stem = Path.GetFileName(path);
            if (!Directory.Exists(dir)) return null;
            var files = Directory.GetFiles(dir, stem + ".*").Where(f => Path.GetFileNameWithoutExtension(f) == stem).ToList();
            bool wantsGameObject = type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
            string prefab = files.FirstOrDefault(f => f.EndsWith(".prefab"));
            string asset = files.FirstOrDefault(f => f.EndsWith(".asset"));
            string text = files.FirstOrDefault(f => !f.EndsWith(".prefab") && !f.EndsWith(".asset"));
            if (prefab != null && (wantsGameObject || type == typeof(Object))) {
                if (type == typeof(GameObject)) return LoadPrefab(prefab, stem);
                var go = (GameObject)Load(path, typeof(GameObject));
                return type == typeof(Object) ? go : go.GetComponent(type);
            }
            if (asset != null && typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract) {
                var so = ScriptableObject.CreateInstance(type);
                so.name = stem;
                JsonConvert.PopulateObject(File.ReadAllText(asset), so, Settings);
                return so;
            }
            if (text != null && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset { name = stem, data = File.ReadAllBytes(text) };
            return null;
        }

        internal static Type FindType(string name) {
            if (types.TryGetValue(name, out var t)) return t;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(name)) != null) break;
            return types[name] = t;
        }

        static GameObject LoadPrefab(string file, string name) {
            Engine.assetMode++;
            try {
                var go = new GameObject(name);
                int n = 0;
                foreach (var raw in File.ReadAllLines(file)) {
                    n++;
                    string line = raw.Trim();
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    int eq = line.IndexOf('=');
                    string left = (eq < 0 ? line : line.Substring(0, eq)).Trim();
                    if (eq < 0) {
                        var type = FindType(left);
                        if (type == null || !typeof(Component).IsAssignableFrom(type)) throw new FormatException(file + ":" + n + ": no component class " + left);
                        go.AddComponent(type);
                        continue;
                    }
                    // `Class.field = json`, or `Class.field.member = json` for a member of the field's placeholder
                    // (e.g. the format text a view reads from its child's text).
                    var owner = go.components.FirstOrDefault(c => left.StartsWith(c.GetType().FullName + ".") || left.StartsWith(c.GetType().Name + "."));
                    var path = owner == null ? new string[0] : left.Substring(left.StartsWith(owner.GetType().FullName + ".") ? owner.GetType().FullName.Length + 1 : owner.GetType().Name.Length + 1).Split('.');
                    var field = owner == null ? null : Engine.SerializedFields(owner.GetType()).FirstOrDefault(f => f.Name == path[0]);
                    if (field == null || path.Length > 2) throw new FormatException(file + ":" + n + ": no serialized field " + left);
                    string value = line.Substring(eq + 1).Trim();
                    if (path.Length == 1) {
                        field.SetValue(owner, ParseValue(value, field, go.transform));
                        continue;
                    }
                    FillPlaceholders(owner);
                    object target = field.GetValue(owner);
                    var property = target?.GetType().GetProperty(path[1]);
                    if (property == null) throw new FormatException(file + ":" + n + ": no member " + left);
                    property.SetValue(target, JToken.Parse(value).ToObject(property.PropertyType, JsonSerializer.Create(Settings)));
                }
                foreach (var c in go.components.ToArray()) FillPlaceholders(c);
                return go;
            } finally {
                Engine.assetMode--;
            }
        }

        static object ParseValue(string json, FieldInfo field, Transform parent) {
            var element = ElementType(field.FieldType);
            if (element != null && typeof(Object).IsAssignableFrom(element) && int.TryParse(json, out int count)) {
                var items = Enumerable.Range(0, count).Select(i => Placeholder(element, FieldName(field) + i, parent)).ToList();
                return ToCollection(field.FieldType, element, items);
            }
            return JToken.Parse(json).ToObject(field.FieldType, JsonSerializer.Create(Settings));
        }

        static Type ElementType(Type t) {
            if (t.IsArray) return t.GetElementType();
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
        }

        static object ToCollection(Type collection, Type element, List<Object> items) {
            var list = (IList)Activator.CreateInstance(collection.IsArray ? typeof(List<>).MakeGenericType(element) : collection);
            foreach (var i in items) list.Add(i);
            if (!collection.IsArray) return list;
            var array = Array.CreateInstance(element, list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        static string FieldName(FieldInfo f) { return f.Name.TrimStart('_'); }

        // Every serialized Unity-object field (or array/List of them) that holds nothing gets a blank placeholder;
        // a component type already on the chain of placeholders above is left empty (no endless nesting).
        internal static void FillPlaceholders(Object target, HashSet<Type> chain = null) {
            chain = chain ?? new HashSet<Type> { target.GetType() };
            var parent = (target as Component)?.transform;
            foreach (var f in Engine.SerializedFields(target.GetType())) {
                var element = ElementType(f.FieldType);
                if (element != null && typeof(Object).IsAssignableFrom(element)) {
                    if (f.GetValue(target) == null) f.SetValue(target, ToCollection(f.FieldType, element, new List<Object>()));
                } else if (typeof(Object).IsAssignableFrom(f.FieldType) && !(f.GetValue(target) is Object o && o) && !chain.Contains(f.FieldType)) {
                    chain.Add(f.FieldType);
                    // In Unity an unassigned reference field of a loaded prefab stays null; here
                    // it gets a placeholder, so reads of it find an object.
                    f.SetValue(target, Placeholder(f.FieldType, FieldName(f), f.Name.EndsWith("Prefab") ? null : parent, chain));
                    chain.Remove(f.FieldType);
                }
            }
        }

        // A blank object of the type: a child object carrying the component (a template if no parent), an empty asset.
        internal static Object Placeholder(Type type, string name, Transform parent, HashSet<Type> chain = null) {
            if (type.IsAbstract || type == typeof(Object)) return null;
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) {
                if (parent == null) Engine.assetMode++;
                try {
                    var go = new GameObject(name);
                    if (parent != null) go.transform.SetParent(parent, false);
                    if (type == typeof(GameObject)) return go;
                    if (type.IsAssignableFrom(typeof(RectTransform))) return go.transform;
                    var c = go.AddComponent(type);
                    FillPlaceholders(c, chain ?? new HashSet<Type> { type });
                    return c;
                } finally {
                    if (parent == null) Engine.assetMode--;
                }
            }
            var o = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)Activator.CreateInstance(type, true);
            o.name = name;
            if (o is ScriptableObject) FillPlaceholders(o, chain ?? new HashSet<Type> { type });
            return o;
        }

        // JSON of serialized fields (Unity's rules); a string in a Unity-object field is a Resources path.
        internal static readonly JsonSerializerSettings Settings = new JsonSerializerSettings {
            ContractResolver = new FieldResolver(),
            Converters = { new ObjectReferenceConverter() },
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        sealed class FieldResolver : DefaultContractResolver {
            protected override List<MemberInfo> GetSerializableMembers(Type t) {
                if (typeof(Object).IsAssignableFrom(t) || t.IsDefined(typeof(SerializableAttribute), false) && t.Namespace?.StartsWith("System") != true)
                    return Engine.SerializedFields(t).Cast<MemberInfo>().ToList();
                return base.GetSerializableMembers(t);
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization) {
                var p = base.CreateProperty(member, memberSerialization);
                if (member is FieldInfo) p.Readable = p.Writable = true;
                return p;
            }
        }

        sealed class ObjectReferenceConverter : JsonConverter {
            public override bool CanConvert(Type t) { return typeof(Object).IsAssignableFrom(t); }

            public override object ReadJson(JsonReader reader, Type t, object existing, JsonSerializer serializer) {
                if (reader.TokenType == JsonToken.Null) return null;
                if (reader.TokenType != JsonToken.String) throw new JsonSerializationException("expected a Resources path for " + t.Name + " at " + reader.Path);
                string path = (string)reader.Value;
                return Load(path, t) ?? Placeholder(t, Path.GetFileName(path), null);
            }

            public override bool CanWrite { get { return false; } }
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) { throw new NotSupportedException(); }
        }
    }
}
