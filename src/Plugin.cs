/*
 * Loads a Unity asset bundle from the folder that holds this assembly when the plugin wakes. It
 * takes five Item assets from the bundle and passes each to MakeItem with its own rarity, which
 * registers the item for networking and as scrap on every level type. If the bundle fails to load,
 * an error is logged and no item is registered.
 */
using BepInEx;
using LethalLib.Modules;
using System.IO;
using System.Reflection;
using UnityEngine;
using static LethalLib.Modules.Items;
using static LethalLib.Modules.Levels;
using static LethalLib.Modules.Utilities;

namespace LethalMysteries
{
    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Set in Awake; it stays null if the bundle file cannot be loaded.
        /// </summary>
        public static AssetBundle MyCustomAssets;
        void Awake()
        {
            Logger.LogInfo($"Plugin LethalMysteries is loaded :3");

            // The bundle is found beside the plugin file, not by the game's working directory.
            string sAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            MyCustomAssets = AssetBundle.LoadFromFile(Path.Combine(sAssemblyLocation, "lethalmysteriesassets"));
            if (MyCustomAssets == null)
            {
                Logger.LogError($"Failed to load custom assets from {sAssemblyLocation}");
                return;
            }

            Item DenseTungsten = MyCustomAssets.LoadAsset<Item>("Assets/DenseTungsten.asset");
            MakeItem(DenseTungsten, 20);

            Item Egg = MyCustomAssets.LoadAsset<Item>("Assets/Egg.asset");
            MakeItem(Egg, 75);

            Item Amber = MyCustomAssets.LoadAsset<Item>("Assets/Amber.asset");
            MakeItem(Amber, 70);

            Item EmetSelch = MyCustomAssets.LoadAsset<Item>("Assets/Emet-Selch.asset");
            MakeItem(EmetSelch, 50);

            Item Rurio = MyCustomAssets.LoadAsset<Item>("Assets/Rurio.asset");
            MakeItem(Rurio, 65);
        }

        /// <summary>
        /// iRarity is the weight given to scrap registration; for example, Egg gets 75 against 20
        /// for DenseTungsten.
        /// </summary>
        void MakeItem(Item item, int iRarity)
        {
            NetworkPrefabs.RegisterNetworkPrefab(item.spawnPrefab);
            RegisterScrap(item, iRarity, LevelTypes.All);
        }
    }

    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "LethalMysteries";
        public const string PLUGIN_NAME = "LethalMysteries";
        public const string PLUGIN_VERSION = "1.0.3";
    }
}
