// Stand-in for Entitas' entity indices: PrimaryEntityIndex maps one key to one entity of a group,
// kept up to date from the group's added/removed events (a replaced key moves with it).
using System;
using System.Collections.Generic;

namespace Entitas {

    public interface IEntityIndex {
        string name { get; }
    }

    public class PrimaryEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity {
        readonly string _name;
        readonly Func<TEntity, IComponent, TKey> _getKey;
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey) {
            _name = name;
            _getKey = getKey;
            var indices = group.matcher.indices;
            foreach (var entity in group.GetEntities()) {
                AddEntity(group, entity, indices[0], entity.GetComponent(indices[0]));
            }
            group.OnEntityAdded += AddEntity;
            group.OnEntityRemoved += RemoveEntity;
        }

        public string name { get { return _name; } }

        // Null when no entity holds the key.
        public TEntity GetEntity(TKey key) {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            var key = _getKey(entity, component);
            if (_index.ContainsKey(key)) {
                throw new EntitasException("entity index " + _name + " already has an entity with key " + key, null);
            }
            _index.Add(key, entity);
        }

        void RemoveEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            var key = _getKey(entity, component);
            TEntity current;
            if (_index.TryGetValue(key, out current) && current == entity) _index.Remove(key);
        }
    }
}
