/*
 * Turns a material's stored parameters into property values, and keeps the active shader's
 * parameters exposed as typed properties that push every change to a renderer.
 * MaterialPropertyBindings.Setup writes the shader's initial value, defines the "shader" property
 * and binds it. Each new shader value then drops the previous shader's parameter properties and
 * defines new ones from that shader's description. ShaderDefinitionHelpers define one property per
 * parameter and bind it to the matching renderer setter, returning one disposable that undoes
 * both. SdkShaderDefinitionHelpers define the same properties with no renderer binding.
 */
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Holo.HoloComponents;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Copies the parameter collections of a material stream component into property init values.
    /// Each parameter key is passed through PropertyId.SanitizePropertyPathName, so the names match
    /// the ones MaterialPropertyBindings defines from the shader description.
    /// </summary>
    public class MaterialInitDataToProps : IInitDataToProps
    {
        /// <summary>
        /// Source of the shader name and of every parameter collection read below.
        /// </summary>
        GenericMaterialAssetHoloStreamComponent mat;
        /// <summary>
        /// Written to the "name" property by InitData.
        /// </summary>
        string name;
        public MaterialInitDataToProps(GenericMaterialAssetHoloStreamComponent mat,
            string name)
        {
            this.mat = mat;
            this.name = name;
        }

        /// <summary>
        /// Setup calls this before it defines "shader", so only the shader's init value is written
        /// here. Per-parameter values wait for InitData.
        /// </summary>
        public void InitShaderTypeData(PropertySetManager container)
        {
            container.GetStringProperty("shader").UpdateInitValue(mat.Shader);
        }

        /// <summary>
        /// Writes the material name and every stored parameter as init values. Setup calls it only
        /// after the shader property is bound.
        /// </summary>
        public void InitData(PropertySetManager container)
        {
            container.GetStringProperty("name").UpdateInitValue(name);

            // Stored scalars are looked up generically because a shader can expose the same key as
            // a scalar or as a boolean. A boolean property gets true only above 0.5, so 0.7 gives
            // true and exactly 0.5 gives false. A property of any other type is left untouched.
            foreach (var sp in mat.ScalarParameters)
            {
                var prop = container.GetGenericPropertySimple(PropertyId.SanitizePropertyPathName(sp.Key));

                if (prop is ScalarProp.IScalarProperty sprop)
                    sprop.UpdateInitValue(sp.Value);
                else if (prop is BoolProp.IBooleanProperty bpprop)
                    bpprop.UpdateInitValue(sp.Value > 0.5d);
            }
            // Vectors, colors, keywords and custom strings map one-to-one onto the property type
            // of the same kind.
            foreach (var vp in mat.VectorParameters)
            {
                container.GetVectorProperty(PropertyId.SanitizePropertyPathName(vp.Key)).UpdateInitValue(vp.Value);
            }
            foreach (var cp in mat.ColorParameters)
            {
                container.GetColorProperty(PropertyId.SanitizePropertyPathName(cp.Key)).UpdateInitValue(cp.Value);
            }
            foreach (var tp in mat.TextureParameters)
            {
                // A texture whose component id is Guid.Empty is skipped, so its link keeps the
                // shader's default. Otherwise the link points to a sibling path, for example "../"
                // followed by the id's default Guid string.
                if (tp.Value.ComponentId != System.Guid.Empty)
                    container.GetLinkProperty(PropertyId.SanitizePropertyPathName(tp.Key)).UpdateInitValue(new PropertyId($"../{tp.Value.ComponentId.ToString()}"));
            }
            foreach (var kp in mat.KeywordParameters)
            {
                container.GetBooleanProperty(PropertyId.SanitizePropertyPathName(kp.Key)).UpdateInitValue(kp.Value);
            }
            foreach (var kp in mat.CustomParameters)
            {
                container.GetStringProperty(PropertyId.SanitizePropertyPathName(kp.Key)).UpdateInitValue(kp.Value);
            }
        }
    }

    /// <summary>
    /// Keeps a material's property set in step with its shader. Changing the "shader" property
    /// rebuilds the set of parameter properties and rebinds them to the renderer.
    /// </summary>
    public class MaterialPropertyBindings : APropertyBoundManager
    {
        /// <summary>
        /// Assigned only in Setup. The shader-change handler defines properties on it, so Setup
        /// must run before any shader change is handled.
        /// </summary>
        PropertySetManager container;

        IMaterialPropertyRenderer renderer;
        /// <summary>
        /// May be null; Setup then skips all init-value seeding.
        /// </summary>
        IInitDataToProps initToProps;
        /// <summary>
        /// Factory for the per-texture policy handles; it is passed through unchanged to
        /// ShaderDefinitionHelpers.DefineTexture.
        /// </summary>
        private Func<PropertyId, string, IEvaluatedPolicyHandle> genPolicyRes;

        /// <summary>
        /// Holds the disposables for the current shader's parameters only. They are registered with
        /// the base manager and are also disposed and unregistered whenever the shader changes.
        /// </summary>
        List<IDisposable> currShaderDefs = new List<IDisposable>();

        public MaterialPropertyBindings(IMaterialPropertyRenderer renderer, 
            IInitDataToProps initToProps, Func<PropertyId, string, IEvaluatedPolicyHandle> genPolicyRes)
        {
            this.renderer = renderer;
            this.initToProps = initToProps;
            this.genPolicyRes = genPolicyRes;
        }

        /// <summary>
        /// Order matters: the shader's init value goes in before the property exists, and the
        /// binding is attached before InitData writes per-parameter values. The context properties
        /// and container context are registered last.
        /// </summary>
        public override void Setup(PropertySetManager container)
        {
            this.container = container;

            (initToProps as MaterialInitDataToProps)?.InitShaderTypeData(container);

            // The default shader is the first enumeration option in the shader metadata.
            Reg(container.DefineStringProperty("shader", MaterialPropertyDefs.Materials_Shader_Meta.Edit.EnumerationOptions[0].EnumValue,
                MaterialPropertyDefs.Materials_Shader_Meta));
            // Every change of the shader string runs InternalSetShaderType.
            Reg(container.GetStringProperty("shader").Bind(InternalSetShaderType));

            initToProps?.InitData(container);
            
            // These fixed values mark the container as a part whose part type is material.
            Reg(container.DefineStringProperty("type", "part", PropertyDefs.PropertyContext_Type_Meta));
            Reg(container.DefineStringProperty("parttype", "material", PropertyDefs.PropertyContext_Type_Meta));
            Reg(container.DefineStringProperty("name", "", PropertyDefs.Objects_Name_Meta));

            Reg(container.AddContext(new Velletra.Comm.Prop.ContainerContext.HoloPartPropertyContainerContext(container.AbsoluteId, "material")));
        }

        /// <summary>
        /// Old parameter properties are removed before the renderer switches shaders, so no stale
        /// binding pushes values into the new shader. If the name has no description, the renderer
        /// still gets the new shader but no parameter properties are defined, and currShaderDefs
        /// stays empty.
        /// </summary>
        private void InternalSetShaderType(string shaderType)
        {
            DisposeOfCurrMaterialProperties();

            renderer.SetShader(shaderType);

            var shader = ShaderDescriptions.Instance.LookupShader(shaderType);

            if (shader == null)
                return;

            DefineShaderParameters(shader);
        }

        /// <summary>
        /// Defines one property per entry in each of the description's eight parameter groups,
        /// naming it by its sanitized PropKeyword and binding it to the matching shader keyword.
        /// All definitions are registered with the base manager only after every group has been
        /// defined.
        /// </summary>
        private void DefineShaderParameters(IShaderDescription descr)
        {
            // A fresh list replaces the one DisposeOfCurrMaterialProperties cleared. Only this
            // shader's disposables end up in it.
            currShaderDefs = new List<IDisposable>();

            foreach (var cinfo in descr.ColorPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineColor(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata));
            }
            foreach (var cinfo in descr.BooleanPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineBoolean(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata));
            }
            foreach (var cinfo in descr.VectorPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineVector(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata));
            }
            // Textures are the only group given the policy factory; each gets its own policy
            // handle.
            foreach (var cinfo in descr.TexturePropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineTexture(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata, genPolicyRes));
            }
            foreach (var cinfo in descr.UvPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineUv(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata));
            }
            // Scalars also carry attachedData, which lets a value range switch keywords and set
            // other shader values.
            foreach (var cinfo in descr.ScalarPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineScalar(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata, cinfo.attachedData));
            }
            foreach (var cinfo in descr.KeywordPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineKeyword(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.ShaderKeyword, cinfo.DefaultValue, cinfo.Metadata));
            }
            // Custom parameters pass no shader keyword. DefineCustom sends them to the renderer
            // under the property name itself.
            foreach (var cinfo in descr.CustomPropAndShaderKeys)
            {
                currShaderDefs.Add(ShaderDefinitionHelpers.DefineCustom(container, renderer, descr, 
                    PropertyId.SanitizePropertyPathName(cinfo.PropKeyword), cinfo.DefaultValue, cinfo.Metadata));
            }

            foreach (var reg in currShaderDefs)
                Reg(reg);
        }

        /// <summary>
        /// Each definition is disposed and then unregistered, so the base manager no longer holds
        /// it. Clearing the list makes a second call do nothing.
        /// </summary>
        private void DisposeOfCurrMaterialProperties()
        {
            foreach (var def in currShaderDefs)
            {
                def.Dispose();
                UnReg(def);
            }
            currShaderDefs.Clear();
        }
    }

    /// <summary>
    /// Each method defines a property on the container and binds it to one renderer setter. The
    /// returned disposable removes the definition and the binding together.
    /// </summary>
    public static class ShaderDefinitionHelpers
    {
        /// <summary>
        /// Besides the renderer binding, the link property gets a "policy" layer controlled by a
        /// live policy value.
        /// </summary>
        public static IDisposable DefineTexture(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, PropertyId defaultValue, LinkProp.LinkPropertyMetadata meta,
            Func<PropertyId, string, IEvaluatedPolicyHandle> genPolicyRes)
        {
            var reg = container.DefineLinkProperty(prop, defaultValue, meta);

            var linkProp = container.GetLinkProperty(prop);
            
            // Each texture property has its own policy path, built from the property name.
            var policyPath = $"space:viewProperties:{prop}";
            var policyRes = genPolicyRes(container.AbsoluteId, policyPath);

            // While the policy value is true, the "policy" layer is cleared and the property's
            // other values apply. While it is false, the property is pinned to defaultValue at
            // priority int.MaxValue.
            var policyReg = policyRes.LiveValue.Bind(ccm => 
            {
                if (ccm) linkProp.ClearValue("policy");
                else linkProp.UpdateValue("policy", int.MaxValue, new LinkProp.LinkGeneratorConst(defaultValue));
            });

            // The returned chain disposes the definition, the renderer binding, the policy binding
            // and the policy handle itself.
            return reg.AlsoDispose(linkProp.Bind(v => renderer.SetTextureValue(shaderKeyword, v))).AlsoDispose(policyReg).AlsoDispose(policyRes);
        }

        public static IDisposable DefineUv(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, Float4 defaultValue, VectorProp.VectorPropertyMetadata meta)
        {
            return DefineUv(container, renderer, shaderDescr, prop, shaderKeyword, new VectorProp.VectorGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// A constant generator's value becomes the property default directly. Any other generator
        /// is layered under "holo" at priority -15, on a fallback default of (1, 1, 0, 0).
        /// </summary>
        public static IDisposable DefineUv(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, IGenerator<Float4> defaultValue, VectorProp.VectorPropertyMetadata meta)
        {
            var reg = container.DefineVectorProperty(prop, (defaultValue as VectorProp.VectorGeneratorConst)?.Value ?? new Float4(1, 1, 0, 0), meta);

            if (!(defaultValue is VectorProp.VectorGeneratorConst))
                container.GetVectorProperty(prop).UpdateValue("holo", -15, defaultValue);

            // The bound value goes to SetTextureRect, not SetVectorValue, so UV entries drive a
            // texture's rectangle.
            return reg.AlsoDispose(container.GetVectorProperty(prop).Bind(v => renderer.SetTextureRect(shaderKeyword, v)));
        }
        
        
        public static IDisposable DefineBoolean(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, bool defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            return DefineBoolean(container, renderer, shaderDescr, prop, shaderKeyword, new BoolProp.BooleanGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// Same pattern as DefineUv; a non-constant generator falls back to a default of false.
        /// </summary>
        public static IDisposable DefineBoolean(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, IGenerator<bool> defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            var reg = container.DefineBooleanProperty(prop, (defaultValue as BoolProp.BooleanGeneratorConst)?.Value ?? false, meta);
            
            if (!(defaultValue is BoolProp.BooleanGeneratorConst))
                container.GetBooleanProperty(prop).UpdateValue("holo", -15, defaultValue);

            // The renderer has no boolean setter here, so true is sent as scalar 1 and false as 0.
            return reg.AlsoDispose(container.GetBooleanProperty(prop).Bind(v => renderer.SetScalarValue(shaderKeyword, v ? 1 : 0)));
        }

        public static IDisposable DefineColor(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, Velletra.Base.Math.Color4F defaultValue, 
            ColorProp.ColorPropertyMetadata meta)
        {
            return DefineColor(container, renderer, shaderDescr, prop, shaderKeyword, new ColorProp.ColorGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// A non-constant generator falls back to a default of Color4F.White.
        /// </summary>
        public static IDisposable DefineColor(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, IGenerator<Velletra.Base.Math.Color4F> defaultValue,
            ColorProp.ColorPropertyMetadata meta)
        {
            var reg = container.DefineColorProperty(prop, (defaultValue as ColorProp.ColorGeneratorConst)?.Value ?? Velletra.Base.Math.Color4F.White, meta);

            if (!(defaultValue is ColorProp.ColorGeneratorConst))
                container.GetColorProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg.AlsoDispose(container.GetColorProperty(prop).Bind(v => renderer.SetColorValue(shaderKeyword, v)));
        }

        public static IDisposable DefineVector(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, Float4 defaultValue,
            VectorProp.VectorPropertyMetadata meta)
        {
            return DefineVector(container, renderer, shaderDescr, prop, shaderKeyword, new VectorProp.VectorGeneratorConst(defaultValue), meta);
        }

        public static IDisposable DefineVector(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, IGenerator<Float4> defaultValue,
            VectorProp.VectorPropertyMetadata meta)
        {
            // A non-constant generator falls back to a default of (0, 0, 0, 0).
            var reg = container.DefineVectorProperty(prop, (defaultValue as VectorProp.VectorGeneratorConst)?.Value ?? new Float4(0, 0, 0, 0), meta);

            if (!(defaultValue is VectorProp.VectorGeneratorConst))
                container.GetVectorProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg.AlsoDispose(container.GetVectorProperty(prop).Bind(v => renderer.SetVectorValue(shaderKeyword, v)));
        }

        public static IDisposable DefineScalar(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, double defaultValue, ScalarProp.ScalarPropertyMetadata meta,
            List<ScalarMatPropInfo.ScalarMatPropAttachedData> attachedData = null)
        {
            return DefineScalar(container, renderer, shaderDescr, prop, shaderKeyword, new ScalarProp.ScalarGeneratorConst(defaultValue), meta, attachedData);
        }

        /// <summary>
        /// A non-constant generator falls back to a default of 0. Every value change is sent as a
        /// scalar and is then checked against attachedData.
        /// </summary>
        public static IDisposable DefineScalar(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string shaderKeyword, IGenerator<double> defaultValue, ScalarProp.ScalarPropertyMetadata meta,
            List<ScalarMatPropInfo.ScalarMatPropAttachedData> attachedData = null)
        {
            var reg = container.DefineScalarProperty(prop, (defaultValue as ScalarProp.ScalarGeneratorConst)?.Value ?? 0, meta);

            if (!(defaultValue is ScalarProp.ScalarGeneratorConst))
                container.GetScalarProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg.AlsoDispose(container.GetScalarProperty(prop).Bind(v => 
            {
                renderer.SetScalarValue(shaderKeyword, v);

                // Entries are tested with the value cast to float, and every matching entry
                // applies, in list order. Within an entry, keyword removals run before additions,
                // followed by colors, scalars and vectors. Nothing an entry set is undone when the
                // value later leaves its range.
                if (attachedData is { } atdata)
                    foreach (var at in atdata)
                        if (at.valueRange.ContainsValue((float)v))
                        {
                            at.removeKeywords?.ForEach(rk => renderer.SetKeyword(rk, false));
                            at.addKeywords?.ForEach(ak => renderer.SetKeyword(ak, true));
                            at.setColors?.ForEach(ac => renderer.SetColorValue(ac.Item1, ac.Item2));
                            at.setScalars?.ForEach(ac => renderer.SetScalarValue(ac.Item1, ac.Item2));
                            at.setVectors?.ForEach(ac => renderer.SetVectorValue(ac.Item1, ac.Item2));
                        }
            }));
        }

        /// <summary>
        /// Unlike DefineBoolean, the value toggles a shader keyword rather than a scalar. It takes
        /// only a plain default, with no generator overload.
        /// </summary>
        public static IDisposable DefineKeyword(PropertySetManager container,
             IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
             string prop, string shaderKeyword, bool defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            var reg = container.DefineBooleanProperty(prop, defaultValue, meta);

            return reg.AlsoDispose(container.GetBooleanProperty(prop).Bind(v => renderer.SetKeyword(shaderKeyword, v)));
        }

        public static IDisposable DefineCustom(PropertySetManager container,
            IMaterialPropertyRenderer renderer, IShaderDescription shaderDescr,
            string prop, string defaultValue, StringProp.StringPropertyMetadata meta)
        {
            var reg = container.DefineStringProperty(prop, defaultValue, meta);

            // The renderer receives the property name, not a shader keyword.
            return reg.AlsoDispose(container.GetStringProperty(prop).Bind(v => renderer.SetCustomValue(prop, v)));
        }
    }

    /// <summary>
    /// Defines the same properties and defaults as ShaderDefinitionHelpers but attaches no renderer
    /// binding and no texture policy. Each method returns only the definition's disposable.
    /// </summary>
    public static class SdkShaderDefinitionHelpers
    {
        /// <summary>
        /// A plain link definition: no policy layer, no policy handle.
        /// </summary>
        public static IDisposable DefineTexture(PropertySetManager container,
            string prop, PropertyId defaultValue, LinkProp.LinkPropertyMetadata meta)
        {
            return container.DefineLinkProperty(prop, defaultValue, meta);
        }

        public static IDisposable DefineUv(PropertySetManager container,
            string prop, Float4 defaultValue, VectorProp.VectorPropertyMetadata meta)
        {
            return DefineUv(container, prop, new VectorProp.VectorGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// The same default rule as the renderer-bound version: a constant generator supplies the
        /// value, anything else layers under "holo" at -15 on a fallback of (1, 1, 0, 0).
        /// </summary>
        public static IDisposable DefineUv(PropertySetManager container,
            string prop, IGenerator<Float4> defaultValue, VectorProp.VectorPropertyMetadata meta)
        {
            var reg = container.DefineVectorProperty(prop, (defaultValue as VectorProp.VectorGeneratorConst)?.Value ?? new Float4(1, 1, 0, 0), meta);

            if (!(defaultValue is VectorProp.VectorGeneratorConst))
                container.GetVectorProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg;
        }

        public static IDisposable DefineBoolean(PropertySetManager container,
            string prop, bool defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            return DefineBoolean(container, prop, new BoolProp.BooleanGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// Fallback default is false when the generator is not constant.
        /// </summary>
        public static IDisposable DefineBoolean(PropertySetManager container,
            string prop, IGenerator<bool> defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            var reg = container.DefineBooleanProperty(prop, (defaultValue as BoolProp.BooleanGeneratorConst)?.Value ?? false, meta);

            if (!(defaultValue is BoolProp.BooleanGeneratorConst))
                container.GetBooleanProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg;
        }

        public static IDisposable DefineColor(PropertySetManager container,
            string prop, Velletra.Base.Math.Color4F defaultValue,
            ColorProp.ColorPropertyMetadata meta)
        {
            return DefineColor(container, prop, new ColorProp.ColorGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// Fallback default is Color4F.White when the generator is not constant.
        /// </summary>
        public static IDisposable DefineColor(PropertySetManager container,
            string prop, IGenerator<Velletra.Base.Math.Color4F> defaultValue,
            ColorProp.ColorPropertyMetadata meta)
        {
            var reg = container.DefineColorProperty(prop, (defaultValue as ColorProp.ColorGeneratorConst)?.Value ?? Velletra.Base.Math.Color4F.White, meta);

            if (!(defaultValue is ColorProp.ColorGeneratorConst))
                container.GetColorProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg;
        }

        public static IDisposable DefineVector(PropertySetManager container,
            string prop, Float4 defaultValue,
            VectorProp.VectorPropertyMetadata meta)
        {
            return DefineVector(container, prop, new VectorProp.VectorGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// Fallback default is the zero vector when the generator is not constant.
        /// </summary>
        public static IDisposable DefineVector(PropertySetManager container,
            string prop, IGenerator<Float4> defaultValue,
            VectorProp.VectorPropertyMetadata meta)
        {
            var reg = container.DefineVectorProperty(prop, (defaultValue as VectorProp.VectorGeneratorConst)?.Value ?? new Float4(0, 0, 0, 0), meta);

            if (!(defaultValue is VectorProp.VectorGeneratorConst))
                container.GetVectorProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg;
        }

        public static IDisposable DefineScalar(PropertySetManager container,
            string prop, double defaultValue, ScalarProp.ScalarPropertyMetadata meta)
        {
            return DefineScalar(container, prop, new ScalarProp.ScalarGeneratorConst(defaultValue), meta);
        }

        /// <summary>
        /// Fallback default is 0 when the generator is not constant.
        /// </summary>
        public static IDisposable DefineScalar(PropertySetManager container,
            string prop, IGenerator<double> defaultValue, ScalarProp.ScalarPropertyMetadata meta)
        {
            var reg = container.DefineScalarProperty(prop, (defaultValue as ScalarProp.ScalarGeneratorConst)?.Value ?? 0, meta);

            if (!(defaultValue is ScalarProp.ScalarGeneratorConst))
                container.GetScalarProperty(prop).UpdateValue("holo", -15, defaultValue);

            return reg;
        }

        /// <summary>
        /// Identical to a boolean definition here, since no renderer keyword is bound.
        /// </summary>
        public static IDisposable DefineKeyword(PropertySetManager container,
             string prop, bool defaultValue, BoolProp.BooleanPropertyMetadata meta)
        {
            return container.DefineBooleanProperty(prop, defaultValue, meta);
        }

        public static IDisposable DefineCustom(PropertySetManager container,
            string prop, string defaultValue, StringProp.StringPropertyMetadata meta)
        {
            return container.DefineStringProperty(prop, defaultValue, meta);
        }
    }
}
