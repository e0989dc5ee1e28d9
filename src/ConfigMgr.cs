/*
 * Each line of Config/MoneyConfig.txt becomes one MoneyConfig whose Type is that line's text.
 */
namespace Splatoon;

public class ConfigMgr { public MoneyConfigMgr mMoneyCfgMgr = new(); }

public class MoneyConfigMgr
{
    /// <summary>
    /// The file is read when the MoneyConfigMgr is constructed.
    /// </summary>
    public List<MoneyConfig> mItemList = File.ReadAllLines("Config/MoneyConfig.txt").Select(line => new MoneyConfig { Type = line }).ToList();
}

public class MoneyConfig { public string Type; }
