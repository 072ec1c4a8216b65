using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Level
{
    /// <summary>
    /// Represents the Model, in particular the ModelParts.
    /// ModelParts are needed by XNA to draw the Model.
    /// </summary>
    public class LevelModel
    {
        [ContentSerializer]
        public List<ModelPart> ModelParts;

        /// <summary>
        /// A part keeps its own buffers and offsets so it can be drawn on its own.
        /// </summary>
        public class ModelPart
        {
            /// <summary>
            /// Amount of Triangles
            /// </summary>
            public int TriangleCount;

            /// <summary>
            /// Amount of Vertices
            /// </summary>
            public int VertexCount;

            /// <summary>
            /// Offset in Vertices from the start of the Mesh
            /// </summary>
            public int VertexOffset;

            /// <summary>
            /// Indices at which the Vertices of this ModelPart start in the Vertex Buffer
            /// </summary>
            public int StartIndex;

            /// <summary>
            /// The vertex buffer of this model part
            /// </summary>
            public VertexBuffer VertexBuffer;

            /// <summary>
            /// The index buffer of this model part
            /// </summary>
            public IndexBuffer IndexBuffer;

            /// <summary>
            /// Name
            /// </summary>
            public string Name;
        }
    }
}
