/*
 * Builds the shop screen from the money config, creating one ShopItem prefab per entry under the
 * grid and marking whether the shop handler reports it bought. It then re-selects the item the
 * handler reports as active. The back button hides this canvas and returns to the main menu.
 * Refresh and DeactivateAllItems act only on items stored by LoadShopData, which runs in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Splatoon;

public class ShopGUI : MonoBehaviour {

    public GameManager mGameManager;
    public GridLayoutGroup mGrid;
    public ToggleGroup mToggleGroup;
    public Button mBackBtn;

    private List<ShopItem> mItemList = new List<ShopItem>();


	void Start () {
        mBackBtn.onClick.AddListener(OnBackBtnClick);
        LoadShopData();
	}
	
	void Update () {
	
	}

    private void OnBackBtnClick()
    {
        mGameManager.guiManager.mShopGUI.deactivateCanvas();
        mGameManager.activateMainMenu();
    }

    private void LoadShopData()
    {
        MoneyConfigMgr moneyCfg = mGameManager.mConfigMgr.mMoneyCfgMgr;
        foreach(MoneyConfig item in moneyCfg.mItemList)
        {
            GameObject itemGameObj = FunctionUtils.LoadPrefab("Prefabs/ShopItem");          
            itemGameObj.transform.SetParent(mGrid.transform);
            FunctionUtils.Reset(itemGameObj.transform);

            bool buy = mGameManager.mShopHandler.HasBuy(item.Type);
            ShopItem shopItem = itemGameObj.GetComponent<ShopItem>();
            shopItem.SetShopGui(this);

            shopItem.Refresh(item, buy);

            mItemList.Add(shopItem);
        }


        FunctionUtils.SetGridHeight(mGrid, 1);

        //加载当前选择的item,并显示active
        
        string recentlyActivateType = mGameManager.mShopHandler.GetActiveItem();
        foreach (ShopItem shopItem in mItemList)
        {
            // Only a bought item matching the active type is selected, and break stops at the
            // first match; if none matches, nothing is selected.
            if (shopItem.mHasBuy && shopItem.mItemType == recentlyActivateType)
            {
                shopItem.OnButtonClick();
                break;
            }
        }
    }


    public void Refresh()
    {
        foreach(ShopItem shopItem in mItemList)
        {
            // Purchase state is queried again, so items bought since loading show as bought.
            bool buy = mGameManager.mShopHandler.HasBuy(shopItem.mItemType);
            shopItem.SetBuy(buy);
        }
    }

    public void DeactivateAllItems()
    {
        foreach(ShopItem shopItem in mItemList)
        {
            // Only hides each item's active marker and leaves its purchase state unchanged.
            shopItem.mActive.gameObject.SetActive(false);
        }
    }
}
