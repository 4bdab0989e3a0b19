using System.Collections.Generic;
using System.IO;

namespace Velletra.Base.Graphics
{
    /// <summary>
    /// Reads Wavefront OBJ companion files.
    /// </summary>
    public static class ObjLoader
    {
        /// <summary>
        /// The texture files a material refers to, as written in the MTL file; null when absent.
        /// </summary>
        public class Material
        {
            public string DiffuseTexture, AlphaTexture, AmbientTexture, BumpTexture, SpecularTexture;
        }

        /// <summary>
        /// The materials of an MTL file by name.
        /// </summary>
        public static Dictionary<string, Material> ReadMaterialsMTL(string path)
        {
            var materials = new Dictionary<string, Material>();
            Material cur = null;
            foreach (var raw in File.ReadLines(path))
            {
                var line = raw.Trim();
                var space = line.IndexOfAny(new[] { ' ', '\t' });
                if (space < 0)
                    continue;

                var key = line.Substring(0, space);
                var arg = line.Substring(space + 1).Trim();
                if (key == "newmtl")
                {
                    materials[arg] = cur = new Material();
                    continue;
                }
                if (cur == null)
                    continue;

                switch (key)
                {
                    case "map_Kd": cur.DiffuseTexture = arg; break;
                    case "map_d": cur.AlphaTexture = arg; break;
                    case "map_Ka": cur.AmbientTexture = arg; break;
                    case "map_Bump":
                    case "map_bump":
                    case "bump": cur.BumpTexture = arg; break;
                    case "map_Ks": cur.SpecularTexture = arg; break;
                }
            }
            return materials;
        }
    }
}
