/*
 * Builds the same generic material component from a stored property set instead of a renderer. The
 * shader name comes from the container's "shader" string property. Each property listed in that
 * shader's description is read from the container under its sanitized path name and written under
 * its raw keyword. Texture slots are resolved through a texture manager, which turns linked
 * containers into texture components on the same root.
 */
using Velletra.Base;
using Velletra.Base.Math;
using Velletra.Comm;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;
using Velletra.Holo.HoloComponents.JournalInterop;
using System.Threading.Tasks;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class MaterialPropsToHolo : IPropsToHolo
    {
        public async Task<AHoloStreamComponent> ToHoloComponent(HoloRoot root, HoloNode parent, PropertySetManager container, string name)
        {
            // A fresh manager is made per call, and each texture slot below asks it for its own
            // texture component.
            var textureManager = new MaterialTexturesToHoloManager(root, container, null);

            var shader = container.GetStringProperty("shader").Current.Value.Value;
            var shaderDescr = ShaderDescriptions.Instance.LookupShader(shader);

            var ret = root.CreateNewRootComponent<GenericMaterialAssetHoloStreamComponent>();
            ret.Name = name;
            ret.Shader = shader;

            if (shaderDescr == null)
                return ret;


            foreach (var scalarProp in shaderDescr.ScalarPropAndShaderKeys)
            {
                // The container is queried with the sanitized name, but the output key stays the
                // raw keyword, so the component's keys match the shader description exactly.
                var val = container.GetScalarProperty(PropertyId.SanitizePropertyPathName(scalarProp.PropKeyword)).Current.Value.Value;
                ret.ScalarParameters[scalarProp.PropKeyword] = val;
            }

            foreach (var boolProp in shaderDescr.BooleanPropAndShaderKeys)
            {
                var val = container.GetBooleanProperty(PropertyId.SanitizePropertyPathName(boolProp.PropKeyword)).Current.Value.Value;
                // Booleans become scalars: true is stored as 1 and false as 0.
                ret.ScalarParameters[boolProp.PropKeyword] = val ? 1 : 0;
            }

            foreach (var vctProp in shaderDescr.VectorPropAndShaderKeys)
            {
                var val = container.GetVectorProperty(PropertyId.SanitizePropertyPathName(vctProp.PropKeyword)).Current.Value.Value;
                ret.VectorParameters[vctProp.PropKeyword] = val;
            }

            // UV properties share VectorParameters with plain vectors, so if a keyword appears in
            // both lists the later UV value wins.
            foreach (var uvProp in shaderDescr.UvPropAndShaderKeys)
            {
                var val = container.GetVectorProperty(PropertyId.SanitizePropertyPathName(uvProp.PropKeyword)).Current.Value.Value;
                ret.VectorParameters[uvProp.PropKeyword] = val;
            }

            foreach (var clrProp in shaderDescr.ColorPropAndShaderKeys)
            {
                var val = container.GetColorProperty(PropertyId.SanitizePropertyPathName(clrProp.PropKeyword)).Current.Value.Value;
                ret.ColorParameters[clrProp.PropKeyword] = val;
            }

            foreach (var kwProp in shaderDescr.KeywordPropAndShaderKeys)
            {
                // Keyword entries are read from boolean properties and stored as booleans.
                var val = container.GetBooleanProperty(PropertyId.SanitizePropertyPathName(kwProp.PropKeyword)).Current.Value.Value;
                ret.KeywordParameters[kwProp.PropKeyword] = val;
            }

            foreach (var texProp in shaderDescr.TexturePropAndShaderKeys)
            {
                // A link that resolves to no texture component is stored as
                // HoloComponentIdentifier.Nothing.
                ret.TextureParameters[texProp.PropKeyword] = LinkToHCI(textureManager, PropertyId.SanitizePropertyPathName(texProp.PropKeyword), container);
            }

            foreach (var customProp in shaderDescr.CustomPropAndShaderKeys)
            {
                var val = container.GetStringProperty(PropertyId.SanitizePropertyPathName(customProp.PropKeyword)).Current.Value.Value;
                ret.CustomParameters[customProp.PropKeyword] = val;
            }

            return ret;
        }

        /// <summary>
        /// Reads the link property and asks the manager to build the linked texture as a new
        /// component. It returns that component's id, or Nothing when the manager returns null.
        /// </summary>
        private HoloComponentIdentifier LinkToHCI(MaterialTexturesToHoloManager texToHoloManager, string linkPropId, PropertySetManager container)
        {
            var link = container.GetLinkProperty(linkPropId).Current.Value.Value;

            return texToHoloManager.LinkToTextureAsset(link)?.ComponentId ?? HoloComponentIdentifier.Nothing;
        }
    }
}
