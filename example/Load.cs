#:project ../src
// Does BepInEx's part: creates the plugin, calls its Awake as Unity does, prints the bundles.
using System.Reflection;

var plugin = new elvavel.Bolt_Action_Rifle.Bolt_Action_RiflePlugin();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
foreach (var bundle in OtherLoader.OtherLoader.Bundles)
    Console.WriteLine(bundle);
