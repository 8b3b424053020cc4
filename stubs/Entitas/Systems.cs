// Stand-in for Entitas' systems: the system interfaces, Systems (runs its children in insertion
// order, nested), ReactiveSystem and MultiReactiveSystem (collect, filter, clear, execute).
using System.Collections.Generic;

namespace Entitas {

    public interface ISystem { }
    public interface IInitializeSystem : ISystem { void Initialize(); }
    public interface IExecuteSystem : ISystem { void Execute(); }
    public interface ICleanupSystem : ISystem { void Cleanup(); }
    /// <summary>
    /// Entitas' IReactiveSystem also declares Activate, Deactivate and Clear; here it adds nothing
    /// to IExecuteSystem.
    /// </summary>
    public interface IReactiveSystem : IExecuteSystem { }

    /// <summary>
    /// Unlike Entitas, there is no ITearDownSystem or TearDown step, only the initialize, execute
    /// and cleanup lists.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem {
        readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();

        public virtual Systems Add(ISystem system) {
            var initializeSystem = system as IInitializeSystem;
            if (initializeSystem != null) _initializeSystems.Add(initializeSystem);
            var executeSystem = system as IExecuteSystem;
            if (executeSystem != null) _executeSystems.Add(executeSystem);
            var cleanupSystem = system as ICleanupSystem;
            if (cleanupSystem != null) _cleanupSystems.Add(cleanupSystem);
            return this;
        }

        public virtual void Initialize() {
            foreach (var system in _initializeSystems) system.Initialize();
        }

        public virtual void Execute() {
            foreach (var system in _executeSystems) system.Execute();
        }

        public virtual void Cleanup() {
            foreach (var system in _cleanupSystems) system.Cleanup();
        }
    }

    // Each Execute takes the entities its collector gathered since the last run, keeps those that pass
    // Filter, clears the collector, then runs Execute(list) if any remain.
    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Execute() {
            if (_collector.count == 0) return;
            foreach (var e in _collector.collectedEntities) {
                if (Filter(e)) _buffer.Add(e);
            }
            _collector.ClearCollectedEntities();
            if (_buffer.Count == 0) return;
            // Entitas retains each filtered entity for the system before Execute(list) and
            // releases it afterwards; this stub does neither, and MultiReactiveSystem below does
            // the same.
            try {
                Execute(_buffer);
            } finally {
                _buffer.Clear();
            }
        }
    }

    // Like ReactiveSystem, over collectors of several contexts; an entity seen by more than one
    // collector is passed once.
    public abstract class MultiReactiveSystem<TEntity, TContexts> : IReactiveSystem
        where TEntity : class, IEntity where TContexts : class, IContexts {
        readonly ICollector[] _collectors;
        readonly HashSet<TEntity> _collected = new HashSet<TEntity>(ReferenceEqualityComparer.Instance);
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected MultiReactiveSystem(TContexts contexts) {
            _collectors = GetTrigger(contexts);
        }

        protected abstract ICollector[] GetTrigger(TContexts contexts);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Execute() {
            foreach (var collector in _collectors) {
                if (collector.count == 0) continue;
                _collected.UnionWith(collector.GetCollectedEntities<TEntity>());
                collector.ClearCollectedEntities();
            }
            foreach (var e in _collected) {
                if (Filter(e)) _buffer.Add(e);
            }
            _collected.Clear();
            if (_buffer.Count == 0) return;
            try {
                Execute(_buffer);
            } finally {
                _buffer.Clear();
            }
        }
    }
}
