// Stand-in for Entitas' entity: component slots, per-index component pools shared by a context,
// component added/removed/replaced events, Destroy, plus IComponent, IAERC/SafeAERC, ContextInfo and
// EntitasException.
using System;
using System.Collections.Generic;

namespace Entitas {

    public interface IComponent { }

    public class EntitasException : Exception {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message) { }
    }

    public class ContextInfo {
        public readonly string name;
        public readonly string[] componentNames;

        /// <summary>
        /// The componentTypes argument is ignored here; Entitas keeps it in a componentTypes field.
        /// </summary>
        public ContextInfo(string name, string[] componentNames, Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
        }
    }

    // Automatic entity reference counting: who holds on to an entity.
    public interface IAERC {
        void Retain(object owner);
        void Release(object owner);
    }

    // Tracks the owners themselves, so an owner can neither retain twice nor release what it does not hold.
    public sealed class SafeAERC : IAERC {
        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>();

        public SafeAERC(IEntity entity) { _entity = entity; }

        public void Retain(object owner) {
            if (!_owners.Add(owner)) {
                throw new EntitasException("entity " + _entity.creationIndex + " is already retained by " + owner, null);
            }
        }

        public void Release(object owner) {
            if (!_owners.Remove(owner)) {
                throw new EntitasException("entity " + _entity.creationIndex + " is not retained by " + owner, null);
            }
        }
    }

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);

    public interface IEntity {
        int creationIndex { get; }
        IComponent GetComponent(int index);
        void Retain(object owner);
        void Release(object owner);
        void Destroy();
    }

    public class Entity : IEntity {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnDestroyEntity;

        int _creationIndex;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;

        public int creationIndex { get { return _creationIndex; } }

        internal void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc) {
            _creationIndex = creationIndex;
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            _aerc = aerc;
            _isEnabled = true;
        }

        public void AddComponent(int index, IComponent component) {
            EnsureEnabled("add component " + ComponentText(index));
            if (HasComponent(index)) {
                throw new EntitasException("entity " + _creationIndex + " already has component " + ComponentText(index), null);
            }
            _components[index] = component;
            if (OnComponentAdded != null) OnComponentAdded(this, index, component);
        }

        public void RemoveComponent(int index) {
            EnsureEnabled("remove component " + ComponentText(index));
            if (!HasComponent(index)) {
                throw new EntitasException("entity " + _creationIndex + " has no component " + ComponentText(index) + " to remove", null);
            }
            Replace(index, null);
        }

        public void ReplaceComponent(int index, IComponent component) {
            EnsureEnabled("replace component " + ComponentText(index));
            if (HasComponent(index)) {
                Replace(index, component);
            } else if (component != null) {
                AddComponent(index, component);
            }
        }

        // The previous instance goes back to its pool after the listeners have seen the change.
        void Replace(int index, IComponent replacement) {
            var previous = _components[index];
            if (replacement == previous) {
                if (OnComponentReplaced != null) OnComponentReplaced(this, index, previous, replacement);
                return;
            }
            _components[index] = replacement;
            if (replacement != null) {
                if (OnComponentReplaced != null) OnComponentReplaced(this, index, previous, replacement);
            } else {
                if (OnComponentRemoved != null) OnComponentRemoved(this, index, previous);
            }
            GetComponentPool(index).Push(previous);
        }

        public IComponent GetComponent(int index) {
            if (!HasComponent(index)) {
                throw new EntitasException("entity " + _creationIndex + " has no component " + ComponentText(index), null);
            }
            return _components[index];
        }

        public bool HasComponent(int index) {
            return _components[index] != null;
        }

        public bool HasComponents(int[] indices) {
            foreach (var index in indices) {
                if (_components[index] == null) return false;
            }
            return true;
        }

        public bool HasAnyComponent(int[] indices) {
            foreach (var index in indices) {
                if (_components[index] != null) return true;
            }
            return false;
        }

        public Stack<IComponent> GetComponentPool(int index) {
            return _componentPools[index] ?? (_componentPools[index] = new Stack<IComponent>());
        }

        public IComponent CreateComponent(int index, Type type) {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public void Retain(object owner) { _aerc.Retain(owner); }
        public void Release(object owner) { _aerc.Release(owner); }

        // Removes every component (each leaves its groups as usual), then tells the context.
        public void Destroy() {
            // Unlike Entitas, where Destroy only raises OnDestroyEntity and the context's handler
            // then disables the entity and removes its components, this stub disables the entity
            // and removes every component first. So OnDestroyEntity listeners here see an entity
            // that already has no components, and each component-removed event comes before the
            // destroy event.
            EnsureEnabled("destroy it again");
            _isEnabled = false;
            for (var i = 0; i < _components.Length; i++) {
                if (_components[i] != null) Replace(i, null);
            }
            if (OnDestroyEntity != null) OnDestroyEntity(this);
            OnComponentAdded = null;
            OnComponentRemoved = null;
            OnComponentReplaced = null;
            OnDestroyEntity = null;
        }

        void EnsureEnabled(string action) {
            if (!_isEnabled) {
                throw new EntitasException("entity " + _creationIndex + " is destroyed, cannot " + action, null);
            }
        }

        // The index, with the component's name when the context knows it: "3 (Money)".
        string ComponentText(int index) {
            var names = _contextInfo != null ? _contextInfo.componentNames : null;
            return names != null && index < names.Length ? index + " (" + names[index] + ")" : index.ToString();
        }
    }
}
