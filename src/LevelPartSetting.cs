/*
 * Names one model part by key and gives its diffuse, specular and luminosity texture paths plus
 * two shadow flags.
 */
namespace Level
{
    public class LevelPartSetting
    {
        public string Key { get; set; }
        public string DiffuseTextureLocation { get; set; }
        public string SpecularTextureLocation { get; set; }
        public string LuminosityTextureLocation { get; set; }
        public bool DrawShadows { get; set; }
        public bool ReceiveShadows { get; set; }
    }
}
