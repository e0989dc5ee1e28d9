/*
 * One shop entry: Refresh stores its type and bought flag, and a click buys it if needed,
 * refreshes the shop, shows this item's active marker and records it as active.
 */
using UnityEngine;
using Splatoon;

public class ShopItem : MonoBehaviour {

    public GameObject mActive;
    public bool mHasBuy;
    public string mItemType;
    private ShopGUI mShopGui;

    public void SetShopGui(ShopGUI shopGui) => mShopGui = shopGui;
    public void SetBuy(bool buy) => mHasBuy = buy;

    public void Refresh(MoneyConfig config, bool buy) { mItemType = config.Type; SetBuy(buy); }

    public void OnButtonClick()
    {
        // SetShopGui must be called before any click, or mShopGui is null here.
        ShopHandler shopHandler = mShopGui.mGameManager.mShopHandler;
        // Depends on mHasBuy, which only SetBuy or Refresh change.
        if (!mHasBuy) shopHandler.Buy(mItemType);
        mShopGui.Refresh();
        mShopGui.DeactivateAllItems();
        mActive.SetActive(true);
        shopHandler.SetActiveItem(mItemType);
    }
}
