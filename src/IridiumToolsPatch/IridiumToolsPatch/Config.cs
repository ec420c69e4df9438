/*
 * Holds the affected area's length and radius, defaulting to 5 and 2.
 */
namespace IridiumToolsPatch
{
    public class ModConfig
    {
        // 重力球长度
        public int length;
        // 尺寸
        public int radius;

        public ModConfig()
        {
            length = 5;
            radius = 2;
        }
    }
}
