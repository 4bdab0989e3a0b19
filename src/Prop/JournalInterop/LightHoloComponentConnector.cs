/*
 * Connects a light's data, its property set and its renderer. LightInitDataToProps copies a
 * LightHoloComponent's values into properties as init values, writing the two enums as their
 * names. LightPropsToHolo goes the other way and reads the current property values into a new
 * LightHoloComponent. LightPropertiesBindings declares the light's properties on a container and
 * binds each one to an ILightPropertyRenderer setter. It also adds or drops the two spot-angle
 * properties as lightType switches to or from Spot. Property names such as "lightType" and
 * "spotAngleOuterDegrees" are shared strings across the three classes, so renaming one means
 * renaming it in each.
 */
using System;
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using System.Threading.Tasks;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class LightInitDataToProps : IInitDataToProps
    {
        private readonly LightHoloComponent light;
        private readonly string name;

        public LightInitDataToProps(LightHoloComponent light, string name)
        {
            this.light = light;
            this.name = name;
        }

        /// <summary>
        /// Only init values are written. The enums are stored as their ToString names, which
        /// LightPropsToHolo parses back, and the spot angles go to the properties ending in
        /// Degrees.
        /// </summary>
        public void InitData(PropertySetManager container)
        {
            container.GetStringProperty("name").UpdateInitValue(name);
            container.GetBooleanProperty("vis").UpdateInitValue(light.LightEnable);
            container.GetStringProperty("lightType").UpdateInitValue(light.LightType.ToString());
            container.GetStringProperty("shadowMode").UpdateInitValue(light.ShadowType.ToString());
            container.GetScalarProperty("lightIntensity").UpdateInitValue(light.LightIntensity);
            container.GetColorProperty("lightColor").UpdateInitValue(light.LightColor);
            container.GetScalarProperty("lightIndirectMultiplier").UpdateInitValue(light.LightIndirectMultiplier);
            container.GetScalarProperty("lightRange").UpdateInitValue(light.LightRange);
            container.GetScalarProperty("spotAngleInnerDegrees").UpdateInitValue(light.SpotAngleInner);
            container.GetScalarProperty("spotAngleOuterDegrees").UpdateInitValue(light.SpotAngleOuter);
            container.GetScalarProperty("shadowStrength").UpdateInitValue(light.ShadowStrength);
        }
    }

    public class LightPropsToHolo : IPropsToHolo
    {
        /// <summary>
        /// Nothing is awaited. The component is created under parent first and then filled from
        /// each property's current value, with scalars narrowed to float.
        /// </summary>
        public async System.Threading.Tasks.Task<AHoloStreamComponent> ToHoloComponent(HoloRoot root, HoloNode parent, PropertySetManager container, string name)
        {
	        var holoComp = root.CreateNewComponent<LightHoloComponent>(parent);

	        var lightTypeStr = container.GetStringProperty("lightType").Current.Value.Value;
	        var shadowModeStr = container.GetStringProperty("shadowMode").Current.Value.Value;

	        LightHoloComponent.LightTypeEnum lightType;
	        LightHoloComponent.ShadowMode shadowMode;

	        // The TryParse results are ignored, so a name that does not parse leaves the enum at
	        // its default value, the same as 0.
	        System.Enum.TryParse(lightTypeStr, out lightType);
	        System.Enum.TryParse(shadowModeStr, out shadowMode);

			holoComp.LightEnable = container.GetBooleanProperty("vis").Current.Value.Value;
			holoComp.LightType = lightType;
	        holoComp.ShadowType = shadowMode;
	        holoComp.LightIntensity = (float)container.GetScalarProperty("lightIntensity").Current.Value.Value;
	        holoComp.LightColor = container.GetColorProperty("lightColor").Current.Value.Value;
	        holoComp.LightIndirectMultiplier = (float)container.GetScalarProperty("lightIndirectMultiplier").Current.Value.Value;
	        holoComp.LightRange = (float)container.GetScalarProperty("lightRange").Current.Value.Value;
	        holoComp.SpotAngleInner = (float)container.GetScalarProperty("spotAngleInnerDegrees").Current.Value.Value;
	        holoComp.SpotAngleOuter = (float)container.GetScalarProperty("spotAngleOuterDegrees").Current.Value.Value;
			holoComp.ShadowStrength = (float)container.GetScalarProperty("shadowStrength").Current.Value.Value;

			return holoComp;
        }
    }

    /// <summary>
    /// Declares a light's properties on one container and binds them to a renderer. The spot-angle
    /// definitions and bindings are kept in fields so they can be dropped apart from the rest.
    /// </summary>
    public class LightPropertiesBindings : APropertyBoundManager
    {
		PropertySetManager container;
	    private ILightPropertyRenderer renderer;
	    private IInitDataToProps initToProps;
	    private string parentId;

	    private IDisposable spotAngleOuterDef;
	    private IDisposable spotAngleInnerDef;

	    private Velletra.Base.Settings.IHook spotAngleOuterBnd;
	    private Velletra.Base.Settings.IHook spotAngleInnerBnd;


		public LightPropertiesBindings(ILightPropertyRenderer renderer, IInitDataToProps initToProps, string parentId)
	    {
		    this.renderer = renderer;
		    this.initToProps = initToProps;
		    this.parentId = parentId;
	    }

	    /// <summary>
	    /// InitData is called before the definitions below, and every definition and binding result
	    /// is handed to Reg. The spot-angle properties are not declared here; InternalSetLightType
	    /// declares them.
	    /// </summary>
	    public override void Setup(PropertySetManager container)
        {
	        this.container = container;
	        initToProps.InitData(container);

			Reg(container.DefineStringProperty("type", "part", PropertyDefs.PropertyContext_Type_Meta));
			Reg(container.DefineStringProperty("parttype", "light", PropertyDefs.PropertyContext_Type_Meta));

			Reg(container.DefineStringProperty("name", "", PropertyDefs.Objects_Name_Meta));
			// The parent link is relative: parentId "P" gives "../P".
			Reg(container.DefineLinkProperty("parent", new PropertyId("../" + parentId), PropertyDefs.Objects_Parent_Meta));
			
			Reg(container.DefineStringProperty("lightType", LightHoloComponent.LightTypeEnum.Point.ToString(), PropertyDefs.Objects_LightType_Meta));

			// lightType goes through InternalSetLightType instead of straight to the renderer, so
			// that switching the type also adds or removes the spot-angle properties.
			Reg(container.GetStringProperty("lightType").BindEnum<LightHoloComponent.LightTypeEnum>(InternalSetLightType));

			Reg(container.DefineStringProperty("shadowMode", LightHoloComponent.ShadowMode.Hard.ToString(), PropertyDefs.Objects_ShadowMode_Meta));

			Reg(container.GetStringProperty("shadowMode").BindEnum<LightHoloComponent.ShadowMode>(renderer.SetShadowMode));


			Reg(container.DefineScalarProperty("lightIntensity", 1.0f, PropertyDefs.Objects_LightIntensity_Meta));

			Reg(container.GetScalarProperty("lightIntensity").Bind(renderer.SetIntensity));


			Reg(container.DefineColorProperty("lightColor", Color4F.Yellow, PropertyDefs.Objects_LightColor_Meta));

			Reg(container.GetColorProperty("lightColor").Bind(renderer.SetColor));


			Reg(container.DefineScalarProperty("lightIndirectMultiplier", 0.0f, PropertyDefs.Objects_LightIndirectMultiplier_Meta));

			Reg(container
				.GetScalarProperty("lightIndirectMultiplier")
				.Bind(renderer.SetIndirectMultiplier));


			Reg(container.DefineScalarProperty("lightRange", 10.0f, PropertyDefs.Objects_LightRange_Meta));

			Reg(container
				.GetScalarProperty("lightRange")
				.Bind(renderer.SetLightRange));


			Reg(container.DefineScalarProperty("shadowStrength", 1f, PropertyDefs.Objects_ShadowStrength_Meta));
	        Reg(container.GetScalarProperty("shadowStrength").Bind(renderer.SetShadowStrength));


			Reg(container.DefineBooleanProperty("vis", true, PropertyDefs.Objects_LightEnable_Meta));

			Reg(container.GetBooleanProperty("vis").Bind(renderer.SetEnabled));

			Reg(container.AddContext(new HoloPartPropertyContainerContext(container.AbsoluteId, "light")));
        }

	    /// <summary>
	    /// A Spot type defines and binds the spot angles, and any other type disposes them. The
	    /// renderer is told the new type only after the properties have changed.
	    /// </summary>
	    private void InternalSetLightType(LightHoloComponent.LightTypeEnum lightType)
	    {
		    if (lightType == LightHoloComponent.LightTypeEnum.Spot) SetupSpotProperties();
		    else DisposeSpotProperties();
		    
		    renderer.SetLightType(lightType);
	    }

		/// <summary>
		/// The definitions come before the bindings because each binding looks up the property just
		/// defined by name. The handles go into the four fields that DisposeSpotProperties
		/// releases.
		/// </summary>
		private void SetupSpotProperties()
	    {
			// Default outer is 40 and inner is 30 degrees.
			spotAngleOuterDef = container.DefineScalarProperty("spotAngleOuterDegrees", 40.0f,
									PropertyDefs.Objects_SpotAngleOuterDegrees_Meta);

		    spotAngleInnerDef = container.DefineScalarProperty("spotAngleInnerDegrees", 30.0f,
									PropertyDefs.Objects_SpotAngleInnerDegrees_Meta);

		    spotAngleOuterBnd = container.GetScalarProperty("spotAngleOuterDegrees").Bind(renderer.SetSpotAngleOuterDegrees);
		    spotAngleInnerBnd = container.GetScalarProperty("spotAngleInnerDegrees").Bind(renderer.SetSpotAngleInnerDegrees);
	    }

	    private void DisposeSpotProperties()
	    {
		    // Each handle is nulled after disposal, so calling this when the light was never Spot,
		    // or twice in a row, does nothing more.
		    spotAngleInnerDef?.Dispose();
		    spotAngleInnerDef = null;
		    
		    spotAngleOuterDef?.Dispose();
		    spotAngleOuterDef = null;

		    spotAngleInnerBnd?.Dispose();
		    spotAngleInnerBnd = null;
		    
			spotAngleOuterBnd?.Dispose();
		    spotAngleOuterBnd = null;
	    }
	}

}
