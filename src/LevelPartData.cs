using Microsoft.Xna.Framework.Graphics;

namespace Level
{
    /// <summary>
    /// Contains a ModelPart and several Textures that belong to the ModelPart
    /// Basically this is an adapted XNA ModelMeshPart
    /// </summary>
    public class LevelPartData
    {
        /// <summary>
        /// The ModelPart
        /// </summary>
        public LevelModel.ModelPart Part;

        /// <summary>
        /// The Diffuse Texture
        /// </summary>
        public Texture2D Diffuse;

        /// <summary>
        /// The Specular Texture
        /// </summary>
        public Texture2D Specular;

        /// <summary>
        /// The Luminosity Texture
        /// </summary>
        public Texture2D Luminosity;

        /// <summary>
        /// Indicates if the model part draws shadows or not
        /// </summary>
        public bool DrawShadows;

        /// <summary>
        /// Indicates if the model part receives shadows or not
        /// </summary>
        public bool ReceiveShadows;
    }
}
