// Stand-ins for BepInEx, OtherLoader and Sodalite, which no registry serves.
using System.Collections.Generic;
using System.IO;

namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }

    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// This stub discards all three arguments, unlike BepInEx, which keeps the GUID, name and
        /// version as properties.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static readonly List<string> Queued = new List<string>();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (var name in (loadFirst + "," + loadAny + "," + loadLast).Split(','))
            {
                if (name != "")
                {
                    Queued.Add(Path.Combine(folderPath, name));
                }
            }
        }
    }
}

namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static readonly Dictionary<string, byte[]> Preloaded = new Dictionary<string, byte[]>();

        public static void PreloadAllAssets(string path)
        {
            Preloaded[path] = File.ReadAllBytes(path);
        }
    }
}
