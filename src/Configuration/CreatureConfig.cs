/*
 * Persists one chosen scale factor per creature type name, so each type keeps the same size across
 * game sessions.
 */
using SMLHelper.V2.Json;
using System.Collections.Generic;

namespace RandomCreatureSize.Configuration
{
    internal class CreatureConfig : ConfigFile
    {
        public Dictionary<string, float> CreatureSizes = new Dictionary<string, float>();

        public CreatureConfig() : base("CreatureConfig", null) { }
    }
}
