/*
 * Generated base for a value node whose value is a whole result-set model, so one result row can
 * sit inside another node tree. Both constructors add no logic and forward straight to
 * MVCModelValueNodeBase: one builds an empty node, the other passes the given model.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;


    [Serializable]
    public abstract class CompanySearchWithInterestsQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanySearchWithInterestsQueryResultSetModel>
    {
        //---------------------------------------------------------------------
        #region Constructors
        //---------------------------------------------------------------------
        public CompanySearchWithInterestsQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// The model argument goes to the base unchanged. This class keeps no reference of its own.
        /// </summary>
        public CompanySearchWithInterestsQueryResultSetModelValueNodeGenerated(CompanySearchWithInterestsQueryResultSetModel value) : base(value)
        {
        }
        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------
    }
}
