/*
 * Builds a generic material holo component from a live renderer. It creates the component on the
 * root and sets its name and shader. If the shader has a description, it copies the renderer's
 * value for each listed property into the matching parameter dictionary. Values are read by shader
 * keyword but stored by property keyword.
 */
using Velletra.Base.Math;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class MaterialObjectToHolo
    {
        public GenericMaterialAssetHoloStreamComponent ToHoloComponent(HoloRoot root, HoloNode parent, IMaterialPropertyRenderer renderer)
        {
            var shaderId = renderer.GetShader();
            var shaderDescr = ShaderDescriptions.Instance.LookupShader(shaderId);

            var ret = root.CreateNewRootComponent<GenericMaterialAssetHoloStreamComponent>();
            ret.Name = renderer.GetName();
            ret.Shader = shaderId;

            // An unknown shader still returns a component, with name and shader set and no
            // parameters copied.
            if (shaderDescr == null)
                return ret;

            foreach (var scalarProp in shaderDescr.ScalarPropAndShaderKeys)
            {
                var val = renderer.GetScalarValue(scalarProp.ShaderKeyword);
                ret.ScalarParameters[scalarProp.PropKeyword] = val;
            }

            foreach (var vctProp in shaderDescr.VectorPropAndShaderKeys)
            {
                var val = renderer.GetVectorValue(vctProp.ShaderKeyword);
                ret.VectorParameters[vctProp.PropKeyword] = val;
            }

            // Texture rects go into VectorParameters alongside plain vectors, so a rect sharing a
            // keyword with a vector overwrites it, since the indexer keeps the last write.
            foreach (var texRect in shaderDescr.UvPropAndShaderKeys)
            {
                var val = renderer.GetTextureRectValue(texRect.ShaderKeyword);
                ret.VectorParameters[texRect.PropKeyword] = val;
            }

            foreach (var clrProp in shaderDescr.ColorPropAndShaderKeys)
            {
                var val = renderer.GetColorValue(clrProp.ShaderKeyword);
                ret.ColorParameters[clrProp.PropKeyword] = val;
            }

            // Booleans are read through the scalar getter and stored in ScalarParameters with the
            // true scalars.
            foreach (var boolProp in shaderDescr.BooleanPropAndShaderKeys)
            {
                var val = renderer.GetScalarValue(boolProp.ShaderKeyword);
                ret.ScalarParameters[boolProp.PropKeyword] = val;
            }

            foreach (var kwProp in shaderDescr.KeywordPropAndShaderKeys)
            {
                var val = renderer.GetKeywordValue(kwProp.ShaderKeyword);
                ret.KeywordParameters[kwProp.PropKeyword] = val;
            }

            foreach (var texProp in shaderDescr.TexturePropAndShaderKeys)
            {
                var val = renderer.GetTextureValue(texProp.ShaderKeyword);
                ret.TextureParameters[texProp.PropKeyword] = val;
            }

            // Custom values are looked up by property keyword rather than shader keyword, and a
            // null result leaves the entry unset instead of storing null.
            foreach (var customProp in shaderDescr.CustomPropAndShaderKeys)
            {
                var val = renderer.GetCustomValue(customProp.PropKeyword);
                if (val != null)
                    ret.CustomParameters[customProp.PropKeyword] = val;
            }

            return ret;
        }
    }
}
