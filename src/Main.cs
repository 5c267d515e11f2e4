/*
 * Loads the saved per-type scales, then applies every Harmony patch in this assembly, and
 * registers the options menu that supplies the random size range.
 */
using HarmonyLib;
using QModManager.API.ModLoading;
using RandomCreatureSize.Configuration;
using SMLHelper.V2.Handlers;
using System.Reflection;

namespace RandomCreatureSize
{
    [QModCore]
    public static class Main
    {
        internal static CreatureConfig CreatureConfig;

        [QModPatch]
        public static void Load()
        {
            CreatureConfig = new CreatureConfig();
            // Runs before patching so the Start prefix finds earlier choices instead of rolling
            // new factors for known types.
            CreatureConfig.Load();
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            new Harmony($"Alnevik_{executingAssembly.GetName().Name}").PatchAll(executingAssembly);
        }

        internal static Config Config { get; } = OptionsPanelHandler.RegisterModOptions<Config>();
    }
}
