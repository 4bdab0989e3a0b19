/*
 * Binds stored material, light and texture components to test renderers through property bindings
 * on a fresh container, then checks what the renderers hold. Where a test changes a property, it
 * does so after Setup, so the renderers must follow changes as well as the stored starting values.
 * The light test also converts the bound properties back into a component.
 */
using System.Threading.Tasks;
using Velletra.Base.Graphics.Image2D;
using Velletra.Base.Math;
using Velletra.Comm;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JournalInterop;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;
using Velletra.Holo.HoloComponents.JournalInterop;
using Xunit;
using Tex = Velletra.Comm.Prop.JournalInterop.TexturePropertyDefs;

namespace Velletra.Tests
{
    /// <summary>
    /// Being in the xUnit collection of ExpressionTests keeps these tests from running in parallel
    /// with those.
    /// </summary>
    [Collection(nameof(ExpressionTests))]
    public class RendererBindingTests
    {
        static PropertySetManager NewContainer()
        {
            var factories = new GeneratorFactorySet();
            factories.InitializeSystemGeneratorFactories();
            // Returns the part container under a root that has the system factories installed; no
            // clock is set up here.
            return PropertySetManager.CreateRoot(factories).GetContainer("part");
        }

        /// <summary>
        /// Assigns a constant under the user assignment id and priority.
        /// </summary>
        static void Set(PropertySetManager c, string id, double v) =>
            c.GetScalarProperty(id).UpdateValue(WellKnownAssignmentIds.User, WellKnownAssignmentIds.UserPriority, new ScalarGeneratorConst(v));

        [Fact]
        public void MaterialColourDrivenByExpressionReachesRendererAndFollowsChange()
        {
            var mat = NewContainer();
            var stored = new HoloRoot().CreateNewRootComponent<GenericMaterialAssetHoloStreamComponent>();
            stored.Shader = ShaderAccess.Unlit;
            var renderer = new HoloMaterialRenderer();
            // The policy callback returns a new EvaluatedPolicyHandle for every request. k is
            // defined after Setup, and the colour expression that reads it is assigned later
            // still.
            new MaterialPropertyBindings(renderer, new MaterialInitDataToProps(stored, "red"), (id, action) => new EvaluatedPolicyHandle()).Setup(mat);
            mat.DefineScalarProperty("k", 0.25, new ScalarPropertyMetadata { Name = "k" });

            mat.GetColorProperty("Color").UpdateValue(WellKnownAssignmentIds.User, WellKnownAssignmentIds.UserPriority,
                new ColorGeneratorExpression("Color.new(ref('k'), 0, 0, 1)"));
            Assert.Equal(ShaderAccess.Unlit, renderer.Shader);
            // The expression builds (k, 0, 0, 1), so k = 0.25 reaches the renderer as _Color
            // (0.25, 0, 0, 1). Setting k to 1 must then push (1, 0, 0, 1) through without
            // rebinding.
            Assert.Equal(new Color4F(0.25f, 0, 0, 1), renderer.Colors["_Color"]);

            Set(mat, "k", 1);
            Assert.Equal(new Color4F(1, 0, 0, 1), renderer.Colors["_Color"]);
        }

        [Fact]
        public void TextureViewPolicyIsAskedForByPropertyName()
        {
            var stored = new HoloRoot().CreateNewRootComponent<GenericMaterialAssetHoloStreamComponent>();
            stored.Shader = ShaderAccess.Unlit;
            var actions = new System.Collections.Generic.List<string>();
            // The callback records every action the bindings ask about. The main texture's view
            // action is expected to end in the property name MainTex after the
            // space:viewProperties: prefix.
            new MaterialPropertyBindings(new HoloMaterialRenderer(), new MaterialInitDataToProps(stored, "red"),
                (id, action) => { actions.Add(action); return new EvaluatedPolicyHandle(); }).Setup(NewContainer());

            Assert.Contains("space:viewProperties:MainTex", actions);
        }

        [Fact]
        public void NormalMapUvsSetOnTheStoredMaterialReachTheRenderer()
        {
            var stored = new HoloRoot().CreateNewRootComponent<GenericMaterialAssetHoloStreamComponent>();
            stored.Shader = ShaderAccess.Lit;
            // The UV rect is set on the stored component before the bindings exist, so it has to
            // travel through the init data into _NormalMap's rect.
            stored.SetNormalMapUvs(new Float4(2, 2, 0, 0));
            var renderer = new HoloMaterialRenderer();
            new MaterialPropertyBindings(renderer, new MaterialInitDataToProps(stored, "red"), (id, action) => new EvaluatedPolicyHandle()).Setup(NewContainer());

            Assert.Equal(new Float4(2, 2, 0, 0), renderer.TextureRects["_NormalMap"]);
        }

        [Fact]
        public async Task LightPropsBecomeLightComponent()
        {
            var lamp = NewContainer();
            var stored = new LightHoloComponent { LightType = LightHoloComponent.LightTypeEnum.Spot, SpotAngleOuter = 50 };
            var renderer = new HoloLightRenderer();
            // Only the intensity is set through properties; the type and the outer spot angle come
            // from the stored component through the init data.
            new LightPropertiesBindings(renderer, new LightInitDataToProps(stored, "lamp"), "root").Setup(lamp);
            Set(lamp, "lightIntensity", 3);

            Assert.Equal(LightHoloComponent.LightTypeEnum.Spot, renderer.Light.LightType);
            Assert.Equal(3, renderer.Light.LightIntensity);
            // LightPropsToHolo reads the container back into a new component, which must carry the
            // spot type, intensity 3 and outer angle 50.
            var light = (LightHoloComponent)await new LightPropsToHolo().ToHoloComponent(new HoloRoot(), new HoloNode(), lamp, "lamp");
            Assert.Equal(LightHoloComponent.LightTypeEnum.Spot, light.LightType);
            Assert.Equal(3, light.LightIntensity);
            Assert.Equal(50, light.SpotAngleOuter);
        }

        [Fact]
        public void TextureBindingSetsFilteringAndWrap()
        {
            var container = NewContainer();
            var stored = new TextureAssetHoloStreamComponent { TextureFilter = TextureAssetHoloStreamComponent.TextureFilterEnum.Point, TextureCategory = ImageTextureTypeEnum.BlueNoise64 };
            var renderer = new HoloTextureRenderer();
            // Filtering comes from the stored Point filter. WrapU is not set on the stored
            // component and is expected as clamp, while WrapV follows the wrapv string property
            // once it is set to mirror.
            new TexturePropertyBindings(renderer, new TextureInitDataToProps(stored)).Setup(container);

            Assert.Equal(Tex.Textures_Filtering_Enum.point, renderer.Filtering);
            Assert.Equal(Tex.Textures_Wrap_Enum.clamp, renderer.WrapU);
            container.GetStringProperty("wrapv").UpdateValue(WellKnownAssignmentIds.User, WellKnownAssignmentIds.UserPriority, new Velletra.Comm.Prop.StringProp.StringGeneratorConst("mirror"));
            Assert.Equal(Tex.Textures_Wrap_Enum.mirror, renderer.WrapV);
        }
    }
}
