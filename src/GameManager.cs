/*
 * GameManager holds the config and shop state that other code reaches through it, and shows the
 * main-menu canvas through its GUIManager.
 */
using UnityEngine;

namespace Splatoon;

public class GameManager : MonoBehaviour
{
    public GUIManager guiManager;
    public ConfigMgr mConfigMgr = new();
    /// <summary>
    /// ShopItem clicks record purchases and the active item here.
    /// </summary>
    public ShopHandler mShopHandler = new();

    public void activateMainMenu() => guiManager.mMainMenuGUI.SetActive(true);
}

public class GUIManager : MonoBehaviour { public GUICanvas mShopGUI, mMainMenuGUI; }

public class GUICanvas : MonoBehaviour { public void deactivateCanvas() => SetActive(false); }
