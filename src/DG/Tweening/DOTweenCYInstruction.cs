using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Custom yield instructions that let a coroutine wait on a tween's state. Each one also stops
    /// waiting once the tween is killed, since every check begins with t.active.
    /// </summary>
    public static class DOTweenCYInstruction
    {
        /// <summary>
        /// Waits until the tween is killed or complete
        /// </summary>
        public class WaitForCompletion : CustomYieldInstruction
        {
            private readonly Tween t;
            public WaitForCompletion(Tween tween)
            {
                t = tween;
            }
            public override bool keepWaiting
            {
                get { return t.active && !t.IsComplete(); }
            }
        }

        /// <summary>
        /// Waits until the tween is killed or rewinded
        /// </summary>
        public class WaitForRewind : CustomYieldInstruction
        {
            private readonly Tween t;
            public WaitForRewind(Tween tween)
            {
                t = tween;
            }
            public override bool keepWaiting
            {
                // Keeps waiting until the tween has played at least once and its position times
                // (completed loops + 1) drops to zero or less. A tween that never started is
                // therefore not taken as rewound.
                get { return t.active && (!t.playedOnce || t.position * (t.CompletedLoops() + 1) > 0); }
            }
        }

        /// <summary>
        /// Waits until the tween is killed
        /// </summary>
        public class WaitForKill : CustomYieldInstruction
        {
            private readonly Tween t;
            public WaitForKill(Tween tween)
            {
                t = tween;
            }
            public override bool keepWaiting
            {
                get { return t.active; }
            }
        }

        /// <summary>
        /// Waits until the tween has gone through the given amount of loops
        /// </summary>
        public class WaitForElapsedLoops : CustomYieldInstruction
        {
            private readonly Tween t;
            private readonly int elapsedLoops;
            public WaitForElapsedLoops(Tween tween, int elapsedLoops)
            {
                t = tween;
                this.elapsedLoops = elapsedLoops;
            }
            public override bool keepWaiting
            {
                // A count of zero or less never waits while the tween is alive, since completed
                // loops cannot be negative.
                get { return t.active && t.CompletedLoops() < elapsedLoops; }
            }
        }

        /// <summary>
        /// Waits until the tween has reached the given position (loops included, backwards if the tween is set as backwards)
        /// </summary>
        public class WaitForPosition : CustomYieldInstruction
        {
            private readonly Tween t;
            private readonly float position;
            public WaitForPosition(Tween tween, float position)
            {
                t = tween;
                this.position = position;
            }
            public override bool keepWaiting
            {
                // Position is scaled by completed loops plus one. For example, position 0.5 after
                // 2 completed loops counts as 1.5.
                get { return t.active && t.position * (t.CompletedLoops() + 1) < position; }
            }
        }

        /// <summary>
        /// Waits until the tween is killed or has played for the first time.
        /// </summary>
        public class WaitForStart : CustomYieldInstruction
        {
            private readonly Tween t;
            public WaitForStart(Tween tween)
            {
                t = tween;
            }
            public override bool keepWaiting
            {
                get { return t.active && !t.playedOnce; }
            }
        }
    }
}
