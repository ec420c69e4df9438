// Stand-in for SMAPI, written from the mod's own calls.
using System.IO;
using Newtonsoft.Json;

namespace StardewModdingAPI
{
    public abstract class Mod
    {
        /// <summary>
        /// The setter is public here, unlike SMAPI's internal one, so callers can assign it.
        /// </summary>
        public IModHelper Helper { get; set; }

        public abstract void Entry(IModHelper helper);
    }

    public interface IModHelper
    {
        TConfig ReadConfig<TConfig>() where TConfig : class, new();
    }

    public class ModHelper(string directoryPath) : IModHelper
    {
        public TConfig ReadConfig<TConfig>() where TConfig : class, new()
        {
            string path = Path.Combine(directoryPath, "config.json");

            // Defaults first, for the player to edit
            if (!File.Exists(path))
            {
                File.WriteAllText(path, JsonConvert.SerializeObject(new TConfig(), Formatting.Indented));
            }
            return JsonConvert.DeserializeObject<TConfig>(File.ReadAllText(path));
        }
    }
}
