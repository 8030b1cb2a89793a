/*
 * Runs Example.Main for each argument set with the console redirected to a StringWriter, then
 * checks that each expected fragment, which may span lines, occurs in the output.
 */
using Xunit;

public class ExampleTests
{
	[Theory]
	[InlineData("", "Ad: interstitial\nScreen logged: Main\n3:", "11: bar 0.8333333, shown True, button 1.25\n", "13: bar 1, shown False")]
	[InlineData("cross by once", "Ad: cross promotion\n", "7: bar 0.5, shown True, button 2.5\n")]
	[InlineData("once", "11: bar 0.8333333, shown True, button 2\n")]
	public void EachJobShowsInTheFrames(string arguments, params string[] expected)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Example.Main(arguments.Split());
		foreach (var lines in expected)
			Assert.Contains(lines, output.ToString());
	}
}
