/*
 * Abstract collection node that binds CompanyGroupMemberApprovalInfoModelValueNode as the item
 * type and CompanyGroupMemberApprovalInfoModel as the wrapped model for
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyGroupMemberApprovalInfoModelValueNode, CompanyGroupMemberApprovalInfoModel>
	{
	}
}
