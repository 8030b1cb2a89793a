// Stand-in for the ads service: it only says what it would have shown or logged.
public class RALNELOR
{
	public static RALNELOR Instance = new();
	public void ShowInterstitial() => Console.WriteLine("Ad: interstitial");
	public void ShowCrossPromotion() => Console.WriteLine("Ad: cross promotion");
	public void LogScreen(string screen) => Console.WriteLine($"Screen logged: {screen}");
}
