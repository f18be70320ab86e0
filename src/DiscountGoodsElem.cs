/// <summary>
/// Shows one discounted reward by handing its RewardGoodPro to the inherited InitBase.
/// </summary>
public class DiscountGoodsElem : ItemBase {

	public DiscountGoodsElem () {

	}

	public void Init (RewardGoodPro mReward) {
		InitBase (mReward);
	}

}
