// Stand-in for Entitas' collectors: gather the entities that enter (Added), leave (Removed) or do
// either (AddedOrRemoved) the watched groups, until cleared; plus the trigger helpers that build them.
using System.Collections.Generic;
using System.Linq;

namespace Entitas {

    public enum GroupEvent : byte { Added, Removed, AddedOrRemoved }

    public interface ICollector {
        int count { get; }
        void ClearCollectedEntities();
        IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity;
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity {
        HashSet<TEntity> collectedEntities { get; }
    }

    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity {
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>(ReferenceEqualityComparer.Instance);
        readonly IGroup<TEntity>[] _groups;
        readonly GroupEvent[] _groupEvents;

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents) {
            if (groups.Length != groupEvents.Length) {
                throw new EntitasException("a collector needs one group event per group, got "
                    + groups.Length + " groups and " + groupEvents.Length + " events", null);
            }
            _groups = groups;
            _groupEvents = groupEvents;
            Activate();
        }

        public HashSet<TEntity> collectedEntities { get { return _collectedEntities; } }
        public int count { get { return _collectedEntities.Count; } }

        /// <summary>
        /// Private here and with no Deactivate, so a collector stays subscribed to its groups for
        /// good; Entitas exposes both Activate and Deactivate.
        /// </summary>
        void Activate() {
            for (var i = 0; i < _groups.Length; i++) {
                if (_groupEvents[i] != GroupEvent.Removed) _groups[i].OnEntityAdded += AddEntity;
                if (_groupEvents[i] != GroupEvent.Added) _groups[i].OnEntityRemoved += AddEntity;
            }
        }

        /// <summary>
        /// Only empties the set; Entitas' collector also releases each entity it retained on
        /// collecting.
        /// </summary>
        public void ClearCollectedEntities() {
            _collectedEntities.Clear();
        }

        public IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity {
            return _collectedEntities.Cast<TCast>();
        }

        /// <summary>
        /// Entities are only added to the set; Entitas' collector also retains each newly collected
        /// entity.
        /// </summary>
        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            _collectedEntities.Add(entity);
        }
    }

    public class TriggerOnEvent<TEntity> where TEntity : class, IEntity {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent) {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public static class TriggerOnEventMatcherExtension {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);
        }

        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);
        }

        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
        }
    }

    public static class CollectorContextExtension {
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return context.CreateCollector(new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added));
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers) where TEntity : class, IEntity {
            var groups = new IGroup<TEntity>[triggers.Length];
            var groupEvents = new GroupEvent[triggers.Length];
            for (var i = 0; i < triggers.Length; i++) {
                groups[i] = context.GetGroup(triggers[i].matcher);
                groupEvents[i] = triggers[i].groupEvent;
            }
            return new Collector<TEntity>(groups, groupEvents);
        }
    }

    public static class CollectionExtensions {
        // Exactly one entity, or an exception.
        public static TEntity SingleEntity<TEntity>(this ICollection<TEntity> collection) where TEntity : class, IEntity {
            if (collection.Count != 1) {
                throw new EntitasException("expected one entity, found " + collection.Count, null);
            }
            return collection.First();
        }
    }
}
