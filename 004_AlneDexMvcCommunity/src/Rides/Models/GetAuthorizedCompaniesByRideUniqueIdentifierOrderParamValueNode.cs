/*
 * Wraps a nullable value of the ride-company ordering enum and lets it be compared with a member's
 * name given as a string. A node that holds a value matches a non-blank string that parses to that
 * same member. A null node, or a node with no value, matches only a null, empty or whitespace
 * string. In every case the != operator returns the exact opposite of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode : EnumValueNodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract>
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode() 
			: base() 
		{
		}
	
		public GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode(GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract value) 
			: base(value) 
		{
		}

		public static bool operator ==(GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse here is case-sensitive and throws ArgumentException when the
					// string names no member. Such a string therefore raises an exception instead
					// of yielding false.
					return (v1.Value.Value.Equals((GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract) Enum.Parse(typeof(GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract), v2)));
				}
				
				return false;
			}
			
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			
			return false;
		}
		
		public static bool operator !=(GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value.Equals((GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract) Enum.Parse(typeof(GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract), v2)));
				}
				
				return true;
			}
			
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equals and GetHashCode keep the base behavior, so the string operators do not affect
		/// object equality or hashing.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
