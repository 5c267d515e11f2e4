/*
 * Defines the user-adjustable lower and upper bounds for the random creature scale factor, shown
 * as sliders in the mod options menu.
 */
using SMLHelper.V2.Json;
using SMLHelper.V2.Options.Attributes;

namespace RandomCreatureSize.Configuration
{
    [Menu("Random Creature Size")]
    internal class Config : ConfigFile
    {
        /// <summary>
        /// The P0 format displays the factor as a whole percent, so 0.1 appears as 10%.
        /// </summary>
        [Slider("Min Size", 0.1f, 10f, Format = "{0:P0}")]
        public float minsize = 0.1f;

        [Slider("Max Size", 0.1f, 10f, Format = "{0:P0}")]
        public float maxsize = 2f;
    }
}
