// Stand-ins for what the game gives the plugin: Unity, BepInEx, its Harmony addition, OtherLoader.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
    public class MonoBehaviour { }
}

namespace BepInEx {
    public class BepInPlugin : System.Attribute {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource { }
}

namespace HarmonyLib {
    public static class HarmonyExtensions {
        extension(Harmony) {
            // The created Harmony instance is dropped here, unlike HarmonyX, whose
            // CreateAndPatchAll returns it after patching the assembly.
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader {
    public static class OtherLoader {
        public static List<string> Bundles = new();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) {
            foreach (var name in new[] { loadFirst, loadAny, loadLast })
                if (name != "") Bundles.Add(Path.Combine(folderPath, name));
        }
    }
}
