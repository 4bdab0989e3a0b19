/*
 * Pushes every value of a LightHoloComponent straight into an ILightPropertyRenderer, with no
 * property set in between, and includes both spot angles whatever the light type.
 */
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
	public class LightInitDataToObject
	{
		private readonly LightHoloComponent light;
		private readonly ILightPropertyRenderer renderer;

		public LightInitDataToObject(LightHoloComponent light, ILightPropertyRenderer renderer)
		{
			this.light = light;
			this.renderer = renderer;
		}

		/// <summary>
		/// Each setter is called once in a fixed order, with the enabled state first and the shadow
		/// strength last.
		/// </summary>
		public void InitDataToOb()
		{
			renderer.SetEnabled(light.LightEnable);
			renderer.SetLightType(light.LightType);
			renderer.SetShadowMode(light.ShadowType);
			renderer.SetIntensity(light.LightIntensity);
			renderer.SetColor(light.LightColor);
			renderer.SetIndirectMultiplier(light.LightIndirectMultiplier);
			renderer.SetLightRange(light.LightRange);
			renderer.SetSpotAngleInnerDegrees(light.SpotAngleInner);
			renderer.SetSpotAngleOuterDegrees(light.SpotAngleOuter);
			renderer.SetShadowStrength(light.ShadowStrength);
		}
	}
}
