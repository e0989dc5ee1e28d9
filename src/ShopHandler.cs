/*
 * Tracks which item types were bought and which single type is active; buying a type twice leaves
 * the set unchanged.
 */
namespace Splatoon;

public class ShopHandler
{
    private HashSet<string> mBought = new();
    private string mActiveItem;

    public bool HasBuy(string type) => mBought.Contains(type);
    public void Buy(string type) => mBought.Add(type);
    public string GetActiveItem() => mActiveItem;
    public void SetActiveItem(string type) => mActiveItem = type;
}
