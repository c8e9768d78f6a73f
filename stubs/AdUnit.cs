// Stand-in for the ad network: an ad unit that loads at once and prints what happens to it.
public class AdUnit(string kind)
{
    bool loaded;
    public void LoadAd() { loaded = true; System.Console.WriteLine(kind + " loaded"); }
    public bool IsLoaded() => loaded;
    public void Show() => System.Console.WriteLine(kind + " shown");
    public void Destroy() { loaded = false; System.Console.WriteLine(kind + " destroyed"); }
}
