/*
 * Defines three protocol buffer message types for string-valued live properties: a format string
 * with a list of argument values, a keyframed string timeline with a nested keyframe type, and a
 * reference provider that lists references and can wrap another string value. Every class follows
 * the same path: parsing enters through MergeFrom(CodedInputStream), which hands off to
 * InternalMergeFrom, and that loops over wire tags. Writing enters through WriteTo, which hands
 * off to InternalWriteTo, and CalculateSize must count exactly the bytes that method emits. Fields
 * holding their default (empty string, zero, null or enum zero) are left off the wire and ignored
 * when merging, so a default value cannot be told apart from an unset one. Tags that no case
 * recognises are kept in _unknownFields, written back out unchanged and included in equality and
 * hashing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// Encoded with lib: Jint - https://www.nuget.org/packages/Jint
  /// Ref: https://github.com/sebastienros/jint
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StringPropertyFormatted : pb::IMessage<StringPropertyFormatted>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives the parser an empty instance, which InternalMergeFrom then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<StringPropertyFormatted> _parser = new pb::MessageParser<StringPropertyFormatted>(() => new StringPropertyFormatted());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; the size, write and hash code
    /// check for null instead of allocating an empty set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StringPropertyFormatted> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the file descriptor's message list, so the index
      // has to follow the order in which the schema declares its messages; reflection and the JSON
      // formatter use this descriptor.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyFormatted() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyFormatted(StringPropertyFormatted other) : this() {
      // Strings are immutable, so copying the reference is enough; RepeatedField.Clone deep-clones
      // message elements, so editing an argument in the copy does not affect the source.
      formatString_ = other.formatString_;
      arguments_ = other.arguments_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyFormatted Clone() {
      return new StringPropertyFormatted(this);
    }

    /// <summary>Field number for the "format_string" field.</summary>
    public const int FormatStringFieldNumber = 1;

    /// <summary>
    /// Starts as "" and never becomes null, because the setter rejects null; the Length checks
    /// further down depend on that.
    /// </summary>
    private string formatString_ = "";
    /// <summary>
    /// encoded js statement formatting the string -> first arg is always the format string i.e.
    /// "Hello {0}" Arg1: "World" -> Hello World
    ///                    ^- first arg always the format string
    ///              ^ second arg = Arg1
    /// 
    /// Will always be encoded base64
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FormatString {
      get { return formatString_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clear the field with "" instead.
        formatString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "arguments" field.</summary>
    public const int ArgumentsFieldNumber = 2;

    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2 (length-delimited); each argument is written as
    /// its own tagged, length-prefixed element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.AnyPropertyValue> _repeated_arguments_codec
        = pb::FieldCodec.ForMessage(18, global::Velletra.Comm.Comm.LiveTypes.AnyPropertyValue.Parser);
    /// <summary>
    /// Read-only reference with no setter; callers change the arguments by adding to or clearing
    /// this list in place, which is the same instance that Clone and MergeFrom work on.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.AnyPropertyValue> arguments_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.AnyPropertyValue>();
    /// <summary>
    /// Arguments
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.AnyPropertyValue> Arguments {
      get { return arguments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, so comparing with a different message type
      // returns false.
      return Equals(other as StringPropertyFormatted);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StringPropertyFormatted other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FormatString != other.FormatString) return false;
      // RepeatedField equality compares element by element in order, so the same arguments in a
      // different order are not equal.
      if(!arguments_.Equals(other.arguments_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The empty string is skipped, which keeps a default message's hash at 1 before the list is
      // mixed in; every field that Equals compares is folded in with XOR.
      if (FormatString.Length != 0) hash ^= FormatString.GetHashCode();
      hash ^= arguments_.GetHashCode();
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
      // WriteRawMessage routes the output buffer into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is (field 1 << 3) | 2; an empty format string writes nothing and reads back as the
      // same empty default.
      if (FormatString.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FormatString);
      }
      arguments_.WriteTo(ref output, _repeated_arguments_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (FormatString.Length != 0) {
        // One tag byte plus a varint length plus the UTF-8 bytes; for example, "Hi {0}" has 6
        // bytes, so 1 + 1 + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FormatString);
      }
      // Counts every element's tag, length prefix and body using the same codec that WriteTo uses,
      // so the two stay in agreement.
      size += arguments_.CalculateSize(_repeated_arguments_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StringPropertyFormatted other) {
      if (other == null) {
        return;
      }
      if (other.FormatString.Length != 0) {
        // Only a non-empty value overwrites, so merging can never reset an existing format string
        // to "".
        FormatString = other.FormatString;
      }
      // Arguments are appended, not replaced: merging a message with 2 arguments into one with 1
      // leaves 3.
      arguments_.Add(other.arguments_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom, which adds to the current state rather than
      // clearing it first; parse into a fresh instance to get only the input's contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the message or stream, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields that no case handles, including ones from newer schemas, are kept so they
            // survive a re-serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, the last occurrence wins.
            FormatString = input.ReadString();
            break;
          }
          case 18: {
            arguments_.AddEntriesFrom(ref input, _repeated_arguments_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A string value over time: TSrc is the starting value, Keys holds the later keyframes and
  /// Looping selects the repeat mode.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StringPropertyKeyframed : pb::IMessage<StringPropertyKeyframed>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<StringPropertyKeyframed> _parser = new pb::MessageParser<StringPropertyKeyframed>(() => new StringPropertyKeyframed());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StringPropertyKeyframed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Same descriptor lookup as above, at position 23 of the file's message list.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyKeyframed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyKeyframed(StringPropertyKeyframed other) : this() {
      // A message field may be null, so it is cloned only when present; the copy shares no nested
      // instance with the source.
      tSrc_ = other.tSrc_ != null ? other.tSrc_.Clone() : null;
      keys_ = other.keys_.Clone();
      looping_ = other.looping_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyKeyframed Clone() {
      return new StringPropertyKeyframed(this);
    }

    /// <summary>Field number for the "t_src" field.</summary>
    public const int TSrcFieldNumber = 8;

    /// <summary>
    /// Null means absent; the setter has no null check, so assigning null clears the field.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue tSrc_;
    /// <summary>
    /// Initial value, time starts at 0 implictly
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue TSrc {
      get { return tSrc_; }
      set {
        tSrc_ = value;
      }
    }

    /// <summary>Field number for the "keys" field.</summary>
    public const int KeysFieldNumber = 10;

    /// <summary>
    /// Tag 82 is (field 10 &lt;&lt; 3) | 2, one length-delimited entry per keyframe.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types.StringKeyframe> _repeated_keys_codec
        = pb::FieldCodec.ForMessage(82, global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types.StringKeyframe.Parser);
    /// <summary>
    /// List order is the order written to the wire; nothing here sorts or checks keys by time, so
    /// whoever fills the list must keep T increasing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types.StringKeyframe> keys_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types.StringKeyframe>();
    /// <summary>
    /// Keys must be in increasing order for time.
    /// The timing key / target value is illustrated
    /// by the next starting value
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types.StringKeyframe> Keys {
      get { return keys_; }
    }

    /// <summary>Field number for the "looping" field.</summary>
    public const int LoopingFieldNumber = 11;

    /// <summary>
    /// Enum value 0 is the default; it is neither written nor counted in the size or the hash.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum looping_ = 0;
    /// <summary>
    /// May loop
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum Looping {
      get { return looping_; }
      set {
        looping_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StringPropertyKeyframed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StringPropertyKeyframed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two null TSrc values are equal, while null
      // against a set value is not.
      if (!object.Equals(TSrc, other.TSrc)) return false;
      if(!keys_.Equals(other.keys_)) return false;
      if (Looping != other.Looping) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only fields that are set add to the hash, which matches the write path, where unset fields
      // emit nothing.
      if (tSrc_ != null) hash ^= TSrc.GetHashCode();
      hash ^= keys_.GetHashCode();
      if (Looping != 0) hash ^= Looping.GetHashCode();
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
      if (tSrc_ != null) {
        // Tag 66 is (field 8 << 3) | 2, followed by the nested message with a length prefix.
        output.WriteRawTag(66);
        output.WriteMessage(TSrc);
      }
      // Keys go between field 8 and field 11, so the output is in ascending field-number order.
      keys_.WriteTo(ref output, _repeated_keys_codec);
      if (Looping != 0) {
        // Tag 88 is (field 11 << 3) | 0, a varint wire type.
        output.WriteRawTag(88);
        // The enum goes out as its integer value; a number that no enum member names still
        // round-trips unchanged.
        output.WriteEnum((int) Looping);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (tSrc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TSrc);
      }
      size += keys_.CalculateSize(_repeated_keys_codec);
      if (Looping != 0) {
        // A tag byte plus the varint; for example, an enum value of 1 takes 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Looping);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StringPropertyKeyframed other) {
      if (other == null) {
        return;
      }
      if (other.tSrc_ != null) {
        // Merges into the existing TSrc rather than replacing it, so fields set only on this
        // side's TSrc survive.
        if (tSrc_ == null) {
          TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        TSrc.MergeFrom(other.TSrc);
      }
      // Appends the other message's keys after this one's without sorting them, so the combined
      // list is in time order only if the other's keys all come later.
      keys_.Add(other.keys_);
      if (other.Looping != 0) {
        // A Looping of 0 in the source leaves the current mode in place.
        Looping = other.Looping;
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
          case 66: {
            // If field 8 appears more than once, later occurrences merge into the same instance
            // instead of replacing it.
            if (tSrc_ == null) {
              TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(TSrc);
            break;
          }
          case 82: {
            keys_.AddEntriesFrom(ref input, _repeated_keys_codec);
            break;
          }
          case 88: {
            // The cast does no validation, so any integer read becomes a KeyframeLoopingEnum
            // value, even if no member names it.
            Looping = (global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the StringPropertyKeyframed message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One keyframe: a time T and the string value Val that applies at that time.
      /// </summary>
      public sealed class StringKeyframe : pb::IMessage<StringKeyframe>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<StringKeyframe> _parser = new pb::MessageParser<StringKeyframe>(() => new StringKeyframe());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<StringKeyframe> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // This nested type is found as the first nested type of the parent's descriptor, not in
          // the file-level message list.
          get { return global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StringKeyframe() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StringKeyframe(StringKeyframe other) : this() {
          t_ = other.t_;
          val_ = other.val_ != null ? other.val_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StringKeyframe Clone() {
          return new StringKeyframe(this);
        }

        /// <summary>Field number for the "t" field.</summary>
        public const int TFieldNumber = 1;

        /// <summary>
        /// The property comment gives 0 to 1 as the range, but the setter accepts any float.
        /// </summary>
        private float t_;
        /// <summary>
        /// Time 0 -> 1, this key, never the original
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float T {
          get { return t_; }
          set {
            t_ = value;
          }
        }

        /// <summary>Field number for the "val" field.</summary>
        public const int ValFieldNumber = 2;

        private global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue val_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue Val {
          get { return val_; }
          set {
            val_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as StringKeyframe);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(StringKeyframe other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the float's bit patterns: NaN equals a NaN with the same bits, and 0.0
          // differs from -0.0.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(T, other.T)) return false;
          if (!object.Equals(Val, other.Val)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // -0.0 == 0F is true in C#, so -0.0 is skipped here and in the write path below, and it
          // reads back as 0.
          if (T != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(T);
          if (val_ != null) hash ^= Val.GetHashCode();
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
          if (T != 0F) {
            // Tag 13 is (field 1 << 3) | 5, a fixed 32-bit value.
            output.WriteRawTag(13);
            output.WriteFloat(T);
          }
          if (val_ != null) {
            // Tag 18 is (field 2 << 3) | 2, the length-prefixed Val message.
            output.WriteRawTag(18);
            output.WriteMessage(Val);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (T != 0F) {
            // One tag byte plus a 4-byte fixed float, 5 bytes in all, whatever the value.
            size += 1 + 4;
          }
          if (val_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Val);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(StringKeyframe other) {
          if (other == null) {
            return;
          }
          // A zero time in the source does not overwrite this key's time, so merging cannot reset
          // T to 0.
          if (other.T != 0F) {
            T = other.T;
          }
          if (other.val_ != null) {
            // When this key has no Val yet, an empty one is created first so the source's fields
            // can be merged into it.
            if (val_ == null) {
              Val = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
            }
            Val.MergeFrom(other.Val);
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
              case 13: {
                // Reads 4 little-endian bytes as a float, matching the fixed-width write above.
                T = input.ReadFloat();
                break;
              }
              case 18: {
                // A repeated Val field merges into the existing instance, so its sub-fields build
                // up across occurrences.
                if (val_ == null) {
                  Val = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
                }
                input.ReadMessage(Val);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  /// <summary>
  /// Value may be passed as a reference to another object's relative property
  /// Properties may only reference their own object, or an object one level above their self
  /// some examples:
  ///   objA refOne -> returns value from refOne object a
  ///   objA.objChild refOne -> returns the value from child.refOne
  ///   objA/objChild refOne -> returns the value from objA.refOne
  ///   objA/objB/objChild refOne -> returns the value from objA/objB.refOne
  ///   objA/objB/objChild refZero -> error becuase objB, objZero are in two different levels upward
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StringPropertyRefValueProvider : pb::IMessage<StringPropertyRefValueProvider>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for the reference provider, following the same pattern as the other messages.
    /// </summary>
    private static readonly pb::MessageParser<StringPropertyRefValueProvider> _parser = new pb::MessageParser<StringPropertyRefValueProvider>(() => new StringPropertyRefValueProvider());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StringPropertyRefValueProvider> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in the file's message list.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyRefValueProvider() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyRefValueProvider(StringPropertyRefValueProvider other) : this() {
      // Clones the reference list with its message elements and the wrapped value, if present, so
      // the copy shares nothing with the source.
      refs_ = other.refs_.Clone();
      wrapped_ = other.wrapped_ != null ? other.wrapped_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StringPropertyRefValueProvider Clone() {
      return new StringPropertyRefValueProvider(this);
    }

    /// <summary>Field number for the "refs" field.</summary>
    public const int RefsFieldNumber = 1;

    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | 2, one length-delimited entry per reference.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.PropertyRefProviderValue> _repeated_refs_codec
        = pb::FieldCodec.ForMessage(10, global::Velletra.Comm.Comm.LiveTypes.PropertyRefProviderValue.Parser);
    /// <summary>
    /// Read-only reference; callers edit the list of references in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.PropertyRefProviderValue> refs_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.PropertyRefProviderValue>();
    /// <summary>
    /// The value may be wrapped to do processing, or another property type may be passed in
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.PropertyRefProviderValue> Refs {
      get { return refs_; }
    }

    /// <summary>Field number for the "wrapped" field.</summary>
    public const int WrappedFieldNumber = 3;

    /// <summary>
    /// Field number 3 with a null default; no field 2 is defined here, so field 2 data read from
    /// input ends up in _unknownFields.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue wrapped_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue Wrapped {
      get { return wrapped_; }
      set {
        wrapped_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StringPropertyRefValueProvider);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StringPropertyRefValueProvider other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reference lists must match element by element and in order, and the wrapped values must
      // either match or both be null.
      if(!refs_.Equals(other.refs_)) return false;
      if (!object.Equals(Wrapped, other.Wrapped)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty; the wrapped value is
      // mixed in only when set.
      hash ^= refs_.GetHashCode();
      if (wrapped_ != null) hash ^= Wrapped.GetHashCode();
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
      // References are written first because field 1 comes before field 3 in field-number order.
      refs_.WriteTo(ref output, _repeated_refs_codec);
      if (wrapped_ != null) {
        // Tag 26 is (field 3 << 3) | 2, followed by the length-prefixed wrapped message.
        output.WriteRawTag(26);
        output.WriteMessage(Wrapped);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += refs_.CalculateSize(_repeated_refs_codec);
      if (wrapped_ != null) {
        // One tag byte plus the length prefix and body of the wrapped message, the same bytes the
        // write path emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Wrapped);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StringPropertyRefValueProvider other) {
      if (other == null) {
        return;
      }
      // Appends the other message's references after the existing ones; duplicates are kept.
      refs_.Add(other.refs_);
      if (other.wrapped_ != null) {
        // The existing wrapped value is merged into, not replaced, so its own set fields survive
        // unless the source overrides them.
        if (wrapped_ == null) {
          Wrapped = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
        }
        Wrapped.MergeFrom(other.Wrapped);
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
            // AddEntriesFrom appends each occurrence, so references spread across several field 1
            // entries are all kept in input order.
            refs_.AddEntriesFrom(ref input, _repeated_refs_codec);
            break;
          }
          case 26: {
            // A repeated field 3 merges into the same wrapped instance, as with the other singular
            // message fields.
            if (wrapped_ == null) {
              Wrapped = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
            }
            input.ReadMessage(Wrapped);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
#endregion Designer generated code
