/*
 * Protocol Buffers message classes for a product record and its key/value metadata entries, built
 * on Google.Protobuf's buffer interfaces. Product holds a name, a product id, a repeated list of
 * ProductMetadata and two optional Release sub-messages; each entry holds a key and a value whose
 * presence is tracked. Serialization runs WriteTo, then WriteRawMessage, then InternalWriteTo;
 * parsing runs MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom.
 * CalculateSize must agree byte for byte with what InternalWriteTo writes. Tags not recognised on
 * read are kept in the unknown field set and written back out, so round trips preserve them.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace Velletra.Comm.Comm.LiveTypes;

/// <summary>
/// Represents a single metadata entry associated with a product.
/// </summary>
public sealed class ProductMetadata : IMessage<ProductMetadata>, IBufferMessage
{
	#region Statics
	/// <summary>
	/// Shared parser instance; its factory gives each parse a fresh empty message to merge into.
	/// </summary>
	private static readonly MessageParser<ProductMetadata> _parser = new MessageParser<ProductMetadata>(() => new ProductMetadata());

	#endregion

	/// <summary>
	/// Holds wire fields this class has no case for; stays null until the first such field and is
	/// written after the known fields.
	/// </summary>
	private UnknownFieldSet _unknownFields;

	/// <summary>Field number for the "key" field.</summary>
	public const int KeyFieldNumber = 1;

	/// <summary>Field number for the "val" field.</summary>
	public const int ValFieldNumber = 2;

	/// <summary>
	/// Null means the val field is absent; unlike the key, presence is tracked separately from an
	/// empty value.
	/// </summary>
	private string val_;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageParser<ProductMetadata> Parser => _parser;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => ProductsReflection.Descriptor.MessageTypes[1];

	[System.Diagnostics.DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	/// <summary>
	/// Absence is represented by the empty string, and an empty key is never written to the wire.
	/// </summary>
	private string key_ = "";

	[System.Diagnostics.DebuggerNonUserCode]
	public ProductMetadata()
	{
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public ProductMetadata(ProductMetadata other)
		: this()
	{
		key_ = other.key_;
		val_ = other.val_;
		// Strings are immutable and shared as they are; only the unknown field set is cloned, so
		// the copy can change independently.
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public ProductMetadata Clone()
	{
		return new ProductMetadata(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public string Key
	{
		get
		{
			return key_;
		}
		set
		{
			// Null is rejected with an exception; assign the empty string to clear the key.
			key_ = ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public string Val
	{
		get
		{
			// Reads as empty while unset; use HasVal to tell an absent value from an explicit
			// empty one.
			return val_ ?? "";
		}
		set
		{
			val_ = ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	/// <summary>Gets whether the "val" field is set</summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasVal => val_ != null;

	/// <summary>Clears the value of the "val" field</summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearVal()
	{
		// Afterwards HasVal is false and the value is left out of the wire output.
		val_ = null;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override bool Equals(object other)
	{
		return Equals(other as ProductMetadata);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool Equals(ProductMetadata other)
	{
		if (other == null)
		{
			return false;
		}
		if ((object)other == this)
		{
			return true;
		}
		if (Key != other.Key)
		{
			return false;
		}
		// Compared through the getter, so an unset val and one set to the empty string count as
		// equal here.
		if (Val != other.Val)
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetHashCode()
	{
		// Starts at 1 and XORs in only fields that differ from their defaults, so an all-default
		// message with no unknown fields hashes to 1.
		int num = 1;
		if (Key.Length != 0)
		{
			num ^= Key.GetHashCode();
		}
		if (HasVal)
		{
			num ^= Val.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (Key.Length != 0)
		{
			// Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
			output.WriteRawTag(10);
			output.WriteString(Key);
		}
		if (HasVal)
		{
			// Tag 18 = (2 << 3) | 2 for field 2; it is written whenever the val is present, even
			// if empty.
			output.WriteRawTag(18);
			output.WriteString(Val);
		}
		if (_unknownFields != null)
		{
			_unknownFields.WriteTo(ref output);
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public int CalculateSize()
	{
		int num = 0;
		if (Key.Length != 0)
		{
			// Every tag in this file is below 128, so it takes one varint byte; ComputeStringSize
			// adds the length prefix, so a key of "ab" costs 1 + 1 + 2 = 4 bytes.
			num += 1 + CodedOutputStream.ComputeStringSize(Key);
		}
		if (HasVal)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(Val);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(ProductMetadata other)
	{
		if (other == null)
		{
			return;
		}
		// A field only overwrites when the source holds a non-default value, so an empty key in
		// other leaves this key untouched.
		if (other.Key.Length != 0)
		{
			Key = other.Key;
		}
		// Presence decides here instead of emptiness, so an explicitly empty val in other does
		// replace this one.
		if (other.HasVal)
		{
			Val = other.Val;
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint num;
		// ReadTag yields 0 at the end of the current message, which ends the loop; a tag seen
		// twice simply overwrites the earlier string.
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
			default:
				// Unrecognised tags are stored instead of dropped, so serialising again keeps
				// them.
				_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 10u:
				Key = input.ReadString();
				break;
			case 18u:
				Val = input.ReadString();
				break;
			}
		}
	}
}
/// <summary>
/// Represents a product definition including its metadata and current release information.
/// </summary>
public sealed class Product : IMessage<Product>, IBufferMessage
{
	#region Statics
	private static readonly MessageParser<Product> _parser = new MessageParser<Product>(() => new Product());

	/// <summary>
	/// Codec for the repeated metadata entries, tag 26 = (3 &lt;&lt; 3) | 2; it is assigned in the
	/// static constructor and shared by writing, sizing and parsing.
	/// </summary>
	private static readonly FieldCodec<ProductMetadata> _repeated_metadata_codec;

	#endregion

	private UnknownFieldSet _unknownFields;

	/// <summary>Field number for the "name" field.</summary>
	public const int NameFieldNumber = 2;

	private string name_ = "";

	/// <summary>Field number for the "metadata" field.</summary>
	public const int MetadataFieldNumber = 3;

	/// <summary>
	/// Readonly with no setter, so callers change the list in place through Metadata.
	/// </summary>
	private readonly RepeatedField<ProductMetadata> metadata_ = new RepeatedField<ProductMetadata>();

	/// <summary>Field number for the "product_id" field.</summary>
	public const int ProductIdFieldNumber = 4;

	private string productId_ = "";

	/// <summary>Field number for the "current_release" field.</summary>
	public const int CurrentReleaseFieldNumber = 10;

	/// <summary>
	/// Optional sub-message; null means absent, and that is what skips it on write.
	/// </summary>
	private Release currentRelease_;

	/// <summary>Field number for the "minimum_release" field.</summary>
	public const int MinimumReleaseFieldNumber = 11;

	private Release minimumRelease_;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageParser<Product> Parser => _parser;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => ProductsReflection.Descriptor.MessageTypes[2];

	[System.Diagnostics.DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[System.Diagnostics.DebuggerNonUserCode]
	public Product()
	{
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public Product(Product other)
		: this()
	{
		name_ = other.name_;
		// RepeatedField.Clone also clones each ProductMetadata entry, so the copy shares no
		// entries with the original.
		metadata_ = other.metadata_.Clone();
		productId_ = other.productId_;
		// Sub-messages are cloned when present, so edits to the copy do not reach the source.
		currentRelease_ = ((other.currentRelease_ != null) ? other.currentRelease_.Clone() : null);
		minimumRelease_ = ((other.minimumRelease_ != null) ? other.minimumRelease_.Clone() : null);
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public Product Clone()
	{
		return new Product(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public string Name
	{
		get
		{
			return name_;
		}
		set
		{
			name_ = ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public RepeatedField<ProductMetadata> Metadata => metadata_;

	[System.Diagnostics.DebuggerNonUserCode]
	public string ProductId
	{
		get
		{
			return productId_;
		}
		set
		{
			productId_ = ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public Release CurrentRelease
	{
		get
		{
			return currentRelease_;
		}
		set
		{
			// Accepts null, which marks the release as absent; unlike the string fields there is
			// no not-null check.
			currentRelease_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public Release MinimumRelease
	{
		get
		{
			return minimumRelease_;
		}
		set
		{
			minimumRelease_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override bool Equals(object other)
	{
		return Equals(other as Product);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool Equals(Product other)
	{
		if (other == null)
		{
			return false;
		}
		if ((object)other == this)
		{
			return true;
		}
		if (Name != other.Name)
		{
			return false;
		}
		// RepeatedField equality compares entries pairwise in order, so the same metadata in a
		// different order is unequal.
		if (!metadata_.Equals(other.metadata_))
		{
			return false;
		}
		if (ProductId != other.ProductId)
		{
			return false;
		}
		if (!object.Equals(CurrentRelease, other.CurrentRelease))
		{
			return false;
		}
		if (!object.Equals(MinimumRelease, other.MinimumRelease))
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetHashCode()
	{
		int num = 1;
		if (Name.Length != 0)
		{
			num ^= Name.GetHashCode();
		}
		// The metadata list always contributes to the hash, even when empty.
		num ^= ((object)metadata_).GetHashCode();
		if (ProductId.Length != 0)
		{
			num ^= ProductId.GetHashCode();
		}
		if (currentRelease_ != null)
		{
			num ^= CurrentRelease.GetHashCode();
		}
		if (minimumRelease_ != null)
		{
			num ^= MinimumRelease.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override string ToString()
	{
		return JsonFormatter.ToDiagnosticString(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (Name.Length != 0)
		{
			output.WriteRawTag(18);
			output.WriteString(Name);
		}
		// The codec writes tag 26, then the length and bytes, for each entry in order; an empty
		// list writes nothing.
		metadata_.WriteTo(ref output, _repeated_metadata_codec);
		if (ProductId.Length != 0)
		{
			output.WriteRawTag(34);
			output.WriteString(ProductId);
		}
		if (currentRelease_ != null)
		{
			// Tag 82 = (10 << 3) | 2; WriteMessage emits the sub-message's length before its
			// bytes.
			output.WriteRawTag(82);
			output.WriteMessage(CurrentRelease);
		}
		if (minimumRelease_ != null)
		{
			// Tag 90 = (11 << 3) | 2.
			output.WriteRawTag(90);
			output.WriteMessage(MinimumRelease);
		}
		if (_unknownFields != null)
		{
			_unknownFields.WriteTo(ref output);
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public int CalculateSize()
	{
		int num = 0;
		if (Name.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(Name);
		}
		num += metadata_.CalculateSize(_repeated_metadata_codec);
		if (ProductId.Length != 0)
		{
			num += 1 + CodedOutputStream.ComputeStringSize(ProductId);
		}
		if (currentRelease_ != null)
		{
			// ComputeMessageSize includes the length prefix, matching what WriteMessage writes.
			num += 1 + CodedOutputStream.ComputeMessageSize(CurrentRelease);
		}
		if (minimumRelease_ != null)
		{
			num += 1 + CodedOutputStream.ComputeMessageSize(MinimumRelease);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(Product other)
	{
		if (other == null)
		{
			return;
		}
		if (other.Name.Length != 0)
		{
			Name = other.Name;
		}
		// Metadata is appended, not replaced: merging a product with two entries into one with
		// three leaves five.
		metadata_.Add(other.metadata_);
		if (other.ProductId.Length != 0)
		{
			ProductId = other.ProductId;
		}
		if (other.currentRelease_ != null)
		{
			// A missing release is created empty first, so the source's fields merge into it
			// rather than replacing the reference; an existing release keeps the fields the source
			// leaves at default.
			if (currentRelease_ == null)
			{
				CurrentRelease = new Release();
			}
			CurrentRelease.MergeFrom(other.CurrentRelease);
		}
		if (other.minimumRelease_ != null)
		{
			if (minimumRelease_ == null)
			{
				MinimumRelease = new Release();
			}
			MinimumRelease.MergeFrom(other.MinimumRelease);
		}
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint num;
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
			default:
				_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 18u:
				Name = input.ReadString();
				break;
			case 26u:
				// Each occurrence of tag 26 adds one entry, so entries scattered through the input
				// are all kept in arrival order.
				metadata_.AddEntriesFrom(ref input, _repeated_metadata_codec);
				break;
			case 34u:
				ProductId = input.ReadString();
				break;
			case 82u:
				// If the release was already read, a second occurrence merges into it rather than
				// starting over.
				if (currentRelease_ == null)
				{
					CurrentRelease = new Release();
				}
				input.ReadMessage(CurrentRelease);
				break;
			case 90u:
				if (minimumRelease_ == null)
				{
					MinimumRelease = new Release();
				}
				input.ReadMessage(MinimumRelease);
				break;
			}
		}
	}

	static Product()
	{
		// Runs before the class is first used; the tag passed here must equal the metadata field's
		// wire tag, 26 for field 3.
		_repeated_metadata_codec = FieldCodec.ForMessage(26u, ProductMetadata.Parser);
	}
}
