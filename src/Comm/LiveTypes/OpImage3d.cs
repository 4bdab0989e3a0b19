/*
 * Holds one image operation as a protobuf message and converts it to and from the protobuf wire
 * format. Its single oneof, V, can carry only the nested V1 payload. V1 holds a new object id
 * string plus optional TagPlacementData and ImageContentType submessages. Writes go WriteTo →
 * InternalWriteTo, which writes V1 as field 1 by calling into V1's own writer; reads go MergeFrom
 * → InternalMergeFrom the same way down. CalculateSize mirrors the write path, and unrecognised
 * tags are kept in _unknownFields at each level and written back after the known fields, so they
 * survive a read-write round trip.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// aggregate/message operations
  /// </summary>
  public sealed class OpImage3d : pb::IMessage<OpImage3d>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh empty OpImage3d to merge into.
    /// </summary>
    private static readonly pb::MessageParser<OpImage3d> _parser = new pb::MessageParser<OpImage3d>(() => new OpImage3d());
    /// <summary>
    /// Stays null until a tag this class does not handle is read; write, size, merge, equality and
    /// hash each fold it in after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpImage3d> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by position among the shared descriptor's message types, so the
      // index has to stay in step with that descriptor's declaration order.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpImage3d() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpImage3d(OpImage3d other) : this() {
      // Only a source whose oneof holds V1 has its payload cloned, so a copy of an empty message
      // keeps case None with v_ null.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpImage3d Clone() {
      return new OpImage3d(this);
    }

    /// <summary>Field number for the "V1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1 V1 {
      // The untyped slot is cast only when the case says V1; otherwise the getter returns null.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Setting null clears the oneof, so a set never leaves case V1 paired with a null payload.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Storage for whichever oneof member is set; with one case it holds a V1 or null.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "V" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// Discriminator for v_; None (0) means nothing is set and nothing is written for the oneof.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      // Resets both case and slot, so V1 reads null and the oneof adds no bytes to the size or the
      // output.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpImage3d);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpImage3d other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise uses V1's value equality; the VCase
      // test that follows then tells the cases apart.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      // Worked example with no unknown fields: an empty message hashes to 1 ^ 0 = 1, while one
      // holding V1 with hash h gives 1 ^ h ^ 1 = h.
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
        // Tag 10 is field 1 with wire type 2, (1 << 3) | 2; WriteMessage then writes V1's size as
        // a varint and then V1's fields.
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
        // One tag byte plus ComputeMessageSize, which counts V1's length prefix and body; this
        // must agree with InternalWriteTo, since a length prefix written ahead of this message is
        // computed from it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpImage3d other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // The getter returns null unless the case is V1, so a new V1 is created first; an
          // existing V1 is merged into field by field rather than replaced.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 10, including field 1 sent with another wire type, is stored
            // verbatim for later writing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1();
            // Seeding the new V1 with the current payload makes a repeated field 1 merge with the
            // earlier one; e.g. one occurrence setting NewObjectId and a later one setting only
            // PlacementData yields both.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // The setter swaps in the new reference and sets case V1, so a V1 object a caller
            // fetched earlier is not altered by this parse.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OpImage3d message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// just the v1 value type for this value type operation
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
          // V1's descriptor is the first nested type in OpImage3d's descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Descriptor.NestedTypes[0]; }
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
          // Strings are immutable, so sharing the reference is a full copy; the submessages below
          // are cloned so the copy owns them.
          newObjectId_ = other.newObjectId_;
          placementData_ = other.placementData_ != null ? other.placementData_.Clone() : null;
          contentId_ = other.contentId_ != null ? other.contentId_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "NewObjectId" field.</summary>
        public const int NewObjectIdFieldNumber = 1;
        private string newObjectId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NewObjectId {
          get { return newObjectId_; }
          set {
            // Null throws an ArgumentNullException; the empty string is the unset value and is
            // never written.
            newObjectId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "PlacementData" field.</summary>
        public const int PlacementDataFieldNumber = 2;
        private global::Velletra.Comm.Comm.LiveTypes.TagPlacementData placementData_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.TagPlacementData PlacementData {
          get { return placementData_; }
          set {
            placementData_ = value;
          }
        }

        /// <summary>Field number for the "ContentId" field.</summary>
        public const int ContentIdFieldNumber = 3;
        private global::Velletra.Comm.Comm.LiveTypes.ImageContentType contentId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.ImageContentType ContentId {
          get { return contentId_; }
          set {
            contentId_ = value;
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
          // Ordinal string comparison; the submessage checks that follow use value equality and
          // count two nulls as equal.
          if (NewObjectId != other.NewObjectId) return false;
          if (!object.Equals(PlacementData, other.PlacementData)) return false;
          if (!object.Equals(ContentId, other.ContentId)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings and null submessages add nothing, so a V1 with every field unset and no
          // unknown fields hashes to 1.
          if (NewObjectId.Length != 0) hash ^= NewObjectId.GetHashCode();
          if (placementData_ != null) hash ^= PlacementData.GetHashCode();
          if (contentId_ != null) hash ^= ContentId.GetHashCode();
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
          if (NewObjectId.Length != 0) {
            // Each tag is field number << 3 with wire type 2: field 1 → 10, field 2 → 18, field 3
            // → 26.
            output.WriteRawTag(10);
            output.WriteString(NewObjectId);
          }
          if (placementData_ != null) {
            // Written whenever non-null, so an empty TagPlacementData still goes out as tag 18
            // with length 0.
            output.WriteRawTag(18);
            output.WriteMessage(PlacementData);
          }
          if (contentId_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(ContentId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (NewObjectId.Length != 0) {
            // Field numbers below 16 need one tag byte; e.g. NewObjectId "abc" adds 1 + 1 (length)
            // + 3 = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NewObjectId);
          }
          if (placementData_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlacementData);
          }
          if (contentId_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentId);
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
          // An empty string in other leaves this value as it is, so merging can never clear
          // NewObjectId.
          if (other.NewObjectId.Length != 0) {
            NewObjectId = other.NewObjectId;
          }
          if (other.placementData_ != null) {
            // The submessage is created if absent and then merged into, not overwritten.
            if (placementData_ == null) {
              PlacementData = new global::Velletra.Comm.Comm.LiveTypes.TagPlacementData();
            }
            PlacementData.MergeFrom(other.PlacementData);
          }
          if (other.contentId_ != null) {
            if (contentId_ == null) {
              ContentId = new global::Velletra.Comm.Comm.LiveTypes.ImageContentType();
            }
            ContentId.MergeFrom(other.ContentId);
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
              case 10: {
                // A repeated field 1 overwrites, so the last string read wins.
                NewObjectId = input.ReadString();
                break;
              }
              case 18: {
                // Unlike the string, a repeated field 2 merges into the PlacementData read
                // earlier.
                if (placementData_ == null) {
                  PlacementData = new global::Velletra.Comm.Comm.LiveTypes.TagPlacementData();
                }
                input.ReadMessage(PlacementData);
                break;
              }
              case 26: {
                if (contentId_ == null) {
                  ContentId = new global::Velletra.Comm.Comm.LiveTypes.ImageContentType();
                }
                input.ReadMessage(ContentId);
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
