/*
 * Extension methods that give a typed property its initial value. Each overload wraps the value in
 * a constant generator of the matching kind, or a reference generator in one case, and submits it
 * through UpdateValue with the ContentAssigned assignment id and priority. All of them differ only
 * in the generator they build.
 */
using Velletra.Base;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Base.Math;
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop
{
	public static class PropertyUpdateHelpers
	{
		public static void UpdateInitValue(this IProperty<double> prop, double val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new ScalarGeneratorConst(val));
		public static void UpdateInitValue(this IProperty<string> prop, string val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new StringGeneratorConst(val));
		public static void UpdateInitValue(this IProperty<Float4> prop, Float4 val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new VectorGeneratorConst(val));
		/// <summary>
		/// Instead of a fixed vector, the generator refers to another property by id.
		/// </summary>
		public static void UpdateInitValueRef(this IProperty<Float4> prop, PropertyId val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new VectorGeneratorRef(val));
		public static void UpdateInitValue(this IProperty<Color4F> prop, Color4F val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new ColorGeneratorConst(val));
		public static void UpdateInitValue(this IProperty<bool> prop, bool val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new BooleanGeneratorConst(val));
		/// <summary>
		/// Position and rotation become constant vector generators; the scale goes through
		/// VectorOrUniformGen.
		/// </summary>
		public static void UpdateInitValue(this IProperty<TransformComplete> prop, Float4 pos, Float4 rot, Float4 scl)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new TransformSetGeneratorSrt(new VectorGeneratorConst(pos), new VectorGeneratorConst(rot), VectorGeneratorBuilder.VectorOrUniformGen(scl)));
		public static void UpdateInitValue(this IProperty<JsonObject> prop, JsonObject val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new JsonGeneratorConst(val));
		/// <summary>
		/// For link properties the stored value is itself a property id.
		/// </summary>
		public static void UpdateInitValue(this IProperty<PropertyId> prop, PropertyId val)
			=> prop.UpdateValue(WellKnownAssignmentIds.ContentAssigned, WellKnownAssignmentIds.ContentAssignedPriority, new LinkGeneratorConst(val));
	}
}
