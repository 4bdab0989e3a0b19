/*
 * Wraps an operation id string with value equality and hashing on Id and a prefixed ToString.
 * Equal requires the same runtime type as well as the same Id.
 */
namespace Velletra.Comm.Comm.LocalTypes
{
	public class OperationIdLive
	{
		public string Id;

		public OperationIdLive(string id)
		{
			this.Id = id;
		}

		protected bool Equals(OperationIdLive other)
		{
			return Id == other.Id;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((OperationIdLive) obj);
		}

		public override int GetHashCode()
		{
			// Id must be non-null here, because calling GetHashCode on a null string throws.
			return Id.GetHashCode();
		}

		public override string ToString()
		{
			return $"OpId " + Id;
		}
	}
}
