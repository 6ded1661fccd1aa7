// Stand-ins for Unity, BepInEx, HarmonyX's CreateAndPatchAll, OtherLoader and Sodalite.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour { }
}

namespace BepInEx
{
	public class BepInPlugin(string GUID, string Name, string Version) : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class BepInDependency(string DependencyGUID) : Attribute { }

	public class BaseUnityPlugin : UnityEngine.MonoBehaviour
	{
		protected Logging.ManualLogSource Logger { get; } = new();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource { }
}

namespace HarmonyLib
{
	public static class HarmonyExtensions
	{
		extension(Harmony)
		{
			public static Harmony CreateAndPatchAll(System.Reflection.Assembly assembly, string harmonyInstanceId)
			{
				var harmony = new Harmony(harmonyInstanceId);
				harmony.PatchAll(assembly);
				return harmony;
			}
		}
	}
}

namespace OtherLoader
{
	public class OtherLoader
	{
		public static readonly List<string[]> DirectLoads = new();

		/// <summary>
		/// This stub only records the arguments and prints them, unlike OtherLoader, which loads
		/// the items found in the folder.
		/// </summary>
		public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
		{
			DirectLoads.Add([folderPath, guid, dependancies, loadFirst, loadAny, loadLast]);
			Console.WriteLine($"OtherLoader: {guid} {loadFirst}{loadAny}{loadLast} in {folderPath}");
		}
	}
}

namespace Sodalite.Api
{
	public static class GameAPI
	{
		public static readonly Dictionary<string, byte[]> Preloaded = new();

		public static void PreloadAllAssets(string path)
		{
			Preloaded[path] = System.IO.File.ReadAllBytes(path);
			Console.WriteLine("Sodalite: preloaded " + path);
		}
	}
}
