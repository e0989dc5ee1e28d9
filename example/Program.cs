// Plays the engine: builds the scene and the item prefab, starts the shop, clicks the items named, presses Back.
using System.Reflection;
using Splatoon;
using UnityEngine;
using UnityEngine.UI;

List<ShopItem> items = new();
Resources.Load = path => { items.Add(new() { mActive = new() }); return items[^1]; };
GUICanvas mainMenu = new();
Button back = new();
ShopGUI shop = new() { mGameManager = new() { guiManager = new() { mShopGUI = new(), mMainMenuGUI = mainMenu } }, mGrid = new(), mBackBtn = back };
typeof(ShopGUI).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shop, null);
foreach (string type in args)
    items.Find(item => item.mItemType == type)?.OnButtonClick();
back.onClick.Invoke();
foreach (ShopItem item in items)
    Console.WriteLine(item.mItemType + (item.mHasBuy ? " bought" : "") + (item.mActive.activeSelf ? " active" : ""));
Console.WriteLine("main menu shown " + mainMenu.activeSelf);
