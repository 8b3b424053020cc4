/*
 * A floating money label tied to an entity. Linking resets its transform and text color, then
 * moves it to local y 80 over one second with a short scale punch while the text fades out. When
 * the fade completes, the entity is marked destroyed. Each SellValue change rewrites the text as
 * formatted money.
 */
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Features.Items {
    public class MoneyRewardView : UnityView, ISellValueListener {
        [SerializeField] private TextMeshProUGUI _moneyAmount;

        public override void Link(Contexts contexts, GameEntity entity) {
            base.Link(contexts, entity);
            _linkedEntity.AddSellValueListener(this);

            transform.localPosition = Vector3.zero;
            transform.localScale = Vector3.one;
            _moneyAmount.color = Color.white;
            Animate();
        }

        public void OnSellValue(GameEntity entity, ClampedDouble value) {
            _moneyAmount.text = value.FormatMoney();
        }

        private void Animate() {
            transform.DOLocalMoveY(80, 1);
            transform.DOPunchScale(Vector3.one * 0.2f, 0.2f, 10, 1);
            _moneyAmount.DOFade(0, 1).OnComplete(() => {
                _linkedEntity.isDestroyed = true;
            });
            transform.SetAsFirstSibling();
        }
    }
}
