/*
 * Abstract, serializable MVCModelValueNodeBase for the by-user detail model with two constructors:
 * an empty one and one that hands a model to the base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel>
    {
        
        public MembershipDetailGetByUserQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Adds nothing to the base call; the base decides what a null value means.
        /// </summary>
        public MembershipDetailGetByUserQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
