// Stand-in for DesperateDevs' ObjectPool: Get reuses a pushed object or makes a new one with the
// factory; Push resets the object (when a reset action was given) and keeps it for the next Get.
using System;
using System.Collections.Generic;

namespace DesperateDevs.Utils {

    public class ObjectPool<T> {
        readonly Func<T> _factoryMethod;
        readonly Action<T> _resetMethod;
        readonly Stack<T> _objectPool = new Stack<T>();

        public ObjectPool(Func<T> factoryMethod, Action<T> resetMethod = null) {
            _factoryMethod = factoryMethod;
            _resetMethod = resetMethod;
        }

        public T Get() {
            return _objectPool.Count == 0 ? _factoryMethod() : _objectPool.Pop();
        }

        public void Push(T obj) {
            if (_resetMethod != null) _resetMethod(obj);
            _objectPool.Push(obj);
        }
    }
}
