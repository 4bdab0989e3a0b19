/*
 * Holds six optional branding strings (three colors and three URLs) and converts them to and from
 * the protobuf binary wire format. Each string field uses null in its backing field to mean
 * absent, so the Has and Clear members and the serializer agree on presence. InternalWriteTo and
 * CalculateSize emit only non-null fields, while InternalMergeFrom assigns through the property
 * setters. Parser builds fresh instances for decoding. WriteTo and MergeFrom(CodedInputStream)
 * hand the stream to the library, which calls back into the IBufferMessage members. Tags the class
 * does not recognise are kept in _unknownFields so they survive a read-then-write round trip.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;

namespace Velletra.Comm.Comm.LiveTypes
{
    #region Messages
    /// <summary>
    /// Information about brandings
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class CustomerWhitelabelTheme : pb::IMessage<CustomerWhitelabelTheme>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Holds fields read from the wire whose tags match no case in InternalMergeFrom. It stays
        /// null until the first such tag and is written back after the known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Each field number combines with wire type 2 (length-delimited) into the one-byte tags
        /// used below, as number * 8 + 2: field 1 gives 10, field 6 gives 50.
        /// </summary>
        public const int PrimaryColorFieldNumber = 1;
        /// <summary>
        /// A null backing field means the field is unset; the getter turns that into an empty
        /// string.
        /// </summary>
        private string primaryColor_;

        public const int SecondaryColorFieldNumber = 2;
        private string secondaryColor_;

        public const int AccentColorFieldNumber = 3;
        private string accentColor_;

        public const int FaviconUrlFieldNumber = 4;
        private string faviconUrl_;

        public const int IconUrlFieldNumber = 5;
        private string iconUrl_;

        public const int LogoUrlFieldNumber = 6;
        private string logoUrl_;

        /// <summary>
        /// Shared parser; its factory gives each parse a fresh empty instance to merge into.
        /// </summary>
        private static readonly pb::MessageParser<CustomerWhitelabelTheme> _parser = new pb::MessageParser<CustomerWhitelabelTheme>(() => new CustomerWhitelabelTheme());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CustomerWhitelabelTheme> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::Reflection.MessageDescriptor Descriptor {
          // Looks up this type's descriptor by its position, index 5, in the message list of
          // ServerdataReflection's descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerWhitelabelTheme() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerWhitelabelTheme(CustomerWhitelabelTheme other) : this() {
          // Strings are immutable, so sharing the references is enough. The unknown-field set is
          // cloned so later edits to one instance do not reach the other.
          primaryColor_ = other.primaryColor_;
          secondaryColor_ = other.secondaryColor_;
          accentColor_ = other.accentColor_;
          faviconUrl_ = other.faviconUrl_;
          iconUrl_ = other.iconUrl_;
          logoUrl_ = other.logoUrl_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerWhitelabelTheme Clone() {
          return new CustomerWhitelabelTheme(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string PrimaryColor {
          // Reading an unset field yields "" rather than null; HasPrimaryColor tells unset apart
          // from an explicitly set empty string.
          get { return primaryColor_ ?? ""; }
          set {
            // A null value throws instead of being stored; call ClearPrimaryColor to unset the
            // field.
            primaryColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "primaryColor" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPrimaryColor {
          get { return primaryColor_ != null; }
        }
        /// <summary>Clears the value of the "primaryColor" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPrimaryColor() {
          primaryColor_ = null;
        }

        /// <summary>
        /// SecondaryColor through LogoUrl follow the same pattern as PrimaryColor: a null backing
        /// field means unset, the getter returns "", and the setter rejects null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string SecondaryColor {
          get { return secondaryColor_ ?? ""; }
          set {
            secondaryColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "secondaryColor" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSecondaryColor {
          get { return secondaryColor_ != null; }
        }
        /// <summary>Clears the value of the "secondaryColor" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSecondaryColor() {
          secondaryColor_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AccentColor {
          get { return accentColor_ ?? ""; }
          set {
            accentColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "accentColor" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAccentColor {
          get { return accentColor_ != null; }
        }
        /// <summary>Clears the value of the "accentColor" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAccentColor() {
          accentColor_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string FaviconUrl {
          get { return faviconUrl_ ?? ""; }
          set {
            faviconUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "faviconUrl" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasFaviconUrl {
          get { return faviconUrl_ != null; }
        }
        /// <summary>Clears the value of the "faviconUrl" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearFaviconUrl() {
          faviconUrl_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string IconUrl {
          get { return iconUrl_ ?? ""; }
          set {
            iconUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "iconUrl" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIconUrl {
          get { return iconUrl_ != null; }
        }
        /// <summary>Clears the value of the "iconUrl" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIconUrl() {
          iconUrl_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string LogoUrl {
          get { return logoUrl_ ?? ""; }
          set {
            logoUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "logoUrl" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasLogoUrl {
          get { return logoUrl_ != null; }
        }
        /// <summary>Clears the value of the "logoUrl" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearLogoUrl() {
          logoUrl_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // The `as` cast yields null for any other type, which the typed overload reports as not
          // equal.
          return Equals(other as CustomerWhitelabelTheme);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CustomerWhitelabelTheme other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The comparison goes through the getters, so here an unset field and a field set to ""
          // count as equal.
          if (PrimaryColor != other.PrimaryColor) return false;
          if (SecondaryColor != other.SecondaryColor) return false;
          if (AccentColor != other.AccentColor) return false;
          if (FaviconUrl != other.FaviconUrl) return false;
          if (IconUrl != other.IconUrl) return false;
          if (LogoUrl != other.LogoUrl) return false;
          // Unknown fields also take part, so two themes with the same known values but different
          // unrecognized data are not equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XOR-combines the hashes of the set fields, starting from 1. Unset fields add nothing,
          // and XOR makes the result independent of the order the fields are combined in.
          int hash = 1;
          if (HasPrimaryColor) hash ^= PrimaryColor.GetHashCode();
          if (HasSecondaryColor) hash ^= SecondaryColor.GetHashCode();
          if (HasAccentColor) hash ^= AccentColor.GetHashCode();
          if (HasFaviconUrl) hash ^= FaviconUrl.GetHashCode();
          if (HasIconUrl) hash ^= IconUrl.GetHashCode();
          if (HasLogoUrl) hash ^= LogoUrl.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Renders the message as JSON text for diagnostics; the DebuggerDisplay attribute on the
          // class shows this string.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // The library wraps the stream in a WriteContext and calls InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in ascending field number, each as a one-byte tag followed by a
          // length-prefixed UTF-8 string. Only set fields are written, so an explicitly set ""
          // still costs two bytes: tag 10, then length 0.
          if (HasPrimaryColor) {
            output.WriteRawTag(10);
            output.WriteString(PrimaryColor);
          }
          if (HasSecondaryColor) {
            output.WriteRawTag(18);
            output.WriteString(SecondaryColor);
          }
          if (HasAccentColor) {
            output.WriteRawTag(26);
            output.WriteString(AccentColor);
          }
          if (HasFaviconUrl) {
            output.WriteRawTag(34);
            output.WriteString(FaviconUrl);
          }
          if (HasIconUrl) {
            output.WriteRawTag(42);
            output.WriteString(IconUrl);
          }
          if (HasLogoUrl) {
            output.WriteRawTag(50);
            output.WriteString(LogoUrl);
          }
          // Unrecognized fields kept from parsing are re-emitted after the known ones.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // The total must match what InternalWriteTo emits. Each set field costs 1 tag byte plus
          // ComputeStringSize, which counts the length prefix and the UTF-8 bytes: PrimaryColor
          // "#FF0000" gives 1 + (1 + 7) = 9 bytes.
          int size = 0;
          if (HasPrimaryColor) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PrimaryColor);
          }
          if (HasSecondaryColor) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SecondaryColor);
          }
          if (HasAccentColor) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(AccentColor);
          }
          if (HasFaviconUrl) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FaviconUrl);
          }
          if (HasIconUrl) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(IconUrl);
          }
          if (HasLogoUrl) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(LogoUrl);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CustomerWhitelabelTheme other) {
          // Merging from null leaves this instance unchanged.
          if (other == null) {
            return;
          }
          // Only the fields set on other overwrite ours. Fields that other leaves unset keep their
          // current values, so a merge never clears a field.
          if (other.HasPrimaryColor) {
            PrimaryColor = other.PrimaryColor;
          }
          if (other.HasSecondaryColor) {
            SecondaryColor = other.SecondaryColor;
          }
          if (other.HasAccentColor) {
            AccentColor = other.AccentColor;
          }
          if (other.HasFaviconUrl) {
            FaviconUrl = other.FaviconUrl;
          }
          if (other.HasIconUrl) {
            IconUrl = other.IconUrl;
          }
          if (other.HasLogoUrl) {
            LogoUrl = other.LogoUrl;
          }
          // Unknown fields from both messages are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // The library calls InternalMergeFrom below with a ParseContext over the stream.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in
          // any order.
          while ((tag = input.ReadTag()) != 0)
          {
            switch(tag) {
              default:
                // Any tag not listed here is stored in _unknownFields instead of being dropped.
                // That includes a known field number arriving with a different wire type.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If the same tag occurs again, its value overwrites the earlier one, so the last
                // occurrence in the input wins.
                PrimaryColor = input.ReadString();
                break;
              }
              case 18: {
                SecondaryColor = input.ReadString();
                break;
              }
              case 26: {
                AccentColor = input.ReadString();
                break;
              }
              case 34: {
                FaviconUrl = input.ReadString();
                break;
              }
              case 42: {
                IconUrl = input.ReadString();
                break;
              }
              case 50: {
                LogoUrl = input.ReadString();
                break;
              }
            }
          }
        }
    }

    #endregion

}
