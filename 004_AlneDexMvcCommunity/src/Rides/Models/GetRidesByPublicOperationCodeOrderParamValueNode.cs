/*
 * Wraps a nullable value of the ride ordering enum so it can be compared with a member's name as a
 * string. A node with a value equals a non-blank string that parses to the same member. A null
 * node, or one without a value, equals only a null, empty or whitespace string. The != operator
 * gives the opposite result of == for every combination.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetRidesByPublicOperationCodeOrderParamValueNode : EnumValueNodeBase<GetRidesByPublicOperationCodeOrderParamDataContract>
	{
		public GetRidesByPublicOperationCodeOrderParamValueNode() 
			: base() 
		{
		}
	
		public GetRidesByPublicOperationCodeOrderParamValueNode(GetRidesByPublicOperationCodeOrderParamDataContract value) 
			: base(value) 
		{
		}

		public static bool operator ==(GetRidesByPublicOperationCodeOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// A non-blank string that names no member makes Enum.Parse throw
					// ArgumentException. Matching is case-sensitive, so a differently cased name
					// also throws.
					return (v1.Value.Value.Equals((GetRidesByPublicOperationCodeOrderParamDataContract) Enum.Parse(typeof(GetRidesByPublicOperationCodeOrderParamDataContract), v2)));
				}
				
				return false;
			}
			
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			
			return false;
		}
		
		public static bool operator !=(GetRidesByPublicOperationCodeOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value.Equals((GetRidesByPublicOperationCodeOrderParamDataContract) Enum.Parse(typeof(GetRidesByPublicOperationCodeOrderParamDataContract), v2)));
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
		/// Keeps base equality and hashing, so the string operators never change how nodes compare
		/// as objects.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
