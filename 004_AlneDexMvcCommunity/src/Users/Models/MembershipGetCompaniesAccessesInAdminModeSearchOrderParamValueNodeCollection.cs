using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node collection container for the query parameter 'MembershipGetCompaniesAccessesInAdminModeSearchQueryOrderParam'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode, MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract?>
    {
		/// <summary>
        /// Default class constructor
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNodeCollection()
        {
        }
    }
}
