/*
 * Represents a property path as an array of segments split on '/', where a leading empty segment
 * marks the path as absolute. Instances are never changed in place: Push, Pop and the sub id
 * methods build new paths, while Resolve walks several paths in turn, drops '.', applies '..' and
 * refuses to climb above an absolute root. RelativeFromTo and the MakeRelative helpers turn one
 * absolute path into a '..'-prefixed path relative to another. Equality and hashing compare
 * segments in order, the last segment may carry a sub id after its first '.', and '|' stands in
 * for '/' in the encoded string form. PropertyIdConverters maps paths to and from JavaScript
 * values and protobuf identifiers.
 */
using System;
using System.Linq;
using Jint;
using Jint.Native;
using Velletra.Base.Core;
using System.Collections.Generic;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Base.Collections;

namespace Velletra.Comm.Prop
{
    [JsDeclObject]
    public sealed class PropertyId
	{
		public const char PROPERTYID_SEPARATOR = '/';
		public const string PROPERTYID_SEPARATORSTR = "/";

		public const string PROPERTYID_UP = "..";
		public const string PROPERTYID_CUR = ".";

		/// <summary>
		/// Stands in for '/' in ToEncodedString and FromEncodedString.
		/// </summary>
		public const char PROPERTYID_ENCODEDSEPARATOR = '|';
		public const string PROPERTYID_ENCODEDSEPARATORSTR = "|";

		/// <summary>
		/// Example: "/a/b" gives ["", "a", "b"] and "a/b" gives ["a", "b"].
		/// </summary>
		public string[] IdStack { get; }
		private PropertyId(params string[] idStack)
		{

			// Each element must be a single segment; the string constructor splits instead of
			// rejecting.
			if(idStack.Any(id => id.Contains(PROPERTYID_SEPARATORSTR)))
				throw new ArgumentException("Attempting to create a PropertyId using multiple elements, one of which contains a separator character: " + idStack.ToElementsString());

			IdStack = idStack;
		}
		/// <summary>
		/// Prepends the empty root segment: ("a", "b") becomes "/a/b".
		/// </summary>
		public static PropertyId FromAbsoluteStack(params string[] idStack)
			=> new PropertyId(CollectionsExtensions.And("", idStack).ToArray());
		public static PropertyId FromRelativeStack(params string[] idStack)
			=> new PropertyId(idStack);

		public PropertyId(string completeString)
		{
			// A null input is parsed like "", which splits to a single empty segment and is then
			// trimmed to no segments at all, i.e. Empty.
			IdStack = (completeString ?? "").Split(PROPERTYID_SEPARATOR);

			//Ignore trailing / characters...
			if (IdStack.Length > 0 && IdStack[IdStack.Length - 1] == "")
				IdStack = IdStack.Take(IdStack.Length - 1).ToArray();

		}
		public PropertyId(PropertyIdentifier pb) : this(pb.Id) { }

		//copy constructor
		public PropertyId(PropertyId copy)
		{
			// Copies the array so the two instances share no segment storage.
			IdStack = copy.IdStack.ToArray();
		}
		public PropertyIdentifier ToPb()
		{
			//Keep this internal
			return new PropertyIdentifier()
			{
				Id = ToString()
			};
		}

		//Gets the Path piece of the complete id, or throws an exception if the id is not compound
		public PropertyId Pop()
		{
			// Fails for paths with zero or one segment; "/a" pops to [""], the root.
			if (IdStack.Length <= 1) throw new ArgumentException("Cannot pop a root PropertyId");

			return new PropertyId(IdStack.Take(IdStack.Length - 1).ToArray());
		}

		public PropertyId Push(string id)
		{
			// A null segment returns this same instance unchanged.
			if (id == null) return this;
			if (id.Contains(PROPERTYID_SEPARATORSTR)) throw new ArgumentException("Cannot push a new element to a PropertyId which contains a separator character: '" + (id ?? "<null>") + "', onto '" + ToString() + "'");
			return new PropertyId(CollectionsExtensions.And((IEnumerable<string>)IdStack, id).ToArray());
		}

		/// <summary>
		/// Applies ".." and "." from the relative path; Resolve throws if the argument is absolute.
		/// </summary>
		public PropertyId PushPath(PropertyId relativepath)
			=> Resolve(this, relativepath);

		public override string ToString() { return string.Join(PROPERTYID_SEPARATORSTR, IdStack); }

		public PropertyId Path()
			=> Pop();

		/// <summary>
		/// Filled by CalcMainAndSubId on the first MainId call; SubId computes its own result and
		/// does not read this cache.
		/// </summary>
		private bool mainsubIdCalculated;
		private string mainId, subId;
		/// <summary>
		/// Text of the last segment before its first '.': "pos.x" gives "pos", while ".x" and "pos"
		/// stay whole.
		/// </summary>
		public string MainId()
		{
			if (mainsubIdCalculated) return mainId;
			CalcMainAndSubId();
			return mainId;
		}
		/// <summary>
		/// Text after the first '.': "pos.x.y" gives "x.y" and "pos." gives an empty string; a
		/// leading dot, no dot, or no segments give null.
		/// </summary>
		public string SubId()
		{
			var lst = Last();
			if (lst == null) return null;
			var ind = lst.IndexOf('.');
			if (ind == 0) return null;
			if (ind != -1)
				return lst.Substring(ind + 1);
			return null;
		}

		private void CalcMainAndSubId()
		{
			mainsubIdCalculated = true;
			var lst = Last();
			if (lst == null)
			{
				mainId = null;
				subId = null;
				return;
			}
			var ind = lst.IndexOf('.');
			if (ind == 0)
			{
				mainId = lst;
				subId = null;
				return;
			}
			if (ind != -1)
			{
				mainId = lst.Substring(0, ind);
				subId = lst.Substring(ind + 1);
				return;
			}
			mainId = lst;
			subId = null;
		}
		/// <summary>
		/// Drops everything from the first '.' in the last segment, returning this same instance
		/// when there is nothing to strip.
		/// </summary>
		public PropertyId WithoutSubId()
		{
			var lst = Last();
			if (lst == null) return this;

			var ind = lst.IndexOf('.');
			if (ind == 0) return this;

			if (ind != -1)
				return new PropertyId(CollectionsExtensions.And(IdStack.Take(IdStack.Length - 1), lst.Substring(0, ind)).ToArray());
			return this;
		}
		/// <summary>
		/// Appends without checking for an existing sub id: "pos.x" with "y" becomes "pos.x.y", and
		/// a null subId leaves "pos.".
		/// </summary>
		public PropertyId WithSubId(string subId)
		{
			var lst = Last();
			if (lst == null) return this;
			return new PropertyId(CollectionsExtensions.And(IdStack.Take(IdStack.Length - 1), lst + "." + subId).ToArray());
		}

		public bool IsAbsolute => IdStack.Length != 0 && IdStack[0] == "";
		/// <summary>
		/// The root [""] counts as empty as well as a path with no segments.
		/// </summary>
		public bool IsEmpty => (IdStack.Length == 0 || (IdStack.Length == 1 && IdStack[0] == ""));

        /// <summary>
        /// Example: "/a/b" then "../c" gives ["", "a", "c"]; relative "a" then "../../b" keeps the
        /// extra ".." and gives ["..", "b"].
        /// </summary>
        public static PropertyId Resolve(params PropertyId[] paths)
        {
			if(paths.Length == 0)
			{
				throw new ArgumentException("No paths provided to PropertyId.Resolve");
			}

			//The first one may be an absolute path
			var isAbsolutePath = paths[0].IsAbsolute;

			//If any path past the initial one is marked absolute, this is an error
			if (paths.Skip(1).Any(p => p.IsAbsolute)) throw new ArgumentException("Non-initial path passed to PropertyId.Resolve cannot be absolute.");


			//Step through our input paths, detecting up and cur accordingly, and relative up requests.
			var stack = new Stack<string>();
            foreach (var p in paths)
            {
                foreach (var comp in p.IdStack)
                {
					if (comp == PROPERTYID_CUR) continue; //Always ignore these path components.

					//Pop the stack for PROPERTYID_UP
					if(comp == PROPERTYID_UP)
					{
						//Absolute path and the last remaining thing is the root
						if (isAbsolutePath ? stack.Count <= 1 : (stack.Count == 0 || stack.Peek() == PROPERTYID_UP))
						{
							if (isAbsolutePath)
								throw new ArgumentException("Cannot resolve property id paths '" + string.Join(", ", paths.Select(p => p.ToString())) + "'. Path goes below the root.");

							stack.Push(comp);
						}
						else
							stack.Pop();
						continue;
					}

					//Any other path component is added to the stack.
					stack.Push(comp);
				}
			}

			// Popping returns the segments in reverse, so the array is filled from its end.
			var resolvedStack = new string[stack.Count];
			for(int i = 0; i < resolvedStack.Length; i++)
            {
				resolvedStack[resolvedStack.Length - 1 - i] = stack.Pop();
            }

			return new PropertyId(resolvedStack);
		}

		/// <summary>
		/// Example: from "/a/b/c" to "/a/d" shares two segments ("" and "a") and yields "../d";
		/// equal paths yield a path with no segments.
		/// </summary>
		public static PropertyId RelativeFromTo(PropertyId from, PropertyId to)
		{
			if(!from.IsAbsolute) throw new ArgumentException("PropertyId::RelativeFromTo: from must be absolute.");
			if(!to.IsAbsolute) throw new ArgumentException("PropertyId::RelativeFromTo: to must be absolute.");

			int j = 0;

			//We only need to search up until the length of the shortest one..
			for (; j < Math.Min(from.IdStack.Length, to.IdStack.Length); j++)
            {
				//Count the number of ups we need...we count up while we're consecutively equal.
				if (from.IdStack[j] != to.IdStack[j])
					break;
            }

			//Push up for each remaining element in from src, then push the remaining section of the to path, and return the final composite.
			return new PropertyId(Enumerable.Repeat(PROPERTYID_UP, from.IdStack.Length - j).And(to.IdStack.Skip(j)).ToArray());
		}

		/// <summary>
		/// Only a target under isChildOf, compared segment by segment, is made relative to from;
		/// any other target is returned as given.
		/// </summary>
		public static bool MakeRelativeToIfAChildOf(PropertyId isChildOf, PropertyId from, PropertyId to, out PropertyId toAsRelativeIfPossible)
        {
			if(IsChildOfOrEqual(isChildOf, to))
            {
				toAsRelativeIfPossible = RelativeFromTo(from, to);
				return true;
            }
			toAsRelativeIfPossible = to;
			return false;
        }
		public static PropertyId MakeRelativeOrLeaveAbsoluteIfAChildOf(PropertyId isChild, PropertyId from, PropertyId to)
		{
			if (IsChildOfOrEqual(isChild, to))
			{
				return RelativeFromTo(from, to);
			}
			return to;
		}
		/// <summary>
		/// Segments are compared whole, so "/a" is not a parent of "/ab"; equal paths count as
		/// child.
		/// </summary>
		public static bool IsChildOfOrEqual(PropertyId parent, PropertyId child)
        {
			if (parent.IdStack.Length > child.IdStack.Length) return false;

			for (int i = 0; i < parent.IdStack.Length; i++)
				if (parent.IdStack[i] != child.IdStack[i])
					return false;
			return true;
		}


		public static string SanitizePropertyPathName(string id)
        {
			return id.Replace(PropertyId.PROPERTYID_SEPARATOR, '-').Replace(PropertyId.PROPERTYID_ENCODEDSEPARATOR, '-');
        }

		/// <summary>
		/// Null only when there are no segments; the root yields an empty string.
		/// </summary>
		public string Last()
		{
			if (IdStack.Length != 0) return IdStack[IdStack.Length - 1];
			return null;
		}

		/// <summary>
		/// Drops the leading root marker; a path that is already relative is returned as is.
		/// </summary>
		public PropertyId ToRelative()
        {
			if (!IsAbsolute) return this;
			return FromRelativeStack(IdStack.Skip(1).ToArray());
        }
		public PropertyId ToAbsolute()
        {
			if (IsAbsolute) return this;
			return FromAbsoluteStack(IdStack);
        }

		//Equality

		#region Equality members
		bool Equals(PropertyId other)
		{
			// Comparison is ordinal per segment, so "/a" and "a" are different ids.
			return IdStack.SequenceEqual(other.IdStack);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((PropertyId)obj);
		}

		public override int GetHashCode()
		{
			return IdStack.SequenceHashCode();
		}

		public static bool operator ==(PropertyId left, PropertyId right)
		{
			// The static object.Equals handles nulls before calling the override.
			return Equals(left, right);
		}

		public static bool operator !=(PropertyId left, PropertyId right)
		{
			return !Equals(left, right);
		}
		#endregion

		/// <summary>
		/// Root is a single empty segment and Empty has no segments; both report IsEmpty.
		/// </summary>
		public static PropertyId Root { get; } = new PropertyId(PROPERTYID_SEPARATORSTR);
		public static PropertyId Empty { get; } = new PropertyId();

		//Used when these prop Ids are transferred to other parties, such as the
		//elements in the link properties.
		//It's a safe representation of a file path within a property tree

		public string ToEncodedString()
		{
			// Example: "/a/b" encodes to "|a|b".
			return string.Join(PropertyId.PROPERTYID_ENCODEDSEPARATORSTR, IdStack);
		}

		public static PropertyId FromEncodedString(string str)
		{
			// Every '|' becomes '/' before the usual parsing, trailing-separator trimming
			// included.
			return new PropertyId(str.Replace(PropertyId.PROPERTYID_ENCODEDSEPARATOR, PropertyId.PROPERTYID_SEPARATOR));
		}

	}

	public static class PropertyIdConverters
	{
		public static JsValue ToJs(this PropertyId v, Engine e)
			=> v?.ToString() ?? "";
		public static bool JsIs(JsValue v)
			=> v.IsString();
		public static PropertyId FromJs(JsValue v)
		{
			if (v.IsString())
				return new PropertyId(v.AsString());
			// Any non-string value becomes ".", which Resolve ignores.
			return new PropertyId(PropertyId.PROPERTYID_CUR);
		}
		public static PropertyId FromPb(this PropertyIdentifier pb)
			=> new PropertyId(pb);
	}
}
