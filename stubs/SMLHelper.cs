// Stand-in for SMLHelper: config files and the options menu.
using Newtonsoft.Json;
using System;
using System.IO;

namespace SMLHelper.V2.Json
{
    public abstract class ConfigFile
    {
        private readonly string filePath;

        protected ConfigFile(string fileName = "config", string subfolder = null)
        {
            filePath = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), subfolder ?? "", fileName + ".json");
        }

        public void Load()
        {
            if (!File.Exists(filePath))
            {
                Save();
            }
            JsonConvert.PopulateObject(File.ReadAllText(filePath), this);
        }

        public void Save() => File.WriteAllText(filePath, JsonConvert.SerializeObject(this, Formatting.Indented));
    }
}

namespace SMLHelper.V2.Options.Attributes
{
    public class MenuAttribute : Attribute
    {
        public MenuAttribute(string name) { }
    }

    public class SliderAttribute : Attribute
    {
        public string Format;

        /// <summary>
        /// The label and bounds are dropped here, so no menu is built; SMLHelper keeps them to
        /// build the options slider.
        /// </summary>
        public SliderAttribute(string label, float min, float max) { }
    }
}

namespace SMLHelper.V2.Handlers
{
    public static class OptionsPanelHandler
    {
        public static T RegisterModOptions<T>() where T : Json.ConfigFile, new()
        {
            T options = new T();
            options.Load();
            return options;
        }
    }
}
