/// <summary>
/// Plain record of three strings: a name, a quest and an owner.
/// </summary>
internal class InfoCacheEntry
{
    public string Name;
    public string Quest;
    public string Owner;
}
