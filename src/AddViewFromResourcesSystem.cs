/*
 * Gives each game entity that gains an asset name but has no view a Unity view, either loaded from
 * Resources and instantiated or taken from a per-asset object pool. The reactive trigger collects
 * entities whose Asset component was added, and Filter rechecks them when Execute runs. Execute
 * uses isPooled to choose between the pool and a fresh instance, then sets the view's parent and
 * name, links it and stores it as the entity's View. Each pool is itself a game entity keyed by
 * asset name and is created the first time that asset is asked for.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AddViewFromResourcesSystem : ReactiveSystem<GameEntity> {
        readonly Contexts _contexts;

        public AddViewFromResourcesSystem(Contexts contexts) : base(contexts.game) {
                _contexts = contexts;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
                return context.CreateCollector(GameMatcher.Asset);
        }

        /// <summary>
        /// Entities are collected before Execute runs, so by then one may have lost its asset or
        /// already received a view; the hasView check keeps it from getting a second view.
        /// </summary>
        protected override bool Filter(GameEntity entity) {
                return entity.hasAsset && !entity.hasView;
        }

        protected override void Execute(List<GameEntity> entities) {
                foreach (var entity in entities) {
                        var assetName = entity.asset.value;
                        var parent = entity.hasParent ? entity.parent.value : null;
                        var view = entity.isPooled
                                ? getViewFromObjectPool(assetName, parent)
                                : instantiateView(assetName, parent);

                        view.name = assetName;
                        view.Link(_contexts, entity);
                        entity.AddView(view);
                }
        }

        IView getViewFromObjectPool(string assetName, IView parent = null) {
                var objectPoolEntity = _contexts.game.GetEntityWithObjectPool(assetName);
                if (objectPoolEntity == null) {
                        objectPoolEntity = _contexts.game.CreateEntity();
                        // The pool factory builds views with no parent, because one pool serves
                        // callers with different parents.
                        objectPoolEntity.AddObjectPool(assetName, new DesperateDevs.Utils.ObjectPool<IView>(() => instantiateView(assetName), null));
                }

                var view = objectPoolEntity.objectPool.value.Get();
                // Every view fetched from the pool is reparented, so a reused view leaves its
                // previous parent; a null parent moves it to the scene root.
                view.gameObject.transform.SetParent(parent == null ? null : parent.gameObject.transform);
                return view;
        }

        IView instantiateView(string assetName, IView parent = null) {
                var prefab = Resources.Load<GameObject>(assetName);
                var gameObject = Object.Instantiate(prefab, parent == null ? null : parent.gameObject.transform);
                return gameObject.GetComponent<IView>();
        }
}
