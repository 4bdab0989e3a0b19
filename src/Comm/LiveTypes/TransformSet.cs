/*
 * Represents one Protocol Buffers message that carries at most one of fourteen alternative values
 * in a single oneof, and converts it to and from the protobuf wire format. The chosen value lives
 * in the shared object slot setType_ and its kind in setTypeCase_. Every accessor, Equals,
 * GetHashCode, size and write path reads these two fields together, so they must always change as
 * a pair. Writing goes WriteTo, then CodedOutputStream.WriteRawMessage, then InternalWriteTo.
 * Parsing goes Parser or MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom,
 * which dispatches on wire tags. Fields the message does not handle are kept in _unknownFields and
 * written back out, so they survive a read-then-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
/// <summary>
/// Implementing IBufferMessage lets the library's stream calls route into the ref WriteContext and
/// ParseContext methods further down, which do the real encoding and decoding.
/// </summary>
public sealed class TransformSet : pb::IMessage<TransformSet>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory lambda creates an empty TransformSet; parsing then fills that
    /// instance through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TransformSet> _parser = new pb::MessageParser<TransformSet>(() => new TransformSet());
    /// <summary>
    /// Holds wire data whose tags this message does not handle. It stays null until such data is
    /// read or merged, which is why every use of it below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Discriminator for the oneof. Each value except None equals the field number of the member it
    /// names, so (int)SetTypeCase is also that field number; for example, Custom is 12 and
    /// CustomFieldNumber is 12. None (0) means no member is set.
    /// </summary>
    public enum SetTypeOneofCase
    {
        None = 0,
        Srt = 1,
        Sqt = 2,
        Look = 3,
        Ref = 5,
        Expr = 6,
        UseDefault = 7,
        UseSource = 8,
        InterpSrt = 9,
        InterpSqt = 10,
        InterpLook = 11,
        Custom = 12,
        Conditional = 13,
        Approach = 14,
        RefProvider = 15,
    }
    /// <summary>
    /// Single storage slot for whichever oneof member is active: a message object, a string or a
    /// boxed bool. Its runtime type must match setTypeCase_, because the getters cast it based on
    /// the case alone.
    /// </summary>
    private object setType_;
    /// <summary>
    /// Starts at None, so a new message has no member selected and writes no oneof bytes.
    /// </summary>
    private SetTypeOneofCase setTypeCase_ = SetTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformSet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Looks up this message's descriptor by its position in PropertiesReflection's message
        // list; reflection-based features such as the JSON text in ToString read from it.
        get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformSet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformSet(TransformSet other) : this() {
        switch (other.SetTypeCase) {
            case SetTypeOneofCase.Srt:
              Srt = other.Srt.Clone();
              break;
            case SetTypeOneofCase.Sqt:
              Sqt = other.Sqt.Clone();
              break;
            case SetTypeOneofCase.Look:
              Look = other.Look.Clone();
              break;
            case SetTypeOneofCase.Ref:
              Ref = other.Ref.Clone();
              break;
            case SetTypeOneofCase.Expr:
              Expr = other.Expr;
              break;
            case SetTypeOneofCase.UseDefault:
              UseDefault = other.UseDefault;
              break;
            case SetTypeOneofCase.UseSource:
              UseSource = other.UseSource;
              break;
            case SetTypeOneofCase.InterpSrt:
              InterpSrt = other.InterpSrt.Clone();
              break;
            case SetTypeOneofCase.InterpSqt:
              InterpSqt = other.InterpSqt.Clone();
              break;
            case SetTypeOneofCase.InterpLook:
              InterpLook = other.InterpLook.Clone();
              break;
            case SetTypeOneofCase.Custom:
              Custom = other.Custom.Clone();
              break;
            case SetTypeOneofCase.Conditional:
              Conditional = other.Conditional.Clone();
              break;
            case SetTypeOneofCase.Approach:
              Approach = other.Approach.Clone();
              break;
            case SetTypeOneofCase.RefProvider:
              RefProvider = other.RefProvider.Clone();
              break;
        }

        // Unknown fields are copied too, so the copy writes back the same unhandled data as the
        // source.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformSet Clone() {
      // Makes a deep copy through the copy constructor, so later changes to either message do not
      // affect the other.
      return new TransformSet(this);
    }

    /// <summary>Field number for the "srt" field.</summary>
    public const int SrtFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetSRT Srt {
      // Returns the stored object only while Srt is the active case and null otherwise, so reading
      // an inactive member never hits an invalid cast.
      get { return setTypeCase_ == SetTypeOneofCase.Srt ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetSRT) setType_ : null; }
      // A non-null value makes Srt the active member and drops whatever member was stored before.
      // Null clears the oneof to None even if a different member was active; for example, with
      // Expr active, setting Srt = null leaves case None, and Expr then reads "".
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Srt;
      }
    }

    /// <summary>Field number for the "sqt" field.</summary>
    public const int SqtFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetSQT Sqt {
      get { return setTypeCase_ == SetTypeOneofCase.Sqt ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetSQT) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Sqt;
      }
    }

    /// <summary>Field number for the "look" field.</summary>
    public const int LookFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetLookAt Look {
      get { return setTypeCase_ == SetTypeOneofCase.Look ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetLookAt) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Look;
      }
    }
    /// <summary>Field number for the "ref" field.</summary>
    public const int RefFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
      get { return setTypeCase_ == SetTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Ref;
      }
    }
    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      // Returns "" rather than null when another member is active, so an empty Expr and an unset
      // one read the same; only SetTypeCase tells them apart.
      get { return setTypeCase_ == SetTypeOneofCase.Expr ? (string) setType_ : ""; }
      set {
        // Unlike the message members, null is rejected here (CheckNotNull throws
        // ArgumentNullException) instead of clearing the oneof. An empty string is accepted and
        // still makes Expr the active member.
        setType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        setTypeCase_ = SetTypeOneofCase.Expr;
      }
    }

    /// <summary>Field number for the "useDefault" field.</summary>
    public const int UseDefaultFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      // Unboxes the stored bool only while UseDefault is the active case; otherwise returns false.
      get { return setTypeCase_ == SetTypeOneofCase.UseDefault ? (bool) setType_ : false; }
      // Any assigned value, false included, selects UseDefault. UseDefault = false is therefore a
      // different state from None, and it is still written to the wire.
      set {
        setType_ = value;
        setTypeCase_ = SetTypeOneofCase.UseDefault;
      }
    }

    /// <summary>Field number for the "useSource" field.</summary>
    public const int UseSourceFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseSource {
      get { return setTypeCase_ == SetTypeOneofCase.UseSource ? (bool) setType_ : false; }
      // Follows the same rule as UseDefault: assigning false still selects UseSource and displaces
      // any other member.
      set {
        setType_ = value;
        setTypeCase_ = SetTypeOneofCase.UseSource;
      }
    }

    /// <summary>Field number for the "interpSRT" field.</summary>
    public const int InterpSrtFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSRT InterpSrt {
      get { return setTypeCase_ == SetTypeOneofCase.InterpSrt ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSRT) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.InterpSrt;
      }
    }

    /// <summary>Field number for the "interpSQT" field.</summary>
    public const int InterpSqtFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSQT InterpSqt {
      get { return setTypeCase_ == SetTypeOneofCase.InterpSqt ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSQT) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.InterpSqt;
      }
    }

    /// <summary>Field number for the "interpLook" field.</summary>
    public const int InterpLookFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorLookAt InterpLook {
      get { return setTypeCase_ == SetTypeOneofCase.InterpLook ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorLookAt) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.InterpLook;
      }
    }

    /// <summary>Field number for the "custom" field.</summary>
    public const int CustomFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue Custom {
      get { return setTypeCase_ == SetTypeOneofCase.Custom ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Custom;
      }
    }

    /// <summary>Field number for the "conditional" field.</summary>
    public const int ConditionalFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetConditional Conditional {
      get { return setTypeCase_ == SetTypeOneofCase.Conditional ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetConditional) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Conditional;
      }
    }

    /// <summary>Field number for the "approach" field.</summary>
    public const int ApproachFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetApproach Approach {
      get { return setTypeCase_ == SetTypeOneofCase.Approach ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetApproach) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.Approach;
      }
    }

    /// <summary>Field number for the "refProvider" field.</summary>
    public const int RefProviderFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSetRefValueProvider RefProvider {
      get { return setTypeCase_ == SetTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.TransformSetRefValueProvider) setType_ : null; }
      set {
        setType_ = value;
        setTypeCase_ = value == null ? SetTypeOneofCase.None : SetTypeOneofCase.RefProvider;
      }
    }

    /// <summary>
    /// This is the reliable way to know which member is set, because inactive getters return null,
    /// "" or false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetTypeOneofCase SetTypeCase {
      get { return setTypeCase_; }
    }

    /// <summary>
    /// Resets both fields together to keep them consistent; any stored member is dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSetType() {
        setTypeCase_ = SetTypeOneofCase.None;
        setType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of another type, becomes null through the as cast, and the
      // typed Equals then returns false.
      return Equals(other as TransformSet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformSet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing every getter works because inactive members read as defaults on both sides.
      // Message members use object.Equals, which handles null and otherwise calls the member
      // type's Equals.
      if (!object.Equals(Srt, other.Srt)) return false;
      if (!object.Equals(Sqt, other.Sqt)) return false;
      if (!object.Equals(Look, other.Look)) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      // Strings compare by value; when neither side has Expr active, both read "" and match.
      if (Expr != other.Expr) return false;
      if (UseDefault != other.UseDefault) return false;
      if (UseSource != other.UseSource) return false;
      if (!object.Equals(InterpSrt, other.InterpSrt)) return false;
      if (!object.Equals(InterpSqt, other.InterpSqt)) return false;
      if (!object.Equals(InterpLook, other.InterpLook)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      if (!object.Equals(Conditional, other.Conditional)) return false;
      if (!object.Equals(Approach, other.Approach)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      // The getters alone cannot tell apart UseDefault = false, UseSource = false and None, or
      // Expr = "" and None. For example, a = {UseDefault=false} and b = {UseSource=false} match on
      // every getter, but their cases are 7 and 8, so they are not equal.
      if (SetTypeCase != other.SetTypeCase) return false;
      // Unknown fields count toward equality, so two messages with the same member but different
      // unhandled data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only the active member adds its hash, and the case number is XORed in after it, so the
      // same value under different cases usually hashes differently. For example, UseDefault =
      // true gives 1 ^ 1 (true's hash) ^ 7 = 7, while UseSource = true gives 1 ^ 1 ^ 8 = 8. This
      // matches Equals, which also compares the case.
      int hash = 1;
      // The case checks guard these calls: an inactive message getter returns null, and calling
      // GetHashCode on it would throw.
      if (setTypeCase_ == SetTypeOneofCase.Srt) hash ^= Srt.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Sqt) hash ^= Sqt.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Look) hash ^= Look.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.UseSource) hash ^= UseSource.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.InterpSrt) hash ^= InterpSrt.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.InterpSqt) hash ^= InterpSqt.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.InterpLook) hash ^= InterpLook.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Conditional) hash ^= Conditional.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.Approach) hash ^= Approach.GetHashCode();
      if (setTypeCase_ == SetTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      // With case None and no unknown fields, the result is 1 ^ 0 = 1.
      hash ^= (int) setTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text built by JsonFormatter.ToDiagnosticString, for logs and debugging
      // output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Public write entry point; the stream's WriteRawMessage calls back into InternalWriteTo
      // below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // At most one of these blocks runs, since only one case can be active. Each raw tag is the
      // field number shifted left by 3, ORed with the wire type: 10 = (1 << 3) | 2, where type 2
      // (length-delimited) is used for sub-messages and strings. With case None only unknown
      // fields are written, so an otherwise empty message writes zero bytes.
      if (setTypeCase_ == SetTypeOneofCase.Srt) {
        output.WriteRawTag(10);
        // WriteMessage writes the sub-message's length prefix, then its bytes.
        output.WriteMessage(Srt);
      }
      if (setTypeCase_ == SetTypeOneofCase.Sqt) {
        output.WriteRawTag(18);
        output.WriteMessage(Sqt);
      }
      if (setTypeCase_ == SetTypeOneofCase.Look) {
        output.WriteRawTag(26);
        output.WriteMessage(Look);
      }
      if (setTypeCase_ == SetTypeOneofCase.Ref) {
        output.WriteRawTag(42);
        output.WriteMessage(Ref);
      }
      if (setTypeCase_ == SetTypeOneofCase.Expr) {
        // 50 = (6 << 3) | 2, because strings are length-delimited like sub-messages.
        output.WriteRawTag(50);
        output.WriteString(Expr);
      }
      if (setTypeCase_ == SetTypeOneofCase.UseDefault) {
        // 56 = (7 << 3) | 0, a varint. It is written even when UseDefault is false, because the
        // active case, not the value, decides presence; a reader then sets case UseDefault again.
        output.WriteRawTag(56);
        output.WriteBool(UseDefault);
      }
      if (setTypeCase_ == SetTypeOneofCase.UseSource) {
        output.WriteRawTag(64);
        output.WriteBool(UseSource);
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpSrt) {
        output.WriteRawTag(74);
        output.WriteMessage(InterpSrt);
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpSqt) {
        output.WriteRawTag(82);
        output.WriteMessage(InterpSqt);
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpLook) {
        output.WriteRawTag(90);
        output.WriteMessage(InterpLook);
      }
      if (setTypeCase_ == SetTypeOneofCase.Custom) {
        output.WriteRawTag(98);
        output.WriteMessage(Custom);
      }
      if (setTypeCase_ == SetTypeOneofCase.Conditional) {
        output.WriteRawTag(106);
        output.WriteMessage(Conditional);
      }
      if (setTypeCase_ == SetTypeOneofCase.Approach) {
        output.WriteRawTag(114);
        output.WriteMessage(Approach);
      }
      if (setTypeCase_ == SetTypeOneofCase.RefProvider) {
        output.WriteRawTag(122);
        output.WriteMessage(RefProvider);
      }
      // Unknown fields are written last, after the oneof, so data this message does not handle is
      // passed through.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo writes, because the result is used for length
      // prefixes and buffer sizing. Each leading 1 is the tag byte: every field number here is at
      // most 15, so (n << 3) | type stays below 128 and fits in one varint byte.
      int size = 0;
      if (setTypeCase_ == SetTypeOneofCase.Srt) {
        // ComputeMessageSize counts the sub-message's length prefix plus its own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Srt);
      }
      if (setTypeCase_ == SetTypeOneofCase.Sqt) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sqt);
      }
      if (setTypeCase_ == SetTypeOneofCase.Look) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Look);
      }
      if (setTypeCase_ == SetTypeOneofCase.Ref) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (setTypeCase_ == SetTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (setTypeCase_ == SetTypeOneofCase.UseDefault) {
        // One tag byte plus one byte for the bool varint. For example, UseDefault = true alone
        // sizes to 2 and is written as the bytes 56, 1.
        size += 1 + 1;
      }
      if (setTypeCase_ == SetTypeOneofCase.UseSource) {
        size += 1 + 1;
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpSrt) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InterpSrt);
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpSqt) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InterpSqt);
      }
      if (setTypeCase_ == SetTypeOneofCase.InterpLook) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InterpLook);
      }
      if (setTypeCase_ == SetTypeOneofCase.Custom) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Custom);
      }
      if (setTypeCase_ == SetTypeOneofCase.Conditional) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Conditional);
      }
      if (setTypeCase_ == SetTypeOneofCase.Approach) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Approach);
      }
      if (setTypeCase_ == SetTypeOneofCase.RefProvider) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefProvider);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformSet other) {
      if (other == null) {
        return;
      }
      switch (other.SetTypeCase) {
        case SetTypeOneofCase.Srt:
          // If this message already holds an Srt, the merge goes into that existing object in
          // place, so anyone holding a reference to it sees the change. Otherwise the getter
          // returns null, a new Srt is created, and assigning it replaces whatever member was
          // active before.
          if (Srt == null) {
            Srt = new global::Velletra.Comm.Comm.LiveTypes.TransformSetSRT();
          }
          Srt.MergeFrom(other.Srt);
          break;
        case SetTypeOneofCase.Sqt:
          if (Sqt == null) {
            Sqt = new global::Velletra.Comm.Comm.LiveTypes.TransformSetSQT();
          }
          Sqt.MergeFrom(other.Sqt);
          break;
        case SetTypeOneofCase.Look:
          if (Look == null) {
            Look = new global::Velletra.Comm.Comm.LiveTypes.TransformSetLookAt();
          }
          Look.MergeFrom(other.Look);
          break;
        case SetTypeOneofCase.Ref:
          if (Ref == null) {
            Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          Ref.MergeFrom(other.Ref);
          break;
        case SetTypeOneofCase.Expr:
          // Scalar members overwrite rather than merge: other's value wins and the case switches
          // to Expr.
          Expr = other.Expr;
          break;
        case SetTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case SetTypeOneofCase.UseSource:
          UseSource = other.UseSource;
          break;
        case SetTypeOneofCase.InterpSrt:
          if (InterpSrt == null) {
            InterpSrt = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSRT();
          }
          InterpSrt.MergeFrom(other.InterpSrt);
          break;
        case SetTypeOneofCase.InterpSqt:
          if (InterpSqt == null) {
            InterpSqt = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSQT();
          }
          InterpSqt.MergeFrom(other.InterpSqt);
          break;
        case SetTypeOneofCase.InterpLook:
          if (InterpLook == null) {
            InterpLook = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorLookAt();
          }
          InterpLook.MergeFrom(other.InterpLook);
          break;
        case SetTypeOneofCase.Custom:
          if (Custom == null) {
            Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          }
          Custom.MergeFrom(other.Custom);
          break;
        case SetTypeOneofCase.Conditional:
          if (Conditional == null) {
            Conditional = new global::Velletra.Comm.Comm.LiveTypes.TransformSetConditional();
          }
          Conditional.MergeFrom(other.Conditional);
          break;
        case SetTypeOneofCase.Approach:
          if (Approach == null) {
            Approach = new global::Velletra.Comm.Comm.LiveTypes.TransformSetApproach();
          }
          Approach.MergeFrom(other.Approach);
          break;
        case SetTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.TransformSetRefValueProvider();
          }
          RefProvider.MergeFrom(other.RefProvider);
          break;
      }

      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing entry point; ReadRawMessage calls InternalMergeFrom. Existing content is merged
      // with the parsed data, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0, which marks the end of this message's input. A later
      // field for a different member replaces the earlier one, so the last member on the wire
      // wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is stored in _unknownFields instead of causing an error. That
            // includes an unhandled field number and a handled number sent with a different wire
            // type; for example, field 7 as length-delimited would arrive as 58, not 56.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh Srt is built and seeded with the current value only if Srt is already
            // active. Repeated occurrences of field 1 therefore merge together, while a previously
            // active different member is discarded. Unlike MergeFrom(TransformSet), the old Srt
            // object is not modified; a new instance replaces it.
            global::Velletra.Comm.Comm.LiveTypes.TransformSetSRT subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetSRT();
            if (setTypeCase_ == SetTypeOneofCase.Srt) {
              subBuilder.MergeFrom(Srt);
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into
            // subBuilder.
            input.ReadMessage(subBuilder);
            Srt = subBuilder;
            break;
          }
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetSQT subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetSQT();
            if (setTypeCase_ == SetTypeOneofCase.Sqt) {
              subBuilder.MergeFrom(Sqt);
            }
            input.ReadMessage(subBuilder);
            Sqt = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetLookAt subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetLookAt();
            if (setTypeCase_ == SetTypeOneofCase.Look) {
              subBuilder.MergeFrom(Look);
            }
            input.ReadMessage(subBuilder);
            Look = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (setTypeCase_ == SetTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            Ref = subBuilder;
            break;
          }
          case 50: {
            // Each occurrence of field 6 overwrites the previous string and makes Expr the active
            // member.
            Expr = input.ReadString();
            break;
          }
          case 56: {
            // Reading a bool selects UseDefault whatever its value, just as the setter does.
            UseDefault = input.ReadBool();
            break;
          }
          case 64: {
            UseSource = input.ReadBool();
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSRT subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSRT();
            if (setTypeCase_ == SetTypeOneofCase.InterpSrt) {
              subBuilder.MergeFrom(InterpSrt);
            }
            input.ReadMessage(subBuilder);
            InterpSrt = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSQT subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorSQT();
            if (setTypeCase_ == SetTypeOneofCase.InterpSqt) {
              subBuilder.MergeFrom(InterpSqt);
            }
            input.ReadMessage(subBuilder);
            InterpSqt = subBuilder;
            break;
          }
          case 90: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorLookAt subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetInterpolatorLookAt();
            if (setTypeCase_ == SetTypeOneofCase.InterpLook) {
              subBuilder.MergeFrom(InterpLook);
            }
            input.ReadMessage(subBuilder);
            InterpLook = subBuilder;
            break;
          }
          case 98: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
            if (setTypeCase_ == SetTypeOneofCase.Custom) {
              subBuilder.MergeFrom(Custom);
            }
            input.ReadMessage(subBuilder);
            Custom = subBuilder;
            break;
          }
          case 106: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetConditional subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetConditional();
            if (setTypeCase_ == SetTypeOneofCase.Conditional) {
              subBuilder.MergeFrom(Conditional);
            }
            input.ReadMessage(subBuilder);
            Conditional = subBuilder;
            break;
          }
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetApproach subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetApproach();
            if (setTypeCase_ == SetTypeOneofCase.Approach) {
              subBuilder.MergeFrom(Approach);
            }
            input.ReadMessage(subBuilder);
            Approach = subBuilder;
            break;
          }
          case 122: {
            global::Velletra.Comm.Comm.LiveTypes.TransformSetRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSetRefValueProvider();
            if (setTypeCase_ == SetTypeOneofCase.RefProvider) {
              subBuilder.MergeFrom(RefProvider);
            }
            input.ReadMessage(subBuilder);
            RefProvider = subBuilder;
            break;
          }
        }
      }
    }
}
#endregion
}
