/*
 * Runs the plugin's Awake against the static registries, once with the asset bundle beside the
 * assembly, expecting five networked scrap items, and once with it moved away.
 */
using LethalLib.Modules;
using LethalMysteries;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class PluginTests
{
    static void Awake()
    {
        // Both lists are static and outlive each test, so they are emptied first or Awake would
        // append to earlier entries.
        NetworkPrefabs.prefabs.Clear();
        Items.scrapItems.Clear();
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
    }

    [Fact]
    public void AwakeRegistersFiveItemsAsScrap()
    {
        Awake();
        Assert.Equal(new[] { 20, 75, 70, 50, 65 }, Items.scrapItems.Select(scrap => scrap.iRarity));
        // Prefabs must be networked in the same order the items were registered as scrap.
        Assert.Equal(Items.scrapItems.Select(scrap => scrap.item.spawnPrefab), NetworkPrefabs.prefabs);
    }

    [Fact]
    public void AwakeWithoutBundleRegistersNothing()
    {
        string sBundle = Path.Combine(Path.GetDirectoryName(typeof(Plugin).Assembly.Location), "lethalmysteriesassets");
        File.Move(sBundle, sBundle + ".away");
        try
        {
            Awake();
        }
        finally
        {
            File.Move(sBundle + ".away", sBundle);
        }
        Assert.Empty(Items.scrapItems);
        Assert.Empty(NetworkPrefabs.prefabs);
    }
}
