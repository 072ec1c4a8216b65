/*
 * Describes one level as serializable settings: an ID, a name, model and cube map paths, sky box
 * texture paths and per-part settings.
 */
using System.Collections.Generic;
namespace Level
{
    public class LevelSetting
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModelLocation { get; set; }
        public List<string> SkyBoxTexture { get; set; }
        public string CubeMapLocation { get; set; }
        public List<LevelPartSetting> PartSettings { get; set; }

        public int WaterSetting { get; set; }

        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public LevelSetting()
        {
            PartSettings = new List<LevelPartSetting>();
            SkyBoxTexture = new List<string>();
        }
    }
}
