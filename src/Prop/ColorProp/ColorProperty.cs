/*
 * Models a color-valued property whose value is the live generator's output, or the default when
 * no generator is assigned, plus the sum of any number of additive generators registered under
 * string ids. Adding, replacing or removing an additive generator rewires its upstream
 * dependencies under a key prefixed with "a-", then triggers recomputation through DoUpdateValue.
 * The r, g, b and a sub-properties expose single channels of the computed color as doubles.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;

using Velletra.Comm.Prop;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ColorProp
{
    public class ColorProperty : AProperty<Color4F, ColorPropertyMetadata>, IColorProperty
    {
        public IReadonlySetting<ColorPropertyMetadata> Meta => meta;

        /// <summary>
        /// Created lazily by UpdateValueAdd; null means no additive generator has ever been
        /// registered.
        /// </summary>
        public Dictionary<string, IGenerator<Color4F>> addAssignments;

        public ColorProperty(string identifier, PropertySetManager container, Action onBecameEmpty ) : base( identifier, container, onBecameEmpty ) {
            // Both derived settings follow the live assignment and report the unset priority and
            // id when no assignment exists.
            currPriority = liveGeneratorAssignment.Translating( lga => lga?.priority ?? WellKnownAssignmentIds.UnsetPriority );
            currAssignmentId = liveGeneratorAssignment.Translating( lga => lga?.identifier ?? WellKnownAssignmentIds.Unset );
        }

        public override Color4F ComputeCurrentValue( IGeneratorContext ctx )
        {
            // Black is used when there is no default value.
            var val = defaultValue?.Value ?? Color4F.Black;

            if ( liveGenerator.Value != null )
                val = liveGenerator.Value.Generate( ctx );

            // Every addition's generator is evaluated on each computation, and the results are
            // summed on top of the base color.
            if ( addAssignments != null )
                foreach ( var addition in addAssignments )
                {
                    var adder = addition.Value.Generate( ctx );
                    val += adder;
                }

            // The summed color passes through ResolveFinite with black as its fallback argument.
            return val.ResolveFinite( Color4F.Black );
        }

        public void UpdateValueAdd(string id, IGenerator<Color4F> newvalue)
        {
            if (addAssignments == null)
                addAssignments = new Dictionary<string, IGenerator<Color4F>>();

            // Replacing an existing id clears its old upstream dependencies before hooking the new
            // generator, so the old generator's dependencies are not left registered under the
            // same key.
            if ( !addAssignments.TryGetValue( id, out _ ) )
            {
                addAssignments.Add( id, newvalue );
                // The "a-" prefix keys these dependency registrations by addition id.
                HookGeneratorDependencies( "a-" + id, newvalue );
            }
            else
            {
                ClearUpstreamDependencies( "a-" + id );
                addAssignments[id] = newvalue;
                HookGeneratorDependencies( "a-" + id, newvalue );
            }

            DoUpdateValue();
        }

        public void ClearValueAdd(string id)
        {
            if (addAssignments == null)
                return;

            // An unknown id, or a dictionary that was never created, is a no-op with no
            // recomputation.
            if (!addAssignments.ContainsKey(id))
                return;

            ClearUpstreamDependencies("a-" + id);
            addAssignments.Remove(id);
            DoUpdateValue();
        }

        protected override bool IsDefaultValueRelevant()
        {
            // The default contributes only when no live generator exists, while additions apply
            // either way.
            return liveGenerator.Value == null;
        }

        public override string DescribeGeneration()
        {
            var genP = liveGenerator.Value?.ToString();
            // Example: a live generator G with additions X and Y is described as "G + X + Y". With
            // no additions, only the generator text remains, and that is empty when no generator
            // is set.
            var addP = string.Join( "", addAssignments?.Select( aa => $" + {aa.Value}" ) ?? new string[0] );

            return genP + addP;
        }

        protected override ISubPropertyOf<Color4F> GenerateDefaultSubProperty( string subId )
        {
            // Channel ids are matched exactly and case-sensitively, and any other id yields null.
            if ( subId == "r" )
                return new ColorFieldRSubProperty();
            else if ( subId == "g" )
                return new ColorFieldGSubProperty();
            else if ( subId == "b" )
                return new ColorFieldBSubProperty();
            else if ( subId == "a" )
                return new ColorFieldASubProperty();

            return null;
        }
    }

    public class ColorFieldRSubProperty : ASubProperty<double, Color4F>
    {
        protected override double Compute( Color4F src, IComputationCache cc, IGeneratorContext ctx )
        {
            return src.R;
        }
    }

    public class ColorFieldGSubProperty : ASubProperty<double, Color4F>
    {
        protected override double Compute( Color4F src, IComputationCache cc, IGeneratorContext ctx )
        {
            return src.G;
        }
    }

    public class ColorFieldBSubProperty : ASubProperty<double, Color4F>
    {
        protected override double Compute( Color4F src, IComputationCache cc, IGeneratorContext ctx )
        {
            return src.B;
        }
    }

    public class ColorFieldASubProperty : ASubProperty<double, Color4F>
    {
        protected override double Compute( Color4F src, IComputationCache cc, IGeneratorContext ctx )
        {
            return src.A;
        }
    }
}
