/*
 * Concrete approval-info model, the type that Clone in
 * CompanyGroupMemberApprovalInfoModelGenerated builds; it adds no members, so every field, dirty
 * check and copy comes from that base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupMemberApprovalInfoModel : CompanyGroupMemberApprovalInfoModelGenerated
    {
// Partial user code
    
#region Server operations
#endregion
    
#region Client operations
#endregion
		
#region Getters
#endregion
    }
}
