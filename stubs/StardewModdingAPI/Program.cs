// Stand-in for SMAPI starting the game. Arguments: mod folder, facing, power.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Newtonsoft.Json.Linq;
using StardewModdingAPI;
using StardewValley;
using StardewValley.Tools;

// Unlike SMAPI, this loads one mod, then prints the tiles from one hoe swing.
string folder = Path.GetFullPath(args[0]);
JObject manifest = JObject.Parse(File.ReadAllText(Path.Combine(folder, "manifest.json")));
Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)manifest["EntryDll"]));
var mod = (Mod)Activator.CreateInstance(assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(Mod))));
mod.Helper = new ModHelper(folder);
mod.Entry(mod.Helper);

var who = new Farmer { FacingDirection = int.Parse(args[1]) };
foreach (Vector2 tile in new Hoe().Use(new Vector2(10, 10), int.Parse(args[2]), who))
{
    Console.WriteLine(tile);
}
