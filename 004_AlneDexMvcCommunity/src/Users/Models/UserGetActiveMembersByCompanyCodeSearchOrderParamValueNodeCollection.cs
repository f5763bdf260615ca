/*
 * Typed collection of search-order nodes whose item type is the nullable enum, so an entry can
 * hold no order. The parameterless constructor only forwards to PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode, Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract?>
	{
	    public UserGetActiveMembersByCompanyCodeSearchOrderParamValueNodeCollection() : base() { }
    }
}
