/*
 * Sets up a BepInEx plugin that, on startup, keeps the plugin's logger, applies the Harmony
 * patches in its assembly, and registers a direct load with OtherLoader from the plugin's own
 * folder for "boltactionrifle".
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace elvavel.Bolt_Action_Rifle {
    [BepInPlugin("elvavel.Bolt_Action_Rifle", "Bolt_Action_Rifle", "1.0.0")]
    public partial class Bolt_Action_RiflePlugin : BaseUnityPlugin {
        public static string BasePath;
        /// <summary>
        /// Hides the inherited instance logger with a static one so that static code can log.
        /// </summary>
        public static new ManualLogSource Logger;
        static Bolt_Action_RiflePlugin() {
            // The folder that holds the plugin DLL, which is the path passed to OtherLoader.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake() {
            // Plugin startup logic
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets() {
            // Harmony Patching
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "elvavel.Bolt_Action_Rifle");

            OtherLoader.OtherLoader.RegisterDirectLoad(
                BasePath, "elvavel.Bolt_Action_Rifle",
                "", "", "boltactionrifle", "");
        }
    }
}
