/*
 * A BepInEx plugin that, when Unity calls Awake, applies every Harmony patch in its own assembly,
 * registers its folder with OtherLoader and preloads an asset bundle through Sodalite.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using BepInEx;
using HarmonyLib;
using Sodalite.Api;
using OtherLoader;


namespace TalsaRa.SW_MP9Pro_Series;
[BepInPlugin("TalsaRa.SW_MP9Pro_Series", "SW_MP9Pro_Series", "1.0.0")]
[BepInDependency("Cat.OtherLoader")]
[BepInDependency("Cat.Sodalite")]
public partial class SW_MP9Pro_SeriesPlugin : BaseUnityPlugin
{
	private static readonly string BasePath;
	internal new static BepInEx.Logging.ManualLogSource Logger;

	private void Awake()
	{
		// Set before LoadAssets so the patches can log from their first call.
		Logger = base.Logger;
		LoadAssets();
	}

	private void LoadAssets()
	{
		Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "TalsaRa.SW_MP9Pro_Series");

		OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "TalsaRa.SW_MP9Pro_Series", "", "", "mp9","");
		// The bundle file is expected to sit beside the plugin DLL.
		GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_sw_mp9pro_series"));
	}


	static SW_MP9Pro_SeriesPlugin()
	{
		// The static constructor runs before Awake, so BasePath is always set by the time
		// LoadAssets uses it.
		BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
	}
}
