// Stand-in for BepInEx, Unity, the game and LethalLib: only what the plugin calls.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string sGuid, string sName, string sVersion)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data)
        {
            Console.WriteLine(data);
        }

        public void LogError(object data)
        {
            Console.WriteLine(data);
        }
    }
}

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
    }

    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle() : null;
        }

        /// <summary>
        /// Every name gives a new object with that name in this stub, unlike Unity, which gives
        /// null for an asset the bundle does not hold.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return new T { name = name };
        }
    }
}

public class Item : UnityEngine.Object
{
    public GameObject spawnPrefab = new GameObject();
}

namespace LethalLib.Modules
{
    public static class NetworkPrefabs
    {
        public static List<GameObject> prefabs = new List<GameObject>();

        public static void RegisterNetworkPrefab(GameObject prefab)
        {
            prefabs.Add(prefab);
        }
    }

    public static class Items
    {
        public static List<(Item item, int iRarity, Levels.LevelTypes levelFlags)> scrapItems = new List<(Item, int, Levels.LevelTypes)>();

        public static void RegisterScrap(Item item, int iRarity, Levels.LevelTypes levelFlags)
        {
            scrapItems.Add((item, iRarity, levelFlags));
        }
    }

    public static class Levels
    {
        public enum LevelTypes
        {
            All
        }
    }

    public static class Utilities
    {
    }
}
