/*
 * Groups a loaded level's model, per-part textures and shadow flags, cube map and sky textures.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace Level
{
    public class LevelData
    {
        public LevelModel Model;
        public List<LevelPartData> Parts;
        public TextureCube CubeMap;
        public List<Texture2D> SkyTextures;

        /// <summary>
        /// Both lists start empty; Model and CubeMap stay null until assigned.
        /// </summary>
        public LevelData()
        {
            Parts = new List<LevelPartData>();
            SkyTextures = new List<Texture2D>();
        }
    }
}
