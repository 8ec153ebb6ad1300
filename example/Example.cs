/*
 * Invokes the plugin's private Awake by reflection, then prints every registered scrap item with
 * its rarity, level flags and network registration.
 */
#:project ../src
using LethalLib.Modules;
using LethalMysteries;
using System.Reflection;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
foreach (var scrap in Items.scrapItems)
{
    Console.WriteLine($"{scrap.item.name}: rarity {scrap.iRarity}, {scrap.levelFlags}, networked: {NetworkPrefabs.prefabs.Contains(scrap.item.spawnPrefab)}");
}
