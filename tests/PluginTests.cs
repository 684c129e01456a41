/*
 * Checks that invoking the plugin's non-public Awake sets its static Logger, queues the bingus_ace
 * bundle and preloads mw_galil_ace through the stub loaders.
 */
#:package xunit.v3@3.2.2
#:project ../src/Galil_ACE.csproj
using System.Reflection;
using Xunit;
using Plugin = Aldatra.Galil_ACE.Galil_ACEPlugin;

public class LoadTests
{
    [Fact]
    public void AwakeKeepsLoggerAndLoadsBundles()
    {
        var folder = Path.GetDirectoryName(typeof(Plugin).Assembly.Location);
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
        Assert.NotNull(Plugin.Logger);
        // Both expected paths are built from the folder holding the plugin assembly.
        Assert.Contains(Path.Combine(folder, "bingus_ace"), OtherLoader.OtherLoader.Queued);
        Assert.True(Sodalite.Api.GameAPI.Preloaded.ContainsKey(Path.Combine(folder, "mw_galil_ace")));
    }
}
