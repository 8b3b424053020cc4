// Stand-in for Entitas' matchers: AllOf/AnyOf over component indices. Equal matchers (same
// kind and indices) compare and hash equal, so a context hands out one shared group per matcher.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas {

    public interface IMatcher<TEntity> where TEntity : class, IEntity {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    /// <summary>
    /// Entitas also offers NoneOf, which excludes entities that have given components; this stub
    /// has no NoneOf, so Matches checks only the AllOf and AnyOf indices.
    /// </summary>
    public interface IAnyOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity { }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity {
        int[] _allOf;
        int[] _anyOf;
        int[] _indices;

        public string[] componentNames { get; set; }

        public int[] indices {
            get {
                return _indices ?? (_indices = (_allOf ?? new int[0]).Concat(_anyOf ?? new int[0])
                    .Distinct().OrderBy(i => i).ToArray());
            }
        }

        Matcher() { }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            return new Matcher<TEntity> { _allOf = Distinct(indices) };
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            var matcher = (Matcher<TEntity>)AllOf(Merge(matchers));
            matcher.componentNames = NamesOf(matchers);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            return new Matcher<TEntity> { _anyOf = Distinct(indices) };
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            var matcher = (Matcher<TEntity>)AnyOf(Merge(matchers));
            matcher.componentNames = NamesOf(matchers);
            return matcher;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices) {
            _anyOf = Distinct(indices);
            _indices = null;
            return this;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers) {
            componentNames = componentNames ?? NamesOf(matchers);
            return ((IAllOfMatcher<TEntity>)this).AnyOf(Merge(matchers));
        }

        public bool Matches(TEntity entity) {
            var e = (Entity)(IEntity)entity;
            return (_allOf == null || e.HasComponents(_allOf))
                && (_anyOf == null || e.HasAnyComponent(_anyOf));
        }

        static int[] Distinct(int[] indices) {
            return indices.Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Entitas throws when a matcher passed in has other than exactly one index; this stub
        /// concatenates all indices of every matcher instead, so AllOf(AllOf(1, 2), AllOf(3)) gives
        /// AllOf(1, 2, 3).
        /// </summary>
        static int[] Merge(IMatcher<TEntity>[] matchers) {
            return matchers.SelectMany(m => m.indices).ToArray();
        }

        static string[] NamesOf(IMatcher<TEntity>[] matchers) {
            foreach (var m in matchers) {
                var matcher = m as Matcher<TEntity>;
                if (matcher != null && matcher.componentNames != null) return matcher.componentNames;
            }
            return null;
        }

        public override bool Equals(object obj) {
            var other = obj as Matcher<TEntity>;
            return other != null && Same(_allOf, other._allOf) && Same(_anyOf, other._anyOf);
        }

        static bool Same(int[] a, int[] b) {
            return a == null ? b == null : b != null && a.SequenceEqual(b);
        }

        public override int GetHashCode() {
            var hash = new HashCode();
            Add(ref hash, 1, _allOf);
            Add(ref hash, 2, _anyOf);
            return hash.ToHashCode();
        }

        static void Add(ref HashCode hash, int kind, int[] indices) {
            if (indices == null) return;
            hash.Add(kind);
            foreach (var i in indices) hash.Add(i);
        }

        public override string ToString() {
            var parts = new List<string>();
            if (_allOf != null) parts.Add("AllOf(" + Names(_allOf) + ")");
            if (_anyOf != null) parts.Add("AnyOf(" + Names(_anyOf) + ")");
            return string.Join(".", parts);
        }

        string Names(int[] indices) {
            return string.Join(", ", indices.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString()));
        }
    }
}
