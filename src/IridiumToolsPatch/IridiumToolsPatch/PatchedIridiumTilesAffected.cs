/*
 * At power 5 or more, replaces the tile list with a block that starts at the target tile and runs
 * in the facing direction, sized from the settings. At lower power the original list is kept.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using StardewValley;
using StardewValley.Tools;
using StardewValley.Menus;

namespace IridiumToolsPatch
{
	//用于对目标函数打后缀补丁
	internal class PatchedIridiumTilesAffected
    {
		/// <summary>
		/// 匹配工具范围的表格
		/// </summary>
		/// <param name="__result">调用原函数的结果</param>
		/// <param name="tileLocation">目标地块的坐标</param>
		/// <param name="who">耕地的玩家对象</param>
		public static void Postfix(ref List<Vector2> __result, Vector2 tileLocation, int power, Farmer who)
        {
			//自填充
			if (power >= 5)
            {
				// 清空列表，制作自己的范围表格
				__result.Clear();

				// 单位方向向量
				Vector2 dir;
				// 纵向单位向量
				Vector2 vec;
				// 根据面朝方向设置方向向量，设定默认为0向量
				switch (who.FacingDirection)
				{
					// 上
					case 0:
						dir = new Vector2(0.0f, -1.0f);
						// vec is perpendicular to dir, giving the sideways axis of the block.
						vec = new Vector2(1.0f, 0.0f);
						break;
					// 右
					case 1:
						dir = new Vector2(1.0f, 0.0f);
						vec = new Vector2(0.0f, 1.0f);
						break;
					//下
					case 2:
						dir = new Vector2(0.0f, 1.0f);
						vec = new Vector2(-1.0f, 0.0f);
						break;
					//左
					case 3:
						dir = new Vector2(-1.0f, 0.0f);
						vec = new Vector2(0.0f, -1.0f);
						break;
					// An unknown facing leaves both zero, so every entry equals tileLocation.
					default:
						dir = Vector2.Zero;
						vec = Vector2.Zero;
						break;
				}

				int length = ModEntry.config.length;
				int radius = ModEntry.config.radius;

				// Length 5 and radius 2 give 5 rows of 5 tiles, 25 entries in all; length 0 leaves
				// the list empty.
				for(int i=0; i < length; i++)
                {
					__result.Add(dir * i + tileLocation);

					for(int j=1; j<=radius; j++)  
                    {
						__result.Add(dir * i + vec * j + tileLocation);
						__result.Add(dir * i + vec * (-j) + tileLocation);
                    }
                }

            }

		}

	}
}
