// Stand-in for QModManager (loads a mod through mod.json) and for the game, which spawns creatures.
using Newtonsoft.Json.Linq;
using QModManager.API.ModLoading;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        LoadMod(args[0]);
        foreach (string name in args.Skip(1))
        {
            Console.WriteLine($"{name}: {Spawn(name).transform.localScale.x:0.##}");
        }
    }

    public static void LoadMod(string folder)
    {
        // Only AssemblyName is read from mod.json, and the patch method is then invoked directly;
        // QModManager also checks fields such as Enable and Dependencies first.
        Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)JObject.Parse(File.ReadAllText(Path.Combine(folder, "mod.json")))["AssemblyName"]));
        assembly.GetTypes().Single(t => t.IsDefined(typeof(QModCoreAttribute))).GetMethods().Single(m => m.IsDefined(typeof(QModPatchAttribute))).Invoke(null, null);
    }

    public static Creature Spawn(string name)
    {
        string[] parts = name.Split(':');
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<TechTag>().type = Enum.Parse<TechType>(parts.Last());
        Creature creature = gameObject.AddComponent<Creature>();
        creature.liveMixin = gameObject.AddComponent<LiveMixin>();
        creature.liveMixin.health = parts[0] == "dead" ? 0f : 100f;
        if (parts[0] == "swim")
        {
            creature.actions.Add(gameObject.AddComponent<SwimRandom>());
        }
        typeof(Creature).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(creature, null);
        return creature;
    }
}

namespace QModManager.API.ModLoading
{
    public class QModCoreAttribute : Attribute { }

    public class QModPatchAttribute : Attribute { }
}
