/*
 * BepInEx plugin that, on Awake, registers the folder holding its own assembly with OtherLoader
 * for direct loading.
 */
using BepInEx;
using JetBrains.Annotations;
using System.IO;
using System.Reflection;

public class Galil_ACEPlugin : BaseUnityPlugin
{
    [UsedImplicitly]
    private void Awake()
    {        
        LoadAssets();
    }

    private void LoadAssets()
    {
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Aldatra.Galil_ACE", "", "", "bingus_ace", "");
    }

    /// <summary>
    /// The static initializer sets this before Awake uses it.
    /// </summary>
    private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

}
