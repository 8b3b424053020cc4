// Stand-in for Entitas' groups: the live set of a context's entities that match one matcher, with
// added/removed/updated events that collectors and entity indices listen to.
using System.Collections;
using System.Collections.Generic;

namespace Entitas {

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component) where TEntity : class, IEntity;

    public interface IGroup {
        int count { get; }
    }

    public interface IGroup<TEntity> : IGroup, IEnumerable<TEntity> where TEntity : class, IEntity {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;

        IMatcher<TEntity> matcher { get; }
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>(ReferenceEqualityComparer.Instance);
        TEntity[] _entitiesCache;

        public Group(IMatcher<TEntity> matcher) { _matcher = matcher; }

        public IMatcher<TEntity> matcher { get { return _matcher; } }
        public int count { get { return _entities.Count; } }

        // Updates membership without events (used while the group is first filled).
        internal void HandleEntitySilently(TEntity entity) {
            if (_matcher.Matches(entity)) Add(entity); else Remove(entity);
        }

        // Updates membership and returns the event to raise, or null when membership did not change.
        internal GroupChanged<TEntity> HandleEntity(TEntity entity) {
            if (_matcher.Matches(entity)) {
                return Add(entity) ? OnEntityAdded : null;
            }
            return Remove(entity) ? OnEntityRemoved : null;
        }

        // A replaced component of a member shows as removed (old value), then added (new value).
        internal void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            if (!_entities.Contains(entity)) return;
            if (OnEntityRemoved != null) OnEntityRemoved(this, entity, index, previousComponent);
            if (OnEntityAdded != null) OnEntityAdded(this, entity, index, newComponent);
        }

        bool Add(TEntity entity) {
            if (!_entities.Add(entity)) return false;
            _entitiesCache = null;
            return true;
        }

        bool Remove(TEntity entity) {
            if (!_entities.Remove(entity)) return false;
            _entitiesCache = null;
            return true;
        }

        // The array is cached until membership changes; do not modify it.
        public TEntity[] GetEntities() {
            if (_entitiesCache == null) {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        public List<TEntity> GetEntities(List<TEntity> buffer) {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        // Null when empty; throws when more than one entity matches.
        public TEntity GetSingleEntity() {
            if (_entities.Count == 0) return null;
            if (_entities.Count > 1) {
                throw new EntitasException("group " + _matcher + " has " + _entities.Count + " entities, expected at most one", null);
            }
            foreach (var entity in _entities) return entity;
            return null;
        }

        public IEnumerator<TEntity> GetEnumerator() { return _entities.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _entities.GetEnumerator(); }
    }
}
