// Stand-in for Entitas.Unity's entity link (GameObject.Link/Unlink: the object retains its entity) and
// Entitas.VisualDebugging.Unity's DestroyGameObject.
using UnityEngine;

namespace Entitas.Unity {
    public class EntityLink : MonoBehaviour {
        public IEntity entity { get; private set; }

        public void Link(IEntity entity) {
            if (this.entity != null) throw new System.Exception("'" + name + "' is already linked to entity " + this.entity.creationIndex);
            this.entity = entity;
            entity.Retain(this);
        }

        public void Unlink() {
            if (entity == null) throw new System.Exception("'" + name + "' is not linked to an entity");
            entity.Release(this);
            entity = null;
        }
    }

    public static class EntityLinkExtension {
        public static EntityLink GetEntityLink(this GameObject gameObject) { return gameObject.GetComponent<EntityLink>(); }

        public static EntityLink Link(this GameObject gameObject, IEntity entity) {
            var link = gameObject.GetEntityLink() ?? gameObject.AddComponent<EntityLink>();
            link.Link(entity);
            return link;
        }

        public static void Unlink(this GameObject gameObject) { gameObject.GetEntityLink().Unlink(); }
    }
}

namespace Entitas.VisualDebugging.Unity {
    public static class GameObjectDestroyExtension {
        /// <summary>
        /// Always defers the destroy; the Entitas helper uses DestroyImmediate when the editor is
        /// not playing.
        /// </summary>
        public static void DestroyGameObject(this GameObject gameObject) { Object.Destroy(gameObject); }
    }
}
