// Stand-in for the analytics plug-in: prints each screen hit and sends nothing.
public class GoogleAnalytics
{
    public static readonly GoogleAnalytics Client = new GoogleAnalytics();

    public void SendScreenHit(string screenName) { System.Console.WriteLine("[Analytics] " + screenName); }
}
