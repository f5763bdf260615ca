/*
 * Wraps one CompanyGroupMemberApprovalInfoModel as a value node; the parameterless constructor
 * adds nothing, and the other passes the model straight to the base constructor.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupMemberApprovalInfoModelValueNode : CompanyGroupMemberApprovalInfoModelValueNodeGenerated
    {
        public CompanyGroupMemberApprovalInfoModelValueNode()
		{
		}
		
		public CompanyGroupMemberApprovalInfoModelValueNode(CompanyGroupMemberApprovalInfoModel value)
			: base (value) 
		{
		}
    }
}
