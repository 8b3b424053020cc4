// Stand-in for Entitas' contexts: create entities, keep one cached group per matcher up to date as
// components are added, replaced and removed, hold the entity indices, and reset.
using System;
using System.Collections.Generic;

namespace Entitas {

    public delegate void ContextEntityChanged(IContext context, IEntity entity);

    public interface IContext {
        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity {
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public interface IContexts {
        IContext[] allContexts { get; }
    }

    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity {
        public event ContextEntityChanged OnEntityCreated;

        readonly int _totalComponents;
        readonly int _startCreationIndex;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Func<TEntity> _entityFactory;
        readonly Stack<IComponent>[] _componentPools;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();
        int _creationIndex;
        TEntity[] _entitiesCache;

        /// <summary>
        /// Unlike Entitas, the constructor keeps a null contextInfo as it is and does not throw
        /// when contextInfo has a different number of component names than totalComponents.
        /// </summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo,
            Func<IEntity, IAERC> aercFactory, Func<TEntity> entityFactory) {
            _totalComponents = totalComponents;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory;
            _entityFactory = entityFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        /// <summary>
        /// Every call builds a new entity through the factory, unlike Entitas, which first reuses a
        /// destroyed entity from its pool of reusable entities.
        /// </summary>
        public TEntity CreateEntity() {
            var entity = _entityFactory();
            var e = (Entity)(IEntity)entity;
            e.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            _entities.Add(entity);
            _entitiesCache = null;
            entity.Retain(this);
            e.OnComponentAdded += UpdateGroupsComponentAddedOrRemoved;
            e.OnComponentRemoved += UpdateGroupsComponentAddedOrRemoved;
            e.OnComponentReplaced += UpdateGroupsComponentReplaced;
            e.OnDestroyEntity += OnDestroyEntity;
            if (OnEntityCreated != null) OnEntityCreated(this, entity);
            return entity;
        }

        // All groups of the index update their membership first, then their events are raised.
        void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            var tEntity = (TEntity)entity;
            var snapshot = groups.ToArray();
            var groupEvents = new GroupChanged<TEntity>[snapshot.Length];
            for (var i = 0; i < snapshot.Length; i++) groupEvents[i] = snapshot[i].HandleEntity(tEntity);
            for (var i = 0; i < snapshot.Length; i++) {
                if (groupEvents[i] != null) groupEvents[i](snapshot[i], tEntity, index, component);
            }
        }

        void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            foreach (var group in groups.ToArray()) {
                group.UpdateEntity((TEntity)entity, index, previousComponent, newComponent);
            }
        }

        void OnDestroyEntity(IEntity entity) {
            _entities.Remove((TEntity)entity);
            _entitiesCache = null;
            entity.Release(this);
        }

        public TEntity[] GetEntities() {
            if (_entitiesCache == null) {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        // One group per distinct matcher; it is filled with the current entities when first asked for.
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            Group<TEntity> group;
            if (_groups.TryGetValue(matcher, out group)) return group;
            group = new Group<TEntity>(matcher);
            foreach (var entity in GetEntities()) group.HandleEntitySilently(entity);
            _groups.Add(matcher, group);
            foreach (var index in matcher.indices) {
                (_groupsForIndex[index] ?? (_groupsForIndex[index] = new List<Group<TEntity>>())).Add(group);
            }
            return group;
        }

        /// <summary>
        /// Throws a plain EntitasException here; Entitas throws a dedicated subclass of it for a
        /// duplicate name, and likewise in GetEntityIndex for an unknown one.
        /// </summary>
        public void AddEntityIndex(IEntityIndex entityIndex) {
            if (_entityIndices.ContainsKey(entityIndex.name)) {
                throw new EntitasException("context " + this + " already has an entity index named " + entityIndex.name, null);
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name) {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex)) {
                throw new EntitasException("context " + this + " has no entity index named " + name, null);
            }
            return entityIndex;
        }

        /// <summary>
        /// Unlike Entitas, which throws when destroyed entities are still retained by other owners,
        /// this stub does no such check and keeps no list of retained entities.
        /// </summary>
        public void DestroyAllEntities() {
            foreach (var entity in GetEntities()) entity.Destroy();
        }

        // Destroys every entity and starts creation indices over; groups and entity indices stay.
        public void Reset() {
            DestroyAllEntities();
            _creationIndex = _startCreationIndex;
        }

        public override string ToString() { return _contextInfo != null ? _contextInfo.name : GetType().Name; }
    }

    public static class ContextExtension {
        public static TEntity[] GetEntities<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return context.GetGroup(matcher).GetEntities();
        }
    }
}
