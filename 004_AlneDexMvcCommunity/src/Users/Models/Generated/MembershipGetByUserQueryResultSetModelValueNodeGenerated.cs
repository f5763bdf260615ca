/*
 * Abstract, serializable MVCModelValueNodeBase for the membership-by-user model, with an empty
 * parameterless constructor and one that forwards a model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel>
    {
        
        public MembershipGetByUserQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes value on untouched; null handling belongs to the base.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
