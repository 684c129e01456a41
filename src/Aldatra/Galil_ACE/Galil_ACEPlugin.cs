using BepInEx;
using BepInEx.Logging;
using OtherLoader;
using Sodalite.Api;
using System.IO;
using System.Reflection;

namespace Aldatra.Galil_ACE
{
    [BepInPlugin("Aldatra.Galil_ACE", "Galil_ACE", "1.0.0")]
    public class Galil_ACEPlugin: BaseUnityPlugin
    {
        public static ManualLogSource Logger;
        internal static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            // Assigned before loading so the static logger is set first.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            // Registers the plugin directory under this identifier; only the second-from-last
            // argument is set, the others are left empty.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Aldatra.Galil_ACE", "", "", "bingus_ace", "");
            // Preloads assets from the bundle file beside this assembly.
            GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_galil_ace"));
        }
    }
}
