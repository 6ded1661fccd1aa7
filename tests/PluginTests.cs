/*
 * Runs each plugin's private Awake by reflection, as the host does, then checks what it handed to
 * the stubbed loaders. Both tests go through Wake, which returns the folder of the plugin's
 * assembly. The stubs keep static lists shared by both tests, so the checks look for one entry
 * rather than exact counts.
 */
#:package xunit.v3@3.2.2
#:project ../src/TalsaRa/SW_MP9Pro_Series
#:project ../src/BRAMETIA/SW_MP9Pro_Series
using System.Reflection;
using Xunit;

public class Plugins
{
	[Fact]
	public void TalsaRaRegistersMp9AndPreloadsItsBundle()
	{
		var folder = Wake(typeof(TalsaRa.SW_MP9Pro_Series.SW_MP9Pro_SeriesPlugin), "TalsaRa.SW_MP9Pro_Series");
		Assert.True(Sodalite.Api.GameAPI.Preloaded.ContainsKey(Path.Combine(folder, "mw_sw_mp9pro_series")));
	}

	[Fact]
	public void BrametiaRegistersMp9() => Wake(typeof(BRAMETIA.SW_MP9Pro_Series.SW_MP9Pro_SeriesPlugin), "BRAMETIA.SW_MP9Pro_Series");

	static string Wake(Type plugin, string guid)
	{
		plugin.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(plugin), null);
		var folder = Path.GetDirectoryName(plugin.Assembly.Location);
		// xUnit compares the arrays item by item, so the entry must be folder, guid, empty
		// dependencies and load-first, "mp9" as load-any, and empty load-last.
		Assert.Contains(new[] { folder, guid, "", "", "mp9", "" }, OtherLoader.OtherLoader.DirectLoads);
		return folder;
	}
}
