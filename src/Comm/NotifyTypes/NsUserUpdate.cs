/*
 * Defines NsUserUpdate, a protobuf message with the same shape as NsUserAdded: a "v" oneof whose
 * single branch is a nested V1 carrying one UserProfileInfo. Serialisation passes from WriteTo
 * into InternalWriteTo, and parsing from MergeFrom(CodedInputStream) into InternalMergeFrom, which
 * switches on each tag read. Unrecognised fields are collected in an UnknownFieldSet at both
 * levels and written back out after the known ones. The oneof value lives in an object field
 * beside a case enum, and only the V1 setter and ClearV change them, always together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.NotifyTypes {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NsUserUpdate : pb::IMessage<NsUserUpdate>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared static parser; each parse starts from a new empty NsUserUpdate built by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<NsUserUpdate> _parser = new pb::MessageParser<NsUserUpdate>(() => new NsUserUpdate());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NsUserUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 selects this message from the notify-events descriptor's message list; the
      // position depends on declaration order there.
      get { return global::Velletra.Comm.Comm.NotifyTypes.NotifyEventsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserUpdate(NsUserUpdate other) : this() {
      // Copies the V1 branch through its Clone when set; an empty oneof leaves the new instance
      // empty too.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserUpdate Clone() {
      return new NsUserUpdate(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1 V1 {
      // Returns the stored value only while the case is V1, otherwise null.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Null resets the case to None, so a V1 case never pairs with a null value.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      // Resetting both fields returns the oneof to the same state as a new instance.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NsUserUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NsUserUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // V1 is null on both sides when neither is set, so that comparison passes and the case and
      // unknown fields decide.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of 1, the payload hash, the case number and the unknown-field hash; an unset message
      // with no unknown fields gives 1.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 encodes field 1 as length-delimited, (1 << 3) | 2; the nested V1 follows with its
        // length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unknown fields go after the known field, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // 1 for the tag byte plus the nested message's length prefix and body, mirroring the write
        // path exactly.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NsUserUpdate other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Creates a V1 only when this side has none, then merges the source's fields into it.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Combines both sides' unknown fields into one set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag reports 0, the end of the input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag but 10 is preserved as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Seeds a fresh V1 with the current one when the case is already V1, so a repeated
            // field 1 merges instead of overwriting; assigning it back sets the case.
            global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1 subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1();
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NsUserUpdate message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Oneof payload of NsUserUpdate; holds an optional UserProfileInfo as field 2.
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1(V1 other) : this() {
          // The profile is cloned when present, so the copy owns its own UserProfileInfo.
          userProfile_ = other.userProfile_ != null ? other.userProfile_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "userProfile" field.</summary>
        public const int UserProfileFieldNumber = 2;
        private global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo userProfile_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo UserProfile {
          get { return userProfile_; }
          set {
            userProfile_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as V1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(V1 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Null-safe comparison of the profiles, then of the unknown fields.
          if (!object.Equals(UserProfile, other.UserProfile)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // No profile contributes nothing, leaving the hash at 1 for an empty V1.
          if (userProfile_ != null) hash ^= UserProfile.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (userProfile_ != null) {
            // Tag 18 is field 2 with the length-delimited wire type, (2 << 3) | 2.
            output.WriteRawTag(18);
            output.WriteMessage(UserProfile);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (userProfile_ != null) {
            // Tag byte plus the length-prefixed profile size, counted only when a profile is set.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserProfile);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // Only a set source profile is merged; a null one does not clear the local profile.
          if (other.userProfile_ != null) {
            if (userProfile_ == null) {
              UserProfile = new global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo();
            }
            UserProfile.MergeFrom(other.UserProfile);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 18: {
                // Parses into the existing profile if present, so several field-2 entries combine
                // into one.
                if (userProfile_ == null) {
                  UserProfile = new global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo();
                }
                input.ReadMessage(UserProfile);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }
}

#endregion Designer generated code
