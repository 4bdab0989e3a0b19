/*
 * Defines string keys for four avatar properties (left hand, right hand, head and animation state)
 * and a static metadata object for each that describes how the property is categorised and edited.
 * The three transform entries share the Animation category and allow an unset value, and only the
 * head entry is also flagged ShowOnRoot. The animation state is a hidden, advanced string whose
 * editor offers a fixed list of enumerated options.
 */
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;

namespace Velletra.Comm.Prop.JournalInterop
{
    public static class AvatarPropertyDefs
    {
        /// <summary>
        /// Each key constant is paired with the matching _Meta field below, so renaming one side
        /// means updating both.
        /// </summary>
        public const string Avatar_LeftHand = "lefthand";
        public const string Avatar_RightHand = "righthand";
        public const string Avatar_Head = "head";

        public const string Avatar_AnimationState = "animationState";

        /// <summary>
        /// Editing metadata sets AllowUnset, so the editor may leave this hand transform without a
        /// value.
        /// </summary>
        public static TransformPropertyMetadata Avatar_LeftHand_Meta = new TransformPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Animation,
            Name = "Left Hand",
            Description = "Left hand relative position",
            Advanced = false,
            Edit = new TransformEditingMetadata
            {
                AllowUnset = true
            }
        };

        public static TransformPropertyMetadata Avatar_RightHand_Meta = new TransformPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Animation,
            Name = "Right Hand",
            Description = "Right hand relative position",
            Advanced = false,
            Edit = new TransformEditingMetadata
            {
                AllowUnset = true
            }
        };

        /// <summary>
        /// Differs from the hand entries only by its name, its description and ShowOnRoot = true.
        /// </summary>
        public static TransformPropertyMetadata Avatar_Head_Meta = new TransformPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Animation,
            Name = "Head Position",
            Description = "Head relative position",
            Advanced = false,
            ShowOnRoot = true,
            Edit = new TransformEditingMetadata
            {
                AllowUnset = true
            }
        };

        /// <summary>
        /// Placed in the Hidden category and marked Advanced. The option list restricts the
        /// editable value to the four EnumValue strings below.
        /// </summary>
        public static StringPropertyMetadata Avatar_AnimationState_Meta = new StringPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Avatar Animation State",
            Description = "Assigns the avatar's animation state.",
            Advanced = true,
            Readonly = false,

            Edit = new StringEditingMetadata
            {
                EnumerationOptions = new System.Collections.Generic.List<StringEditingEnumerationOption>
                {
                    new StringEditingEnumerationOption
                    {
                        // The stored value and the shown label differ here: choosing the option
                        // labelled Walk stores the string None.
                        EnumValue = "None",
                        DisplayText = "Walk"
                    },

                    new StringEditingEnumerationOption
                    {
                        EnumValue = "Jump",
                        DisplayText = "Jump"
                    },

                    new StringEditingEnumerationOption
                    {
                        EnumValue = "Crouch",
                        DisplayText = "Crouch"
                    },

                    new StringEditingEnumerationOption
                    {
                        EnumValue = "Fly",
                        DisplayText = "Fly"
                    },
                }
            }
        };
    }
}
