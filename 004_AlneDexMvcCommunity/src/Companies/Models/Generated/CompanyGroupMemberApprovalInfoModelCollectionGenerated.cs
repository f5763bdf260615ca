/*
 * Abstract collection base typed to CompanyGroupMemberApprovalInfoModel through NodeBase, with no
 * members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGroupMemberApprovalInfoModelCollectionGenerated : NodeBase<CompanyGroupMemberApprovalInfoModel>
	{
	}
}
