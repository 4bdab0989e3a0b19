/*
 * Carries a user's avatar settings and converts them to and from the protobuf binary wire format.
 * The settings are two nested color messages, body and hands selections as strings, a nested
 * selection message, two hand visibility flags and two scale factors. Presence works three ways:
 * nested messages are absent when their field is null, the two strings use null with Has and Clear
 * members, and bools and floats count as absent when they hold false or 0. InternalWriteTo,
 * CalculateSize, GetHashCode and MergeFrom test presence by the same rules. InternalMergeFrom
 * fills nested messages in place and keeps unrecognized tags.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;

namespace Velletra.Comm.Comm.LiveTypes
{
    #region Messages
    /// <summary>
    /// New User Avatar Specifications
    /// 
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class UserAvatarData : pb::IMessage<UserAvatarData>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Holds unrecognized fields from parsing; it stays null until one arrives and is written
        /// back after all known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Tags are number * 8 + wire type. Messages and strings use type 2 (field 1 gives 10),
        /// bools use type 0 (field 5 gives 40), and floats use type 5 (field 7 gives 61).
        /// </summary>
        public const int PrimaryColorFieldNumber = 1;
        private Color4 primaryColor_;

        public const int SecondaryColorFieldNumber = 2;
        private Color4 secondaryColor_;

        public const int AvatarBodyFieldNumber = 3;
        private string avatarBody_;

        /// <summary>
        /// Field 10 is declared between fields 3 and 4 but is numbered 10; its tag is 10 * 8 + 2 =
        /// 82.
        /// </summary>
        public const int AvatarBodyV2FieldNumber = 10;
        private UserAvatarSelectionData avatarBodyV2_;

        public const int AvatarHandsFieldNumber = 4;
        private string avatarHands_;

        public const int ShowHandsLocalFieldNumber = 5;
        private bool showHandsLocal_;

        public const int ShowHandsRemoteFieldNumber = 6;
        private bool showHandsRemote_;

        public const int HandsScaleFieldNumber = 7;
        private float handsScale_;

        public const int BodyScaleFieldNumber = 8;
        private float bodyScale_;

        /// <summary>
        /// Shared parser whose factory supplies a fresh empty instance for each parse.
        /// </summary>
        private static readonly pb::MessageParser<UserAvatarData> _parser = new pb::MessageParser<UserAvatarData>(() => new UserAvatarData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UserAvatarData> Parser
        {
            get
            {
                return _parser;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // Looks up this type's descriptor by its position, index 4, in the message list of
                // ServerdataReflection's descriptor.
                return ServerdataReflection.Descriptor.MessageTypes[4];
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserAvatarData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserAvatarData(UserAvatarData other) : this()
        {
            // Nested messages are cloned so the copy owns its own instances. Strings are immutable
            // and the bools and floats are value types, so plain assignment suffices for them.
            primaryColor_ = other.primaryColor_ != null ? other.primaryColor_.Clone() : null;
            secondaryColor_ = other.secondaryColor_ != null ? other.secondaryColor_.Clone() : null;
            avatarBody_ = other.avatarBody_;
            avatarBodyV2_ = other.avatarBodyV2_ != null ? other.avatarBodyV2_.Clone() : null;
            avatarHands_ = other.avatarHands_;
            showHandsLocal_ = other.showHandsLocal_;
            showHandsRemote_ = other.showHandsRemote_;
            handsScale_ = other.handsScale_;
            bodyScale_ = other.bodyScale_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserAvatarData Clone()
        {
            return new UserAvatarData(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Color4 PrimaryColor
        {
            // Returns null when the color was never set; there is no Has member, so presence is
            // tested by comparing with null.
            get { return primaryColor_; }
            set
            {
                // Unlike the string setters, this accepts null, which marks the field as absent.
                primaryColor_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Color4 SecondaryColor
        {
            get { return secondaryColor_; }
            set
            {
                secondaryColor_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AvatarBody
        {
            // Returns "" when unset; HasAvatarBody distinguishes unset from an explicit empty
            // string.
            get { return avatarBody_ ?? ""; }
            set
            {
                // A null value throws; ClearAvatarBody is the way to unset the field.
                avatarBody_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "AvatarBody" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAvatarBody
        {
            get { return avatarBody_ != null; }
        }
        /// <summary>Clears the value of the "AvatarBody" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAvatarBody()
        {
            avatarBody_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserAvatarSelectionData AvatarBodyV2
        {
            // Null when absent, as with the color fields; the setter accepts null.
            get { return avatarBodyV2_; }
            set
            {
                avatarBodyV2_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AvatarHands
        {
            get { return avatarHands_ ?? ""; }
            set
            {
                avatarHands_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "AvatarHands" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAvatarHands
        {
            get { return avatarHands_ != null; }
        }
        /// <summary>Clears the value of the "AvatarHands" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAvatarHands()
        {
            avatarHands_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ShowHandsLocal
        {
            // A plain value with no presence tracking: false cannot be told apart from never set,
            // and false is not serialized.
            get { return showHandsLocal_; }
            set
            {
                showHandsLocal_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ShowHandsRemote
        {
            get { return showHandsRemote_; }
            set
            {
                showHandsRemote_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float HandsScale
        {
            // 0 counts as unset and is not serialized; any other value, including negatives or
            // NaN, is written.
            get { return handsScale_; }
            set
            {
                handsScale_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float BodyScale
        {
            get { return bodyScale_; }
            set
            {
                bodyScale_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as UserAvatarData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UserAvatarData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals treats two nulls as equal and otherwise defers to the nested type's
            // Equals.
            if (!object.Equals(PrimaryColor, other.PrimaryColor)) return false;
            if (!object.Equals(SecondaryColor, other.SecondaryColor)) return false;
            if (AvatarBody != other.AvatarBody) return false;
            if (!object.Equals(AvatarBodyV2, other.AvatarBodyV2)) return false;
            if (AvatarHands != other.AvatarHands) return false;
            if (ShowHandsLocal != other.ShowHandsLocal) return false;
            if (ShowHandsRemote != other.ShowHandsRemote) return false;
            // Floats are compared by their bit pattern, so two NaNs with identical bits are equal
            // here, unlike with ==.
            if (!pb::Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HandsScale, other.HandsScale)) return false;
            if (!pb::Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BodyScale, other.BodyScale)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Each present field XORs in its hash, starting from 1; fields at their default or
            // null contribute nothing.
            if (primaryColor_ != null) hash ^= PrimaryColor.GetHashCode();
            if (secondaryColor_ != null) hash ^= SecondaryColor.GetHashCode();
            if (HasAvatarBody) hash ^= AvatarBody.GetHashCode();
            if (avatarBodyV2_ != null) hash ^= AvatarBodyV2.GetHashCode();
            if (HasAvatarHands) hash ^= AvatarHands.GetHashCode();
            if (ShowHandsLocal != false) hash ^= ShowHandsLocal.GetHashCode();
            if (ShowHandsRemote != false) hash ^= ShowHandsRemote.GetHashCode();
            if (HandsScale != 0F) hash ^= pb::Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HandsScale);
            if (BodyScale != 0F) hash ^= pb::Collections.ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BodyScale);
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Fields are written in ascending field number, so AvatarBodyV2 (field 10) goes last,
            // after BodyScale (field 8). A nested message is written as its tag, its length, then
            // its own bytes.
            if (primaryColor_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(PrimaryColor);
            }
            if (secondaryColor_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage(SecondaryColor);
            }
            if (HasAvatarBody)
            {
                output.WriteRawTag(26);
                output.WriteString(AvatarBody);
            }
            if (HasAvatarHands)
            {
                output.WriteRawTag(34);
                output.WriteString(AvatarHands);
            }
            if (ShowHandsLocal != false)
            {
                // Tag 40 is field 5 as a varint; true encodes as the single byte 1.
                output.WriteRawTag(40);
                output.WriteBool(ShowHandsLocal);
            }
            if (ShowHandsRemote != false)
            {
                output.WriteRawTag(48);
                output.WriteBool(ShowHandsRemote);
            }
            if (HandsScale != 0F)
            {
                // Tag 61 is field 7 as fixed32; the float follows as four little-endian bytes.
                output.WriteRawTag(61);
                output.WriteFloat(HandsScale);
            }
            if (BodyScale != 0F)
            {
                output.WriteRawTag(69);
                output.WriteFloat(BodyScale);
            }
            if (avatarBodyV2_ != null)
            {
                output.WriteRawTag(82);
                output.WriteMessage(AvatarBodyV2);
            }

            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Sums the bytes InternalWriteTo emits; the order of terms does not matter here. Every
            // tag costs one byte because each tag value is below 128.
            int size = 0;
            if (primaryColor_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrimaryColor);
            }
            if (secondaryColor_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SecondaryColor);
            }
            if (HasAvatarBody)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarBody);
            }
            if (avatarBodyV2_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvatarBodyV2);
            }
            if (HasAvatarHands)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarHands);
            }
            if (ShowHandsLocal != false)
            {
                // One tag byte plus one varint byte for true.
                size += 1 + 1;
            }
            if (ShowHandsRemote != false)
            {
                size += 1 + 1;
            }
            if (HandsScale != 0F)
            {
                // One tag byte plus a fixed four-byte float. For example, HandsScale 1.5 together
                // with ShowHandsLocal true adds 5 + 2 = 7 bytes.
                size += 1 + 4;
            }
            if (BodyScale != 0F)
            {
                size += 1 + 4;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UserAvatarData other)
        {
            if (other == null)
            {
                return;
            }
            // A nested message from other is merged field by field into ours rather than replacing
            // it. If we have none yet, an empty instance is created first.
            if (other.primaryColor_ != null)
            {
                if (primaryColor_ == null)
                {
                    PrimaryColor = new Color4();
                }
                PrimaryColor.MergeFrom(other.PrimaryColor);
            }
            if (other.secondaryColor_ != null)
            {
                if (secondaryColor_ == null)
                {
                    SecondaryColor = new Color4();
                }
                SecondaryColor.MergeFrom(other.SecondaryColor);
            }
            if (other.HasAvatarBody)
            {
                // Strings are copied only when other has them set, so an unset string in other
                // never clears ours.
                AvatarBody = other.AvatarBody;
            }
            if (other.avatarBodyV2_ != null)
            {
                if (avatarBodyV2_ == null)
                {
                    AvatarBodyV2 = new UserAvatarSelectionData();
                }
                AvatarBodyV2.MergeFrom(other.AvatarBodyV2);
            }
            if (other.HasAvatarHands)
            {
                AvatarHands = other.AvatarHands;
            }
            // Scalars copy only non-default values from other, so a merge can never reset true to
            // false or a scale back to 0.
            if (other.ShowHandsLocal != false)
            {
                ShowHandsLocal = other.ShowHandsLocal;
            }
            if (other.ShowHandsRemote != false)
            {
                ShowHandsRemote = other.ShowHandsRemote;
            }
            if (other.HandsScale != 0F)
            {
                HandsScale = other.HandsScale;
            }
            if (other.BodyScale != 0F)
            {
                BodyScale = other.BodyScale;
            }
            // Unknown fields from both messages are combined.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // The library calls InternalMergeFrom below with a ParseContext over the stream.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
            // order.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unlisted tags, including a known number with another wire type, are kept
                        // in _unknownFields rather than dropped.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                            // The Color4 is created on the first occurrence of tag 10. A later
                            // occurrence merges into that existing instance instead of replacing
                            // it.
                            if (primaryColor_ == null)
                            {
                                PrimaryColor = new Color4();
                            }
                            input.ReadMessage(PrimaryColor);
                            break;
                        }

                    case 18: {
                            if (secondaryColor_ == null)
                            {
                                SecondaryColor = new Color4();
                            }
                            input.ReadMessage(SecondaryColor);
                            break;
                        }

                    case 26: {
                            // If the same string tag occurs again, the last value read wins.
                            AvatarBody = input.ReadString();
                            break;
                        }

                    case 34: {
                            AvatarHands = input.ReadString();
                            break;
                        }

                    case 40: {
                            ShowHandsLocal = input.ReadBool();
                            break;
                        }

                    case 48: {
                            ShowHandsRemote = input.ReadBool();
                            break;
                        }

                    case 61: {
                            // A 0 read here is stored, but it will not be written back out, since
                            // 0 counts as unset.
                            HandsScale = input.ReadFloat();
                            break;
                        }

                    case 69: {
                            BodyScale = input.ReadFloat();
                            break;
                        }

                    case 82: {
                            // As with the colors, repeated tag-82 entries merge into one
                            // UserAvatarSelectionData instance.
                            if (avatarBodyV2_ == null)
                            {
                                AvatarBodyV2 = new UserAvatarSelectionData();
                            }
                            input.ReadMessage(AvatarBodyV2);
                            break;
                        }

                }
            }
        }
    }

    #endregion

}
