using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;

// ReSharper disable SimplifyLinqExpressionUseMethod

namespace Velletra.Comm.Prop
{
	
	/// <summary>
	/// One node in a tree of containers. Properties and children are created lazily, so an empty
	/// node holds no dictionaries; ids are unique per node, and each property id maps to exactly
	/// one typed property.
	/// </summary>
	public class PropertySetManager
	{
		private NotifyDictionary<string, PropertySetManager> childrenById;
		private NotifyDictionary<string, IProperty> properties;

		public PropertySetManager Parent { get; }
		public string Id { get; }
		public PropertyId AbsoluteId { get; private set; }
		private GeneratorFactorySet factorySet;
		public GeneratorFactorySet FactorySet { get { return factorySet; } }
		private ContextTracking contextTracking;
		/// <summary>
		/// Created on first access only; AddContext and RemoveContext use the field, so a node
		/// whose tracking was never requested is skipped rather than given one.
		/// </summary>
		public ContextTracking ContextTracking { get { return contextTracking ?? (contextTracking = new ContextTracking(this)); } }
		
		public IReadonlyNotifyList<IPropertyContainerContext> ContainerContexts { get { return containerContexts; } }
		private NotifyList<IPropertyContainerContext> containerContexts = new NotifyList<IPropertyContainerContext>();


		public static PropertySetManager CreateRoot(GeneratorFactorySet factorySet = null)
		{
			return new PropertySetManager(factorySet);
		}
		
		/// <summary>
		/// The root keeps the empty id and PropertyId.Root; children copy the factory set of their
		/// parent when built, so a set given later to the root does not reach existing children.
		/// </summary>
		private PropertySetManager(GeneratorFactorySet factorySet)
				: this("", null)
		{
			this.factorySet = factorySet;
		}

		private PropertySetManager(string id, PropertySetManager parent)
		{
			this.Id = id;
			this.Parent = parent;
			
			if (Parent == null)
				AbsoluteId = PropertyId.Root;
			else
				AbsoluteId = Parent.AbsoluteId.Push(Id);
			
			
			childrenById = null;
			properties = null;

			// Copied once at construction; changing the parent's factory set afterwards is not
			// seen by this child.
			factorySet = parent?.FactorySet;
		}

		public NotifyDictionary<string, IProperty> AllProperties { get { return properties ?? (properties = new NotifyDictionary<string, IProperty>()); } }
		public NotifyDictionary<string, PropertySetManager> AllChildren { get { return childrenById ?? (childrenById = new NotifyDictionary<string, PropertySetManager>()); } }

		/// <summary>
		/// Always returns a container, creating and registering an empty child on a first request
		/// for an id, so two calls with the same id give the same instance.
		/// </summary>
		public PropertySetManager GetContainer(string id)
		{
			if (childrenById == null)
				childrenById = new NotifyDictionary<string, PropertySetManager>();

			if (childrenById.TryGetValue(id, out var ret))
				return ret;

			ret = new PropertySetManager(id, this);
			childrenById.Add(id, ret);

			return ret;
		}
		
		/// <summary>
		/// Returns null when there is no child with this id and never adds one.
		/// </summary>
		public PropertySetManager GetContainerExistingOnly(string id)
		{
			if (childrenById == null)
				childrenById = new NotifyDictionary<string, PropertySetManager>();

			if (childrenById.TryGetValue(id, out var ret))
				return ret;

			return null;
		}
		
		
		public IDisposable DefineScalarProperty(string id, double defaultValue, ScalarPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			// The cast holds only if GetScalarProperty returns a ScalarProperty; one already
			// stored that only implements IScalarProperty would make this cast throw.
			return ((ScalarProperty)GetScalarProperty(id)).Define(defaultValue, meta, contextOptionals);
		}

		public IDisposable DefineScalarPropertyDynamic(string id, IReadonlySetting<double> defaultValue, ScalarPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((ScalarProperty)GetScalarProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IScalarProperty GetScalarProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IScalarProperty sp)
					return sp;
				
				// A property of another type that is defined is a real clash and throws; an
				// undefined one is only a placeholder, so it is shut down and replaced by a fresh
				// scalar property under the same id.
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IScalarProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IScalarProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}
			
			// The callback drops this entry from the dictionary when the property becomes empty,
			// so a later Get creates a new instance rather than reusing a dead one.
			var ret = new ScalarProperty(id, this, () => PropertyBecameEmpty(id));

			// Add rather than the indexer: when a placeholder of another type was shut down above,
			// its entry must already be gone, otherwise this throws on the duplicate key.
			properties.Add(id, ret);

			return ret;
		}


		/// <summary>
		/// Read-only path: returns null when the property is missing, of another type, or has no
		/// value, and never creates a property.
		/// </summary>
		public double? GetScalar(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			// An id like "main/sub" splits into a main id found in this container and a sub id
			// read through the main property; a plain id gives an empty sub id.
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetScalarProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IScalarProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					// A missing sub-value or an unsupported type gives null through the
					// null-conditional chain below rather than throwing.
					var val = mainProp.GetSubPropertyValue<double>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}

		
		
		public IDisposable DefineStringProperty(string id, string defaultValue, StringPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((StringProperty)GetStringProperty(id)).Define(defaultValue, meta, contextOptionals);
		}
		public IDisposable DefineStringPropertyDynamic(string id, IReadonlySetting<string> defaultValue, StringPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((StringProperty)GetStringProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IStringProperty GetStringProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IStringProperty sp)
					return sp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IStringProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IStringProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}
			
			var ret = new StringProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}

		public string GetString(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetStringProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IStringProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<string>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}
		
		
		
		public IDisposable DefineVectorProperty(string id, Float4 defaultValue, VectorPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((VectorProperty)GetVectorProperty(id)).Define(defaultValue, meta, contextOptionals);
		}
		public IDisposable DefineVectorPropertyDynamic(string id, IReadonlySetting<Float4> defaultValue, VectorPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((VectorProperty)GetVectorProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IVectorProperty GetVectorProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IVectorProperty vp)
					return vp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IVectorProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IVectorProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };

				else
					prop.Shutdown();
			}

			var ret = new VectorProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}
		
		
		public Float4? GetVector(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetVectorProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IVectorProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<Float4>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}
		
		
		
		
		public IDisposable DefineColorProperty(string id, Color4F defaultValue, ColorPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((ColorProperty)GetColorProperty(id)).Define(defaultValue, meta, contextOptionals);
		}
		public IDisposable DefineColorPropertyDynamic(string id, IReadonlySetting<Color4F> defaultValue, ColorPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((ColorProperty)GetColorProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IColorProperty GetColorProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IColorProperty vp)
					return vp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IColorProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IColorProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}

			var ret = new ColorProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}



		public Color4F? GetColor(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetColorProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IColorProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<Color4F>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}








		public IDisposable DefineBooleanProperty(string id, bool defaultValue, BooleanPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((BooleanProperty)GetBooleanProperty(id)).Define(defaultValue, meta, contextOptionals);
		}
		public IDisposable DefineBooleanPropertyDynamic(string id, IReadonlySetting<bool> defaultValue, BooleanPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((BooleanProperty)GetBooleanProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IBooleanProperty GetBooleanProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IBooleanProperty vp)
					return vp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IBooleanProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IBooleanProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}

			var ret = new BooleanProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}
		
		
		
		public bool? GetBoolean(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetBooleanProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IBooleanProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<bool>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}




		public IDisposable DefineLinkProperty(string id, PropertyId defaultValue, LinkPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((LinkProperty)GetLinkProperty(id)).Define(defaultValue, meta, contextOptionals);
		}

		public IDisposable DefineLinkPropertyDynamic(string id, IReadonlySetting<PropertyId> defaultValue, LinkPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((LinkProperty)GetLinkProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public ILinkProperty GetLinkProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is ILinkProperty vp)
					return vp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as ILinkProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "ILinkProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}

			var ret = new LinkProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}

		public PropertyId GetLink(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetLinkProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is ILinkProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<PropertyId>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}



		public IDisposable DefineTransformProperty(string id, TransformComplete defaultValue, TransformPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((TransformProperty)GetTransformProperty(id)).Define(defaultValue, meta, contextOptionals);
		}

		public IDisposable DefineTransformPropertyDynamic(string id, IReadonlySetting<TransformComplete> defaultValue, TransformPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((TransformProperty)GetTransformProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public ITransformProperty GetTransformProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is ITransformProperty vp)
					return vp;
				
				if (prop.IsDefined())
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as ITransformProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "ITransformProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}
			
			var ret = new TransformProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}

		public TransformComplete GetTransform(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetTransformProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is ITransformProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<TransformComplete>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}


		
		
		
		public IDisposable DefineJsonProperty(string id, JsonObject defaultValue, JsonPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((JsonProperty)GetJsonProperty(id)).Define(defaultValue, meta, contextOptionals);
		}

		public IDisposable DefineJsonPropertyDynamic(string id, IReadonlySetting<JsonObject> defaultValue, JsonPropertyMetadata meta, GeneratorContextOptionals contextOptionals = null)
		{
			return ((JsonProperty)GetJsonProperty(id)).DefineDynamic(defaultValue, meta, contextOptionals);
		}

		public IJsonProperty GetJsonProperty(string id)
		{
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();

			if (properties.TryGetValue(id, out var prop))
			{
				if (prop is IJsonProperty vp)
					return vp;
				
				// Unlike the other getters, the clash test here is whether the property's base
				// metadata is set, not IsDefined(); a property with metadata throws, one without
				// is shut down and replaced.
				if (prop.BaseMeta.Value != null)
					throw new PropertyTypeMismatchException($"Requested property '{AbsoluteId.Push(id)}' as IJsonProperty, but is defined as a {prop.GetType().Name}.") { ExpectingType = "IJsonProperty", PropertyId = AbsoluteId.Push(id), IsType = prop.GetType().Name };
				
				else
					prop.Shutdown();
			}

			var ret = new JsonProperty(id, this, () => PropertyBecameEmpty(id));

			properties.Add(id, ret);

			return ret;
		}
		
		
		public JsonObject GetJson(string id)
		{
			// No properties at all -- definitely we can't have this
			if (properties == null)	return null;
			
			var propId = PropertyId.FromRelativeStack(id); // id might include '/' chars
			var subId = propId.SubId();
			
			// If the subid is not a valid property id, then it's a core (not sub-sub) property, so we direct-access its value in our properties dict
			if (string.IsNullOrWhiteSpace(subId))
			{
				// Specifically /NOT/ GetJsonProperty which will create the property if it doesn't exist
				if (properties.TryGetValue(id, out var iProp) && iProp is IJsonProperty sp)
					return sp.Current.Value.Value;
			}
			else
			{
				// There is a valid subid, so we are a core/sub pairing -- try to find the core property, and access the value of its child
				if (properties.TryGetValue(propId.MainId(), out var mainProp))
				{
					var val = mainProp.GetSubPropertyValue<JsonObject>(subId);

					return val?.Value?.Value;
				}
			}
			
			return null;
		}





		/// <summary>
		/// An empty name gives a fixed null setting; otherwise the setting follows the dictionary
		/// entry, so it reports a property added or replaced later under that name.
		/// </summary>
		public IReadonlySetting<IProperty> GetGenericProperty(string s)
		{
			if (string.IsNullOrEmpty(s))
				return new Setting<IProperty>(null);
			
			// The dictionary must exist before the setting is built, so that properties added
			// later appear in the setting.
			if (properties == null)
				properties = new NotifyDictionary<string, IProperty>();
			
			return new NotifyDictionaryValueSetting<string, IProperty>(properties, s, null);
		}

		/// <summary>
		/// Plain lookup with no tracking; null for an empty name, no dictionary, or no match.
		/// </summary>
		public IProperty GetGenericPropertySimple(string s)
		{
			if (string.IsNullOrEmpty(s))
				return null;
			
			if (properties != null && properties.TryGetValue(s, out var prop))
				return prop;
			
			return null;
		}
		
		
		/// <summary>
		/// Called from the callback each property is built with; removing the entry lets the same
		/// id be requested again, even as another type.
		/// </summary>
		private void PropertyBecameEmpty(string id)
		{
			// Never reached while properties is null, since every property is built only after the
			// dictionary exists.
			properties.Remove(id);
		}


		/// <summary>
		/// Tracking on this node and on every ancestor is told, so a tracker higher up sees
		/// contexts added anywhere below it. Disposing the result removes the context again.
		/// </summary>
		public IDisposable AddContext(IPropertyContainerContext pcc)
		{
			containerContexts.Add(pcc);
			
			contextTracking?.ContextAdded(this, pcc);
			
			// Ancestors whose tracking was never created are skipped, not given one.
			for (var p = Parent; p != null; p = p.Parent)
			{
				p.contextTracking?.ContextAdded(this, pcc);
			}
			
			return new DelegatedDisposalHelper(() => RemoveContext(pcc));
		}
		
		/// <summary>
		/// Mirrors AddContext so trackers up the chain stay in step; removing a context that was
		/// never added still notifies them.
		/// </summary>
		public void RemoveContext(IPropertyContainerContext pcc)
		{
			containerContexts.Remove(pcc);
			
			contextTracking?.ContextRemoved(this, pcc);
			
			for (var p = Parent; p != null; p = p.Parent)
			{
				p.contextTracking?.ContextRemoved(this, pcc);
			}
		}

		public bool HasContextOfType<T>()
			where T : IPropertyContainerContext
		{
			return containerContexts.Any(ipcc => ipcc is T);
		}

		/// <summary>
		/// The result is a live setting over the list, so it changes when a matching context is
		/// added or removed later.
		/// </summary>
		public IReadonlySetting<T> GetFirstContextOfType<T>()
			where T : class, IPropertyContainerContext
		{
			return containerContexts.GetFirstSetting(ipcc => ipcc is T)
					.Translating(ipcc => ipcc as T);
		}
		
		/// <summary>
		/// Snapshot of the first match at call time, or null when none is present.
		/// </summary>
		public T FirstContextOfType<T>()
			where T : class, IPropertyContainerContext
		{
			return containerContexts.FirstOrDefault(c => c is T) as T;
		}

		/// <summary>
		/// Walks backwards so RemoveAt does not shift entries not yet visited; contexts that are
		/// disposable are disposed before removal.
		/// </summary>
		public void ClearAllContexts()
		{
			for (var i = containerContexts.Count - 1; i >= 0; --i)
			{
				// Dispose runs before the list change is made, and the trackers are told of
				// these removals as they are in RemoveContext.
				var pcc = containerContexts[i];
				if (containerContexts[i] is IDisposable disp)
					disp.Dispose();
				
				containerContexts.RemoveAt(i);
				
				contextTracking?.ContextRemoved(this, pcc);
				
				for (var p = Parent; p != null; p = p.Parent)
				{
					p.contextTracking?.ContextRemoved(this, pcc);
				}
			}
		}
	}
}
