/*
 * Before a creature's Start runs, scales its transform by a factor stored for its type, picking
 * and saving a random factor the first time that type appears.
 */
using HarmonyLib;
using System.Linq;
using UnityEngine;

namespace RandomCreatureSize.Patches
{
    [HarmonyPatch(typeof(Creature), "Start")]
    public static class Creature_Start_Patch
    {
        public static void Prefix(Creature __instance)
        {
            if (__instance == null)
            {
                return;
            }
            if (__instance.liveMixin.IsAlive())
            {
                // Creatures with any action whose type has a public field named swimVelocity keep
                // their original size.
                if (__instance.actions.Any(x => x.GetType().GetField("swimVelocity") != null))
                {
                    return;
                }
                if (Main.CreatureConfig.CreatureSizes.ContainsKey(__instance.GetComponent<TechTag>().type.AsString(true)))
                {
                    // The factor multiplies the current scale, so a stored 1.5 turns (1,1,1) into
                    // (1.5,1.5,1.5).
                    __instance.transform.localScale *= Main.CreatureConfig.CreatureSizes[__instance.GetComponent<TechTag>().type.AsString(true)];
                }
                else
                {
                    // The float overload includes both bounds; with the defaults any factor from
                    // 0.1 to 2 can be drawn.
                    float newScale = Random.Range(Main.Config.minsize, Main.Config.maxsize);
                    Main.CreatureConfig.CreatureSizes.Add(__instance.GetComponent<TechTag>().type.AsString(true), newScale);
                    __instance.transform.localScale *= newScale;

                    // Saving after each new type keeps that type's size across restarts.
                    Main.CreatureConfig.Save();
                }
                
            }
        }
    }
}
