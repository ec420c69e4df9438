/*
 * Loads the settings into a static field, then adds a postfix to Tool's non-public
 * tilesAffected(Vector2, int, Farmer). The postfix reads that field on every call.
 */
using System;
using HarmonyLib;
using StardewModdingAPI;
using System.Reflection;
using StardewValley;
using StardewValley.Tools;
using StardewValley.Menus;
using Microsoft.Xna.Framework;

namespace IridiumToolsPatch
{
    public class ModEntry : Mod
    {
        // 配置文件
        public static ModConfig config;

        public override void Entry(IModHelper helper)
        {
            // Must be set before patching, because the postfix reads config on each call.
            config = Helper.ReadConfig<ModConfig>();

            // 打补丁
            var harmony = new Harmony("ModAuthor.PatchedIridiumTools");

            // Tool类的tilesAffected函数获取原版实现
            Type[] parameterTypes = { typeof(Vector2), typeof(int), typeof(Farmer) };
            // The exact parameter types pick this overload, and GetMethod returns null if none
            // matches.
            MethodInfo original = typeof(Tool).GetMethod("tilesAffected", BindingFlags.NonPublic | BindingFlags.Instance, null, parameterTypes, null);
            
            // 构造我们的实现
            MethodInfo postfix = typeof(PatchedIridiumTilesAffected).GetMethod("Postfix");

            // 应用补丁：给原方法加上后缀
            harmony.Patch(original, null, new HarmonyMethod(postfix));

        }
    }
}
