/*
 * Mirrors property declarations recorded in the live journal onto a PropertySetManager tree. The
 * constructor groups declaration ops into one watcher per UniqueKey. Setup hooks the add and
 * remove events of those watchers, replays the ones already present, and then follows each
 * watcher's visible operation through its ChangedEvent. Each visible declaration becomes a typed
 * Define*Property call on the container found for its property path. The returned IDisposable is
 * kept in propertyDeclarations so that a replacement or removal can undo it. Nothing is declared
 * until Setup has been called after construction.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.LiveJournal;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.ContainerContext;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.Prop.JournalInterop
{
	public class JournalledPropertyDeclarationsConnector : LiveJournalOpReceiver
	{
		/// <summary>
		/// Root searched for the container that owns each declared property path.
		/// </summary>
		public PropertySetManager propertiesRoot;
		/// <summary>
		/// One single-entry watcher per declaration UniqueKey, each exposing the op currently
		/// visible for that key.
		/// </summary>
		private LiveJournalObjectCategorizedSingleEntryWatcher<string, Comm.LocalTypes.OpDeclarePropertyLive>
			declarationsByProp;

		public JournalledPropertyDeclarationsConnector(PropertySetManager propertiesRoot)
		{
			this.propertiesRoot = propertiesRoot;
			declarationsByProp = GetCategorizedSingleEntryWatcher<string, Comm.LocalTypes.OpDeclarePropertyLive>(op => op.UniqueKey);
		}

		public void Setup()
		{
			declarationsByProp.PerCategorySingleWatchers.ItemAddedEvent += DeclarationPerCategorySingleWatchers_ItemAddedEvent;
			declarationsByProp.PerCategorySingleWatchers.ItemRemovingEvent +=
				DeclarationPerCategorySingleWatchers_ItemRemovingEvent;

			// The events are hooked first, and then the watchers already present are passed
			// through the add handler by hand, with a null list and index 0, so watchers that
			// existed before the subscription are declared too.
			foreach (var idx in declarationsByProp.PerCategorySingleWatchers)
			{
				DeclarationPerCategorySingleWatchers_ItemAddedEvent(null, idx, 0);
			}
		}

		private void DeclarationPerCategorySingleWatchers_ItemRemovingEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<string,OpDeclarePropertyLive>> list, LiveJournalObjectSingleCategoryEntryWatcher<string, OpDeclarePropertyLive> item, int index)
		{
			// Unhooking before the final call stops later changes on a removed watcher from
			// redeclaring anything, and passing the current op as the old value makes
			// PropertyDeclarationVisible clear it.
			item.VisibleOperation.ChangedEvent -= PropertyDeclarationVisible;
			PropertyDeclarationVisible(null, item.VisibleOperation.Value);
		}

		private void DeclarationPerCategorySingleWatchers_ItemAddedEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<string, OpDeclarePropertyLive>> list, LiveJournalObjectSingleCategoryEntryWatcher<string, OpDeclarePropertyLive> item, int index)
		{
			// The current op is applied at once as the new value, and the subscription covers
			// every later change.
			item.VisibleOperation.ChangedEvent += PropertyDeclarationVisible;
			PropertyDeclarationVisible(item.VisibleOperation.Value, null);
		}



		/// <summary>
		/// Keyed by the container's AbsoluteId, a dash and the property name: AbsoluteId "A" with
		/// name "range" gives "A-range". Disposing the stored value undoes that definition.
		/// </summary>
		private Dictionary<string, IDisposable> propertyDeclarations = new Dictionary<string, IDisposable>();


		/// <summary>
		/// A new op wins over the old one, so when both are set only the new declaration is
		/// applied, and ApplyPropertyDeclaration disposes whatever was stored under the same key.
		/// The last segment of the property path is the name, and the full path selects the
		/// container.
		/// </summary>
		private void PropertyDeclarationVisible(OpInfo<Comm.LocalTypes.OpDeclarePropertyLive> newValue, OpInfo<Comm.LocalTypes.OpDeclarePropertyLive> oldValue)
		{
			if (newValue?.Op != null)
			{
				var targetSetContainer =
					this.propertiesRoot.SearchForContainerForProperty(newValue.Op.Property);

				ApplyPropertyDeclaration(targetSetContainer, newValue.Op.Property.Last(), newValue.Op.Declaration, newValue.Time);
			}
			else if(oldValue?.Op != null)
			{
				var targetSetContainer =
					this.propertiesRoot.SearchForContainerForProperty(oldValue.Op.Property);

				ClearPropertyDeclaration(targetSetContainer, oldValue.Op.Property.Last(), oldValue.Op.Declaration);
			}
		}

		private void ApplyPropertyDeclaration(PropertySetManager container, string propname, AnyPropertyDeclaration decl, Comm.LocalTypes.LiveTime opTime)
		{
			// The replaced entry is removed and disposed, so the next Add does not throw on a
			// duplicate key.
			if (propertyDeclarations.TryGetValue(container.AbsoluteId + "-" + propname, out var previous))
			{
				propertyDeclarations.Remove(container.AbsoluteId + "-" + propname);
				previous.Dispose();
			}

			// A ValueTypeCase that matches no case stores nothing, which leaves the key empty
			// after the removal above.
			switch (decl.ValueTypeCase)
			{
				case AnyPropertyDeclaration.ValueTypeOneofCase.Scalar:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineScalarProperty(propname, decl.Scalar.Default, decl.Scalar.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.String:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineStringProperty(propname, decl.String.Default, decl.String.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.Link:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineLinkProperty(propname, PropertyId.FromEncodedString(decl.Link.Default), decl.Link.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.Vector:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineVectorProperty(propname, decl.Vector.Default.FromPb(), decl.Vector.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.Color:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineColorProperty(propname, decl.Color.Default.FromPb(), decl.Color.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.Boolean:
					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineBooleanProperty(propname, decl.Boolean.Default, decl.Boolean.Meta.FromPb()));
					break;

				case AnyPropertyDeclaration.ValueTypeOneofCase.Transform:
				{
					// The default starts as a TransformComplete with a fresh TransformDataSRT
					// start. It is replaced by the generator's value only when a generator exists
					// and reports no dependencies.
					var genTransform = decl.Transform.Default?.ToGenerator();

					var transform = new TransformComplete()
					{
						startData = new TransformDataSRT()
					};

					if (genTransform != null && genTransform.GetValueIfNoDepndencies(out var val))
					{
						transform = val;
					}

					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineTransformProperty(propname, transform, decl.Transform.Meta.FromPb()));

					break;
				}

				case AnyPropertyDeclaration.ValueTypeOneofCase.Json:
				{
					System.Text.Json.Nodes.JsonObject jsonNode;

					// A default that fails to convert to JSON is declared with a null default
					// instead of abandoning the declaration.
					try
					{
						jsonNode = decl.Json.DefaultJson.ToJson();
					}
					catch (Exception)
					{
						jsonNode = null;
					}

					propertyDeclarations.Add(container.AbsoluteId + "-" + propname,
						container.DefineJsonProperty(propname, jsonNode, decl.Json.Meta.FromPb()));
				}
					break;
			}
		}

		/// <summary>
		/// Only the container and the name form the key, so decl is not consulted, and a key with
		/// no entry is ignored.
		/// </summary>
		private void ClearPropertyDeclaration(PropertySetManager container, string propname, AnyPropertyDeclaration decl)
		{
			if (propertyDeclarations.TryGetValue(container.AbsoluteId + "-" + propname, out var value))
			{
				propertyDeclarations.Remove(container.AbsoluteId + "-" + propname);

				value.Dispose();
			}
		}
	}
}
