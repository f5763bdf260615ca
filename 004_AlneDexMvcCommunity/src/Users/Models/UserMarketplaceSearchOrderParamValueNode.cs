/*
 * Enum-backed node for UserMarketplaceSearchOrderParamDataContract. It adds == and != against a
 * string holding a member name, which is parsed with Enum.Parse on every comparison. Equals and
 * GetHashCode keep the base behavior, and the collection type at the end holds such nodes with
 * nullable enum values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserMarketplaceSearchOrderParamValueNode : EnumValueNodeBase<UserMarketplaceSearchOrderParamDataContract>
	{
	    public UserMarketplaceSearchOrderParamValueNode()
		{
		}
	    public UserMarketplaceSearchOrderParamValueNode(UserMarketplaceSearchOrderParamDataContract value) : base(value)
		{
		}
		#region Operator overload members
		// ### [start] OPERATORS ###
		public static bool operator ==(UserMarketplaceSearchOrderParamValueNode v1, string v2)
	    {
		    // The cast to object makes this a plain reference test rather than a call back into
		    // this operator. When a value is present, a blank string compares unequal and any
		    // other string is parsed, so an unknown name throws ArgumentException. When there is
		    // no node or no value, only a blank string compares equal.
		    if ((object)v1 != null && (v1.Value != null))
		    {
			    return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((UserMarketplaceSearchOrderParamDataContract)Enum.Parse(typeof(UserMarketplaceSearchOrderParamDataContract), v2));
		    }
	        return string.IsNullOrWhiteSpace(v2);
	    }

	    public static bool operator !=(UserMarketplaceSearchOrderParamValueNode v1, string v2)
	    {
		    if ((object)v1 != null && (v1.Value != null))
		    {
			    // Exact negation of ==, including the parse and the exception it can throw.
			    return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((UserMarketplaceSearchOrderParamDataContract)Enum.Parse(typeof(UserMarketplaceSearchOrderParamDataContract), v2));
		    }
		    return !string.IsNullOrWhiteSpace(v2);
		}


	    public override int GetHashCode()
	    {
	        return base.GetHashCode();
		}

	    public override bool Equals(object obj)
	    {
	        return base.Equals(obj);
		}

		// ### [end] OPERATORS ###
		#endregion Operator overload members  
	}

	[Serializable]
	public class UserMarketplaceSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<UserMarketplaceSearchOrderParamValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Users.UserMarketplaceSearchOrderParamDataContract>>
	{
	}
}
