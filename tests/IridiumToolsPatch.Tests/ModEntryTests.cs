/*
 * Checks the mod's hoe area on the stub game: each case writes a config, runs ModEntry.Entry,
 * swings a hoe at tile 10,10 and compares the tiles it returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using StardewModdingAPI;
using StardewValley;
using StardewValley.Tools;
using Xunit;

namespace IridiumToolsPatch.Tests
{
    // One class only: ModEntry.config is static
    public class ModEntryTests
    {
        // Loads the mod as the loader does
        private static List<Vector2> Swing(string config, int facing, int power)
        {
            // Each call gets a fresh folder, so ReadConfig reads this config instead of writing
            // defaults.
            string folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "config.json"), config);
            var mod = new ModEntry { Helper = new ModHelper(folder) };
            mod.Entry(mod.Helper);
            return new Hoe().Use(new Vector2(10, 10), power, new Farmer { FacingDirection = facing });
        }

        [Theory]
        [InlineData(0, "10,10 11,10 9,10 10,9 11,9 9,9")]
        [InlineData(1, "10,10 10,11 10,9 11,10 11,11 11,9")]
        [InlineData(2, "10,10 9,10 11,10 10,11 9,11 11,11")]
        [InlineData(3, "10,10 10,9 10,11 9,10 9,9 9,11")]
        [InlineData(4, "10,10 10,10 10,10 10,10 10,10 10,10")]
        public void IridiumWorksConfiguredAreaAhead(int facing, string tiles)
        {
            // Expects two rows ahead of three tiles each: facing 1 gives x 10 then 11, each with y
            // 10, 11, 9, while facing 4 leaves all six on 10,10.
            var swung = Swing("{ \"length\": 2, \"radius\": 1 }", facing, 5);

            Assert.Equal(tiles, string.Join(" ", swung.Select(v => $"{v.X},{v.Y}")));
        }

        [Fact]
        public void DefaultsAtIridiumAndGameAreaBelow()
        {
            // An empty config gives 25 tiles at power 5, but at power 4 only the game's target
            // tile.
            Assert.Equal(25, Swing("{}", 1, 5).Count);
            Assert.Equal(new[] { new Vector2(10, 10) }, Swing("{}", 1, 4));
        }
    }
}
