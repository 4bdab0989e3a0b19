/*
 * Operation that declares a property, holding the target PropertyId and its
 * AnyPropertyDeclaration. The id is kept absolute locally: FromPb resolves a relative id against
 * PropertyId.Root, and ToPb turns an absolute id back into one relative to Root. ToOpInternal and
 * ToTransientOp both wrap the same ToPb result, the latter tagged with the caller's transient id.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using System;

namespace Velletra.Comm.Comm.LocalTypes
{
    public class OpDeclarePropertyLive : OpLive
    {
        public PropertyId Property { get; set; }
        public AnyPropertyDeclaration Declaration { get; set; }

        public static string UniquePropertyUpdateKeyFor(PropertyId p, string assignmentId) => $"{p}-{assignmentId}";
        /// <summary>
        /// The fixed assignment id "declaration" gives a key of the form P-declaration for property
        /// P, built with the same format OpPropertyUpdateLive uses for its keys.
        /// </summary>
        public string UniqueKey => UniquePropertyUpdateKeyFor(Property, "declaration");
        /// <summary>
        /// The keys are the string forms of the parent and grandparent ids. With no property set,
        /// there are none.
        /// </summary>
        public override string[] RelevancyKeys => Property != null ? new [] {Property.Pop().ToString(), Property.Pop().Pop().ToString()} : Array.Empty<string>();

        public OpDeclarePropertyLive() //For deserialization
        {
        }
        
        public static OpDeclarePropertyLive FromPb(OpDeclareProperty op)
        {
            var opConverted = new OpDeclarePropertyLive { Property = new PropertyId(op.V1.PropId), Declaration = op.V1.Decl };
            if (!opConverted.Property.IsAbsolute)
            {
                opConverted.Property = PropertyId.Resolve(PropertyId.Root, opConverted.Property); //Write relative properties as absolute downstream
            }

            return opConverted;
        }

        public OpDeclareProperty ToPb()
        {
            var op = new OpDeclareProperty { V1 = new OpDeclareProperty.Types.V1()};
            if (Property.IsAbsolute)
            {
                op.V1.PropId = PropertyId.RelativeFromTo(PropertyId.Root, Property).ToPb(); //Write absolute properties as relative upstream
            }
            else
            {
                op.V1.PropId = Property.ToPb();
            }
            op.V1.Decl = Declaration;
            
            return op;
        }
        
        protected override Operation ToOpInternal() { return new Operation { DeclareProperty = ToPb() }; }

        public override bool CanBeTransientOp() { return true; }
        public override TransientEvent ToTransientOp(string transId) { return new	TransientEvent{TransientJournalUpdate = new EvTransientJournalUpdate{V1 = new EvTransientJournalUpdate.Types.V1{DeclareProperty = ToPb(), UniqueId = transId}}};}
    }
}
