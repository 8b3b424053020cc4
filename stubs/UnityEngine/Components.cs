// Stand-in for UnityEngine's built-in components the game touches: Camera, Canvas, CanvasGroup, ParticleSystem,
// AudioSource. They only hold values.
using System;

namespace UnityEngine {
    public sealed class Camera : Behaviour {
        [SerializeField] float _orthographicSize = 5f;
        public float orthographicSize { get { return _orthographicSize; } set { _orthographicSize = value; } }

        // The first active camera tagged MainCamera, else the first active camera.
        public static Camera main {
            get {
                Camera any = null;
                foreach (var root in Engine.roots)
                    foreach (var c in root.GetComponentsInChildren<Camera>()) {
                        if (c.CompareTag("MainCamera")) return c;
                        any = any ?? c;
                    }
                return any;
            }
        }
    }

    public sealed class Canvas : Behaviour {
        public bool pixelPerfect;
    }

    public sealed class CanvasGroup : Behaviour {
        public float alpha = 1f;
        public bool interactable = true, blocksRaycasts = true;
    }

    public sealed class ParticleSystem : Component {
        [SerializeField] bool _emissionEnabled = true;
        [SerializeField] float _startLifetime = 1f;

        public EmissionModule emission { get { return new EmissionModule { system = this }; } }
        public MainModule main { get { return new MainModule { system = this }; } }
        /// <summary>
        /// Emits nothing, unlike Unity's Emit.
        /// </summary>
        public void Emit(EmitParams emitParams, int count) { }

        public struct EmissionModule {
            internal ParticleSystem system;
            public bool enabled { get { return system._emissionEnabled; } set { system._emissionEnabled = value; } }
        }

        public struct MainModule {
            internal ParticleSystem system;
            public MinMaxCurve startLifetime { get { return new MinMaxCurve { constant = system._startLifetime }; } }
        }

        public struct MinMaxCurve {
            public float constant;
        }

        public struct EmitParams {
            public bool applyShapeToPosition;
        }
    }

    public sealed class AudioSource : Behaviour {
        /// <summary>
        /// Only logs; no sound plays.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) { Debug.Log("AudioSource.PlayOneShot " + (clip ? clip.name : "null") + " " + volumeScale); }
    }
}
