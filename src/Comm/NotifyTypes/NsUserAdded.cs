/*
 * Defines NsUserAdded, a protobuf message whose only content is a "v" oneof holding a nested V1
 * message, which in turn wraps one UserProfileInfo. Writing runs WriteTo into InternalWriteTo,
 * which emits the V1 branch and then any preserved unknown fields. Reading runs
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag. Both
 * levels keep an UnknownFieldSet, so fields this schema does not know survive a parse-and-write
 * round trip. The oneof is stored as an untyped object plus a case enum; the V1 setter and ClearV
 * keep the two in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.NotifyTypes {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NsUserAdded : pb::IMessage<NsUserAdded>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a fresh empty
    /// NsUserAdded to merge into.
    /// </summary>
    private static readonly pb::MessageParser<NsUserAdded> _parser = new pb::MessageParser<NsUserAdded>(() => new NsUserAdded());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognised field, so every use below checks for
    /// or tolerates null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NsUserAdded> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 is this message's position among the message types of the shared notify-events
      // descriptor and must match that declaration order.
      get { return global::Velletra.Comm.Comm.NotifyTypes.NotifyEventsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserAdded() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserAdded(NsUserAdded other) : this() {
      // Only the V1 case copies anything; with None the copy stays empty. Clone() is deep, so
      // later edits to the copy's V1 do not reach the source.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NsUserAdded Clone() {
      return new NsUserAdded(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1 V1 {
      // Yields null whenever the oneof is not in the V1 case, so callers should check VCase or
      // null first.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Assigning null clears the oneof to None rather than recording a V1 case with no value,
        // which keeps v_ and vCase_ consistent.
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
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NsUserAdded);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NsUserAdded other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the payload, then the case, then unknown fields; the first difference returns
      // false.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the payload hash, the case number and the unknown fields, so an
      // empty message hashes to 1.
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
        // 10 is the tag for field 1 with the length-delimited wire type, (1 << 3) | 2 = 10;
        // WriteMessage then writes V1's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // One byte for tag 10 plus ComputeMessageSize, which counts V1's length prefix and body;
        // this must match what InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NsUserAdded other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Merges into the V1 already held instead of replacing it, so fields set here survive
          // unless the source sets them too.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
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
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag other than 10 is kept as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the new bytes are merged on top of the current
            // V1; the setter then stores the result and sets the case.
            global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1 subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1();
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
    /// <summary>Container for nested types declared in the NsUserAdded message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Payload of the "v" oneof, carrying one optional UserProfileInfo under field number 2.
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
          get { return global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Descriptor.NestedTypes[0]; }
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
          // Deep-copies the profile when present; a null profile stays null.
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
          // object.Equals treats two null profiles as equal and one null as unequal before calling
          // UserProfileInfo's own Equals.
          if (!object.Equals(UserProfile, other.UserProfile)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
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
            // 18 is the tag for field 2, length-delimited: (2 << 3) | 2 = 18.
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
            // One byte for tag 18 plus the profile's length-prefixed size; a null profile adds
            // nothing.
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
          // A null profile in the source leaves this one untouched rather than clearing it.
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
                // Reads into the existing profile when one is set, so repeated occurrences of
                // field 2 merge into a single UserProfileInfo.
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
