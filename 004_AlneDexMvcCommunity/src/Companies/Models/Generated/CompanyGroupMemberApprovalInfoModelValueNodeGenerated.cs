/*
 * Abstract value-node base for one CompanyGroupMemberApprovalInfoModel; the parameterless
 * constructor does nothing extra, and the other forwards the model to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGroupMemberApprovalInfoModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyGroupMemberApprovalInfoModel>
	{
		public CompanyGroupMemberApprovalInfoModelValueNodeGenerated()
		{
		}
		
		public CompanyGroupMemberApprovalInfoModelValueNodeGenerated(CompanyGroupMemberApprovalInfoModel value)
			: base(value)
		{
		}
	}
}
