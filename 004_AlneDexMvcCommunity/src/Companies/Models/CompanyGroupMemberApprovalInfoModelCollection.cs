/*
 * Concrete collection of CompanyGroupMemberApprovalInfoModel nodes; it adds nothing to
 * CompanyGroupMemberApprovalInfoModelCollectionGenerated, which derives from NodeBase of that
 * model.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupMemberApprovalInfoModelCollection : CompanyGroupMemberApprovalInfoModelCollectionGenerated
    {
    }
}
