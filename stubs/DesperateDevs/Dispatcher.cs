// Stand-in for DesperateDevs' Dispatcher: Queue may be called from any thread; the queued actions
// run, in order, when the game loop calls Run
// (from QueueOnMainThreadSystem, on the thread that runs the frames).
using System;
using System.Collections.Generic;
using System.Threading;

namespace DesperateDevs.Threading {

    public class Dispatcher {
        readonly object _lock = new object();
        List<Action> _queue = new List<Action>();
        List<Action> _running = new List<Action>();

        public Dispatcher(Thread mainThread) { }

        public void Queue(Action action) {
            lock (_lock) { _queue.Add(action); }
        }

        // Actions queued while running wait for the next Run.
        public void Run() {
            lock (_lock) {
                var swap = _running;
                _running = _queue;
                _queue = swap;
            }
            try {
                foreach (var action in _running) action();
            } finally {
                _running.Clear();
            }
        }
    }
}
