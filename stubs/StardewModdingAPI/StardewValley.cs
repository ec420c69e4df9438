// Stand-in for Stardew Valley, written from the mod's own calls.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace StardewValley
{
    public class Farmer
    {
        public int FacingDirection { get; set; }
    }

    public class Tool
    {
        // The game's own area, here the target tile alone
        protected List<Vector2> tilesAffected(Vector2 tileLocation, int power, Farmer who)
        {
            // Unlike the game, ignores power and facing.
            return new List<Vector2> { tileLocation };
        }

        public List<Vector2> Use(Vector2 tileLocation, int power, Farmer who)
        {
            return tilesAffected(tileLocation, power, who);
        }
    }
}

namespace StardewValley.Tools
{
    public class Hoe : Tool
    {
    }
}

namespace StardewValley.Menus
{
    // Only so that the namespace the mod imports exists
    public class Menu
    {
    }
}
