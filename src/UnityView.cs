/*
 * Binds a GameObject to a game entity. Linking activates the object and registers it for the
 * entity's destroyed event. On destruction it unlinks and then either returns itself to the pool
 * found by the GameObject's name or destroys the GameObject.
 */
using System;
using Entitas.Unity;
using UnityEngine;
using Object = UnityEngine.Object;

public class UnityView :
    MonoBehaviour,
    IView,
    IGameDestroyedListener {
    protected GameEntity _linkedEntity;
    protected Contexts _contexts;

    public virtual void Link(Contexts contexts, GameEntity entity) {
        _contexts = contexts;
        _linkedEntity = entity;

        gameObject.SetActive(true);
        gameObject.Link(entity);
        _linkedEntity.AddGameDestroyedListener(this);
    }

    public virtual void OnDestroyed(GameEntity entity) {
        gameObject.Unlink();

        if (entity.isPooled) {
            gameObject.SetActive(false);
            // The pool entity is looked up by this object's name, so the view's name must match an
            // existing pool.
            _contexts.game
                .GetEntityWithObjectPool(name).objectPool.value
                .Push(this);
        } else {
            Object.Destroy(gameObject);
        }
    }

    string IView.name {
        get { return name; }
        set { name = value; }
    }

    GameObject IView.gameObject {
        get { return gameObject; }
    }
}
