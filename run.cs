/*
 * Calls Awake on a new instance of each BepInPlugin-marked type, then prints every path those
 * plugins queued or preloaded.
 */
#:project src/Galil_ACE.csproj
#:property PublishAot=false
using System.Reflection;
using BepInEx;

foreach (var type in typeof(BepInPlugin).Assembly.GetTypes())
{
    if (type.GetCustomAttribute<BepInPlugin>() != null)
    {
        // This needs a parameterless constructor and a non-public instance Awake.
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
    }
}
foreach (var path in OtherLoader.OtherLoader.Queued.Concat(Sodalite.Api.GameAPI.Preloaded.Keys))
{
    Console.WriteLine(path);
}
