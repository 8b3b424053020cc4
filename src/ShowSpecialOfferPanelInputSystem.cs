/*
 * Turns a show special offer panel request into a panel entity. The offer type selects an asset
 * name, and the unique special offer panel flag is cleared. A new game entity is then created with
 * that asset, the panel parent's view and the interstitial flag. The show time is saved for the
 * once-a-day check in StartSpecialOfferPanelActivationDelaySystem.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class ShowSpecialOfferPanelInputSystem : ReactiveSystem<InputEntity>
{
	readonly Contexts _contexts;

	public ShowSpecialOfferPanelInputSystem(Contexts contexts) : base(contexts.input)
	{
		_contexts = contexts;
	}

	protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
	{
		return context.CreateCollector(InputMatcher.ShowSpecialOfferPanel);
	}

	protected override bool Filter(InputEntity entity)
	{
		return entity.hasShowSpecialOfferPanel;
	}

	protected override void Execute(List<InputEntity> entities)
	{
		// Only the first collected request is handled; any others gathered in the same pass are
		// skipped and destroyed by cleanup.
		var entity = entities.First();

		var value = entity.showSpecialOfferPanel.value;
		string asset = null;
		switch (value)
		{
			case SpecialOffer.StarterPack:
				asset = "StarterPackOffer";
				break;
			case SpecialOffer.TimeWarpOffer:
				asset = "TimeWarpOffer";
				break;
			case SpecialOffer.ExpertPack:
				asset = "ExpertPackOffer";
				break;
			case SpecialOffer.ProPack:
				asset = "ProPackOffer";
				break;
		}

		// An offer type with no asset mapping changes nothing, including the last-shown time.
		if (string.IsNullOrEmpty(asset))
		{
			return;	
		}
		
		// Clears the unique flag set by StartSpecialOfferPanelActivationDelaySystem, so its "timer
		// already running" check no longer blocks a later schedule.
		_contexts.game.isSpecialOfferPanel = false;

		var panelEntity = _contexts.game.CreateEntity();
		panelEntity.showInterstitialOnClose = entity.showSpecialOfferPanel.interstitial;
		panelEntity.AddAsset(asset);
		panelEntity.AddParent(_contexts.game.panelParentEntity.view.value);

		SavegameService.Instance.savegame.SpecialOfferLastShown = System.DateTime.UtcNow;
	}
}
