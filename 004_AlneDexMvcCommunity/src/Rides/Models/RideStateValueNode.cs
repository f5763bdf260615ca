/*
 * Wraps a nullable RideStateDataContract value in a tree-model node and lets it be compared
 * directly with a string naming an enum member, as in node == "Name". A null node or unset value
 * counts as equal to a null, empty or whitespace string. Equals and GetHashCode only defer to the
 * base.
 */
namespace AlneDex.Mvc.Community.Rides.Models
{
    #region Usings
    using System;
    using System.Xml.Serialization;
	using
		Fenlalio.CommonLibrary.MvcLib.Models;
	using
		Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using
		AlneDex.Services.Community.Contracts.Rides;
    #endregion

    /// <summary>
    /// This is Generated file.  Feel free to modify this class body to implement business logic or
    /// other custom methods and properties.
    /// </summary>
    [Serializable()]
	public class RideStateValueNode : EnumValueNodeBase<RideStateDataContract>
	{
		public RideStateValueNode() : base() {}
		public RideStateValueNode(RideStateDataContract value) : base(value) {}
		/// <summary>
		/// Uses Enum.Parse, so a non-blank string that names no member throws instead of returning
		/// false.
		/// </summary>
		public static bool operator ==(RideStateValueNode v1, string v2)
		{
			if (null != (object)v1 && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return (v1.Value.Value).Equals((RideStateDataContract) Enum.Parse(typeof(RideStateDataContract), v2));
				else
					return false;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
					return true;
				else
					return false;
			}
		}
		public static bool operator !=(RideStateValueNode v1, string v2)
		{
			if (null != (object)v1 && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return !(v1.Value.Value).Equals((RideStateDataContract) Enum.Parse(typeof(RideStateDataContract), v2));
				else
					return true;
			}
			else
			{
				// Mirrors the null branch of ==, so != is always its exact negation.
				if (!string.IsNullOrWhiteSpace(v2))
					return true;
				else
					return false;
			}
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
