/*
 * Abstract, serializable MVCModelValueNodeBase over the by-user-and-company detail model, offering
 * an empty parameterless constructor and one that passes a model straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel>
    {
        
        public MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Only forwards value; how a null model is handled is up to MVCModelValueNodeBase.
        /// </summary>
        public MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
