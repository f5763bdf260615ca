/*
 * Wraps the service-layer search-order enum as a node and lets it be compared with a string by
 * parsing that string with Enum.Parse. On every path, != returns the exact negation of ==. Equals
 * and GetHashCode defer to the base, so the string operators leave object equality unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode : EnumValueNodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract>
	{
		public UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode() : base() { }

		public UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode(UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract value) : base(value) { }
		
		// Equality parameter should be Enum as strin, beacause this is the type of DropDownList
		public static bool operator ==(UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode v1, string v2)
		{
			// When the node holds a value, it matches only a non-blank string that parses to that
			// same member, and a blank string gives false. A non-blank string that is neither a
			// member name nor a number makes Enum.Parse throw ArgumentException.
			if ((object)v1 != null && v1.Value != null) 
			{
				return v1.Value.HasValue && !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract) Enum.Parse(typeof(UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract), v2));
			}

			// A null node, or one with no value, equals only a blank string: null or whitespace
			// gives true, and any other text gives false.
			return (string.IsNullOrWhiteSpace(v2));
		}
		
		public static bool operator !=(UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				return !(v1.Value.HasValue && !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract) Enum.Parse(typeof(UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract), v2)));
			}

			return !(string.IsNullOrWhiteSpace(v2));		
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
