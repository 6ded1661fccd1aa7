/*
 * A BepInEx plugin that, when Unity calls Awake, keeps its logger, applies every Harmony patch in
 * its own assembly, then has OtherLoader load assets from the folder holding the plugin DLL.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.Reflection;

namespace BRAMETIA.SW_MP9Pro_Series
{
    [BepInPlugin("BRAMETIA.SW_MP9Pro_Series", "SW_MP9Pro_Series", "1.0.0")]
    public partial class SW_MP9Pro_SeriesPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        internal new static ManualLogSource Logger;

        /// <summary>
        /// The static constructor runs before Awake, so BasePath is set before LoadAssets reads it.
        /// </summary>
        static SW_MP9Pro_SeriesPlugin() => BasePath =  System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        
        void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }
        
        void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.SW_MP9Pro_Series");

            // The assets are registered under the plugin's own ID, with "mp9" as the only asset
            // name.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.SW_MP9Pro_Series", "", "","mp9","");
        }
    }
}
