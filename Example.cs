/*
 * Runs an AdsLoadingBar over a child bar that starts at zero width, and a ScaleUpDown button
 * configured from the arguments, for sixteen quarter-second frames, printing bar width, visibility
 * and button width; after frame 2 the button is hidden, and after frame 3 it is enabled again.
 */
using UnityEngine;

public static class Example
{
	public static void Main(string[] args)
	{
		var loading = new GameObject();
		var bar = new GameObject(loading);
		bar.transform.localScale = new(0, 1, 1);
		loading.AddComponent<AdsLoadingBar>().showCrossPromo = args.Contains("cross");
		var button = new GameObject();
		var scaler = button.AddComponent<ScaleUpDown>();
		(scaler.xScale, scaler.yScale, scaler.time) = (2, 2, 1);
		scaler.ScaleByFlag = args.Contains("by");
		scaler.ScaleToOnceFlag = args.Contains("once");
		for (var frame = 1; frame <= 16; frame++)
		{
			MonoBehaviour.Tick(0.25f);
			Console.WriteLine($"{frame}: bar {bar.transform.localScale.X}, shown {loading.activeSelf}, button {button.transform.localScale.X}");
			if (frame is 2 or 3)
				button.SetActive(frame == 3);
		}
	}
}
