#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///Protobuf for any property declaration.
  /// </summary>
  public sealed class AnyPropertyDeclaration : pb::IMessage<AnyPropertyDeclaration>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AnyPropertyDeclaration> _parser = new pb::MessageParser<AnyPropertyDeclaration>(() => new AnyPropertyDeclaration());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AnyPropertyDeclaration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyPropertyDeclaration() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyPropertyDeclaration(AnyPropertyDeclaration other) : this() {
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Scalar:
          Scalar = other.Scalar.Clone();
          break;
        case ValueTypeOneofCase.String:
          String = other.String.Clone();
          break;
        case ValueTypeOneofCase.Vector:
          Vector = other.Vector.Clone();
          break;
        case ValueTypeOneofCase.Color:
          Color = other.Color.Clone();
          break;
        case ValueTypeOneofCase.Transform:
          Transform = other.Transform.Clone();
          break;
        case ValueTypeOneofCase.Boolean:
          Boolean = other.Boolean.Clone();
          break;
        case ValueTypeOneofCase.Json:
          Json = other.Json.Clone();
          break;
        case ValueTypeOneofCase.Link:
          Link = other.Link.Clone();
          break;
      }
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyPropertyDeclaration Clone() {
      return new AnyPropertyDeclaration(this);
    }

    /// <summary>Field number for the "scalar" field.</summary>
    public const int ScalarFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyDeclaration Scalar {
      get { return valueTypeCase_ == ValueTypeOneofCase.Scalar ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Scalar;
      }
    }

    /// <summary>Field number for the "string" field.</summary>
    public const int StringFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyDeclaration String {
      get { return valueTypeCase_ == ValueTypeOneofCase.String ? (global::Velletra.Comm.Comm.LiveTypes.StringPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.String;
      }
    }

    /// <summary>Field number for the "vector" field.</summary>
    public const int VectorFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyDeclaration Vector {
      get { return valueTypeCase_ == ValueTypeOneofCase.Vector ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Vector;
      }
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyDeclaration Color {
      get { return valueTypeCase_ == ValueTypeOneofCase.Color ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Color;
      }
    }

    /// <summary>Field number for the "transform" field.</summary>
    public const int TransformFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformPropertyDeclaration Transform {
      get { return valueTypeCase_ == ValueTypeOneofCase.Transform ? (global::Velletra.Comm.Comm.LiveTypes.TransformPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Transform;
      }
    }

    /// <summary>Field number for the "boolean" field.</summary>
    public const int BooleanFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyDeclaration Boolean {
      get { return valueTypeCase_ == ValueTypeOneofCase.Boolean ? (global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Boolean;
      }
    }

    /// <summary>Field number for the "json" field.</summary>
    public const int JsonFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.JsonPropertyDeclaration Json {
      get { return valueTypeCase_ == ValueTypeOneofCase.Json ? (global::Velletra.Comm.Comm.LiveTypes.JsonPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Json;
      }
    }

    /// <summary>Field number for the "link" field.</summary>
    public const int LinkFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.LinkPropertyDeclaration Link {
      get { return valueTypeCase_ == ValueTypeOneofCase.Link ? (global::Velletra.Comm.Comm.LiveTypes.LinkPropertyDeclaration) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Link;
      }
    }

    private object valueType_;
    /// <summary>Enum of possible cases for the "valueType" oneof.</summary>
    public enum ValueTypeOneofCase {
      None = 0,
      Scalar = 2,
      String = 3,
      Vector = 4,
      Color = 5,
      Transform = 6,
      Boolean = 7,
      Json = 9,
      Link = 10,
    }
    private ValueTypeOneofCase valueTypeCase_ = ValueTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AnyPropertyDeclaration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AnyPropertyDeclaration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Scalar, other.Scalar)) return false;
      if (!object.Equals(String, other.String)) return false;
      if (!object.Equals(Vector, other.Vector)) return false;
      if (!object.Equals(Color, other.Color)) return false;
      if (!object.Equals(Transform, other.Transform)) return false;
      if (!object.Equals(Boolean, other.Boolean)) return false;
      if (!object.Equals(Json, other.Json)) return false;
      if (!object.Equals(Link, other.Link)) return false;
      if (ValueTypeCase != other.ValueTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (valueTypeCase_ == ValueTypeOneofCase.Scalar) hash ^= Scalar.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.String) hash ^= String.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Vector) hash ^= Vector.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Color) hash ^= Color.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Transform) hash ^= Transform.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Boolean) hash ^= Boolean.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Json) hash ^= Json.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Link) hash ^= Link.GetHashCode();
      hash ^= (int) valueTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
        output.WriteRawTag(18);
        output.WriteMessage(Scalar);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.String) {
        output.WriteRawTag(26);
        output.WriteMessage(String);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
        output.WriteRawTag(34);
        output.WriteMessage(Vector);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Color) {
        output.WriteRawTag(42);
        output.WriteMessage(Color);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
        output.WriteRawTag(50);
        output.WriteMessage(Transform);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
        output.WriteRawTag(58);
        output.WriteMessage(Boolean);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Json) {
        output.WriteRawTag(74);
        output.WriteMessage(Json);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Link) {
        output.WriteRawTag(82);
        output.WriteMessage(Link);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scalar);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.String) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(String);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Color) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Transform);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Boolean);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Json) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Json);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Link) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Link);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AnyPropertyDeclaration other) {
      if (other == null) {
        return;
      }
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Scalar:
          if (Scalar == null) {
            Scalar = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyDeclaration();
          }
          Scalar.MergeFrom(other.Scalar);
          break;
        case ValueTypeOneofCase.String:
          if (String == null) {
            String = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyDeclaration();
          }
          String.MergeFrom(other.String);
          break;
        case ValueTypeOneofCase.Vector:
          if (Vector == null) {
            Vector = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyDeclaration();
          }
          Vector.MergeFrom(other.Vector);
          break;
        case ValueTypeOneofCase.Color:
          if (Color == null) {
            Color = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyDeclaration();
          }
          Color.MergeFrom(other.Color);
          break;
        case ValueTypeOneofCase.Transform:
          if (Transform == null) {
            Transform = new global::Velletra.Comm.Comm.LiveTypes.TransformPropertyDeclaration();
          }
          Transform.MergeFrom(other.Transform);
          break;
        case ValueTypeOneofCase.Boolean:
          if (Boolean == null) {
            Boolean = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyDeclaration();
          }
          Boolean.MergeFrom(other.Boolean);
          break;
        case ValueTypeOneofCase.Json:
          if (Json == null) {
            Json = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyDeclaration();
          }
          Json.MergeFrom(other.Json);
          break;
        case ValueTypeOneofCase.Link:
          if (Link == null) {
            Link = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyDeclaration();
          }
          Link.MergeFrom(other.Link);
          break;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
              subBuilder.MergeFrom(Scalar);
            }
            input.ReadMessage(subBuilder);
            Scalar = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.StringPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.String) {
              subBuilder.MergeFrom(String);
            }
            input.ReadMessage(subBuilder);
            String = subBuilder;
            break;
          }
          case 34: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
              subBuilder.MergeFrom(Vector);
            }
            input.ReadMessage(subBuilder);
            Vector = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.ColorPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Color) {
              subBuilder.MergeFrom(Color);
            }
            input.ReadMessage(subBuilder);
            Color = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.TransformPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
              subBuilder.MergeFrom(Transform);
            }
            input.ReadMessage(subBuilder);
            Transform = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
              subBuilder.MergeFrom(Boolean);
            }
            input.ReadMessage(subBuilder);
            Boolean = subBuilder;
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.JsonPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Json) {
              subBuilder.MergeFrom(Json);
            }
            input.ReadMessage(subBuilder);
            Json = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.LinkPropertyDeclaration subBuilder = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyDeclaration();
            if (valueTypeCase_ == ValueTypeOneofCase.Link) {
              subBuilder.MergeFrom(Link);
            }
            input.ReadMessage(subBuilder);
            Link = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
