/*
 * Keeps the property tree in step with the journal's property update ops. A watcher groups the ops
 * by UniqueKey and gives one entry watcher per key, each with a VisibleOperation. Setup subscribes
 * to the adding and removing of these entry watchers and replays those already present, so it runs
 * once, after construction. Each change of a visible op either applies the new op's assignment
 * under its assignment id, or clears the old op's assignment when nothing is visible. The work is
 * picked by the assignment's type and, for scalar, vector, colour and transform, by its method.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Applies each journalled property update to the property it names, under its assignment id;
    /// the newest visible op of each property and assignment id wins, and clears when none is left.
    /// </summary>
    public class JournalledPropertiesConnector : LiveJournalOpReceiver
    {
        /// <summary>
        /// The tree each apply and clear searches, by the op's PropertyId, for the property to
        /// change.
        /// </summary>
        public PropertySetManager propertiesRoot;

        /// <summary>
        /// Local minus server time of the loaded journal, in milliseconds.
        /// </summary>
        public float ServerTimeOffsetMs;

        /// <summary>
        /// One entry watcher per UniqueKey of the property update ops; its VisibleOperation holds
        /// the op now visible for that key.
        /// </summary>
        private LiveJournalObjectCategorizedSingleEntryWatcher<string, OpPropertyUpdateLive> updatesByAssignment;

        public JournalledPropertiesConnector(PropertySetManager propertiesRoot)
        {
            this.propertiesRoot = propertiesRoot;
            // Grouping by UniqueKey makes ops with the same key compete for one visible slot
            // instead of each being applied.
            updatesByAssignment = GetCategorizedSingleEntryWatcher<string, OpPropertyUpdateLive>(op => op.UniqueKey);
        }

        /// <summary>
        /// Subscribes, then applies the updates already received.
        /// </summary>
        public void Setup()
        {
            updatesByAssignment.PerCategorySingleWatchers.ItemAddedEvent += UpdatePerCategorySingleWatchers_ItemAddedEvent;
            updatesByAssignment.PerCategorySingleWatchers.ItemRemovingEvent += UpdatePerCategorySingleWatchers_ItemRemovingEvent;

            // Entries present before Setup are replayed through the same handler; the null list
            // and index 0 are unused, since the handler reads only the item.
            foreach (var item in updatesByAssignment.PerCategorySingleWatchers)
            {
                UpdatePerCategorySingleWatchers_ItemAddedEvent(null, item, 0);
            }
        }

        private void UpdatePerCategorySingleWatchers_ItemAddedEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<string, OpPropertyUpdateLive>> list, LiveJournalObjectSingleCategoryEntryWatcher<string, OpPropertyUpdateLive> item, int index)
        {
            // Subscribes to later changes of this key's visible op, then applies the current one
            // with no old value; if nothing is visible yet, PropertyUpdateVisible does nothing.
            item.VisibleOperation.ChangedEvent += PropertyUpdateVisible;
            PropertyUpdateVisible(item.VisibleOperation.Value, null);
        }

        private void UpdatePerCategorySingleWatchers_ItemRemovingEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<string, OpPropertyUpdateLive>> list, LiveJournalObjectSingleCategoryEntryWatcher<string, OpPropertyUpdateLive> item, int index)
        {
            // Unsubscribes first so no later change reaches the tree, then clears the last visible
            // assignment by passing it as the old value with a null new one.
            item.VisibleOperation.ChangedEvent -= PropertyUpdateVisible;
            PropertyUpdateVisible(null, item.VisibleOperation.Value);
        }

        private void PropertyUpdateVisible(OpInfo<OpPropertyUpdateLive> newValue, OpInfo<OpPropertyUpdateLive> oldValue)
        {
            // When both values are set, only the new assignment is applied and the old one is not
            // cleared first; clearing happens only when the new value or its op is null, and null
            // on both sides does nothing.
            if (newValue?.Op != null)
                ApplyAssignment(newValue.Op.Property, newValue.Op.Assignment);
            else if (oldValue?.Op != null)
                ClearAssignment(oldValue.Op.Property, oldValue.Op.Assignment);
        }

        private void ApplyAssignment(PropertyId p, IPropertyAssignmentLive assignment)
        {
            // The assignment id is the slot key passed to every UpdateValue and ClearValue below.
            var id = assignment.AssignmentId;
            switch (assignment)
            {
                // Additive scalar updates use the concrete ScalarProperty's UpdateValueAdd, which
                // takes no priority; the cast throws InvalidCastException if the found property is
                // another type. Other methods use UpdateValue with OverridingPriority.
                case ScalarPropertyAssignmentLive s:
                    if (s.Method == ScalarPropertyAssignment.Types.ScalarPropertyMethod.Additive)
                        ((ScalarProperty)propertiesRoot.SearchForScalarProperty(p)).UpdateValueAdd(id, s.GeneratorPb.ToGenerator());
                    else
                        propertiesRoot.SearchForScalarProperty(p).UpdateValue(id, s.OverridingPriority, s.GeneratorPb.ToGenerator());
                    break;
                // String, link, boolean and JSON assignments have no method choice and always set
                // a prioritised value.
                case StringPropertyAssignmentLive s:
                    propertiesRoot.SearchForStringProperty(p).UpdateValue(id, s.Priority, s.GeneratorPb.ToGenerator());
                    break;
                case LinkPropertyAssignmentLive l:
                    propertiesRoot.SearchForLinkProperty(p).UpdateValue(id, l.Priority, l.GeneratorPb.ToGenerator());
                    break;
                // Vector and colour follow the scalar pattern: additive goes through the concrete
                // class without priority, the rest use Priority.
                case VectorPropertyAssignmentLive v:
                    if (v.Method == VectorPropertyAssignment.Types.VectorPropertyMethod.Additive)
                        ((VectorProperty)propertiesRoot.SearchForVectorProperty(p)).UpdateValueAdd(id, v.GeneratorPb.ToGenerator());
                    else
                        propertiesRoot.SearchForVectorProperty(p).UpdateValue(id, v.Priority, v.GeneratorPb.ToGenerator());
                    break;
                case ColorPropertyAssignmentLive c:
                    if (c.Method == ColorPropertyAssignment.Types.ColorPropertyMethod.Additive)
                        ((ColorProperty)propertiesRoot.SearchForColorProperty(p)).UpdateValueAdd(id, c.GeneratorPb.ToGenerator());
                    else
                        propertiesRoot.SearchForColorProperty(p).UpdateValue(id, c.Priority, c.GeneratorPb.ToGenerator());
                    break;
                case BooleanPropertyAssignmentLive b:
                    propertiesRoot.SearchForBooleanProperty(p).UpdateValue(id, b.Priority, b.GeneratorPb.ToGenerator());
                    break;
                case JsonPropertyAssignmentLive j:
                    propertiesRoot.SearchForJsonProperty(p).UpdateValue(id, j.Priority, j.GeneratorPb.ToGenerator());
                    break;
                // A set generator replaces the value at Priority; when SetGeneratorPb is null,
                // UpdateGeneratorPb is applied at UpdateOrder through the concrete
                // TransformProperty.
                case TransformPropertyAssignmentLive t:
                    if (t.SetGeneratorPb != null)
                        propertiesRoot.SearchForTransformProperty(p).UpdateValue(id, t.Priority, t.SetGeneratorPb.ToGenerator());
                    else
                        ((TransformProperty)propertiesRoot.SearchForTransformProperty(p)).UpdateValueUpdate(id, t.UpdateOrder, t.UpdateGeneratorPb.ToGenerator());
                    break;
            }
        }

        /// <summary>
        /// Picks each case's slot by the same test as ApplyAssignment, so the op that filled an
        /// additive, update or prioritised slot clears that same slot.
        /// </summary>
        private void ClearAssignment(PropertyId p, IPropertyAssignmentLive assignment)
        {
            var id = assignment.AssignmentId;
            switch (assignment)
            {
                case ScalarPropertyAssignmentLive s:
                    if (s.Method == ScalarPropertyAssignment.Types.ScalarPropertyMethod.Additive)
                        ((ScalarProperty)propertiesRoot.SearchForScalarProperty(p)).ClearValueAdd(id);
                    else
                        propertiesRoot.SearchForScalarProperty(p).ClearValue(id);
                    break;
                case StringPropertyAssignmentLive:
                    propertiesRoot.SearchForStringProperty(p).ClearValue(id);
                    break;
                case LinkPropertyAssignmentLive:
                    propertiesRoot.SearchForLinkProperty(p).ClearValue(id);
                    break;
                case VectorPropertyAssignmentLive v:
                    if (v.Method == VectorPropertyAssignment.Types.VectorPropertyMethod.Additive)
                        ((VectorProperty)propertiesRoot.SearchForVectorProperty(p)).ClearValueAdd(id);
                    else
                        propertiesRoot.SearchForVectorProperty(p).ClearValue(id);
                    break;
                case ColorPropertyAssignmentLive c:
                    if (c.Method == ColorPropertyAssignment.Types.ColorPropertyMethod.Additive)
                        ((ColorProperty)propertiesRoot.SearchForColorProperty(p)).ClearValueAdd(id);
                    else
                        propertiesRoot.SearchForColorProperty(p).ClearValue(id);
                    break;
                case BooleanPropertyAssignmentLive:
                    propertiesRoot.SearchForBooleanProperty(p).ClearValue(id);
                    break;
                case JsonPropertyAssignmentLive:
                    propertiesRoot.SearchForJsonProperty(p).ClearValue(id);
                    break;
                case TransformPropertyAssignmentLive t:
                    if (t.SetGeneratorPb != null)
                        propertiesRoot.SearchForTransformProperty(p).ClearValue(id);
                    else
                        ((TransformProperty)propertiesRoot.SearchForTransformProperty(p)).ClearValueUpdate(id);
                    break;
            }
        }
    }
}
