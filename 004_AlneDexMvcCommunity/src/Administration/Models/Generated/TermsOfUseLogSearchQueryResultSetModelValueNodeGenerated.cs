using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseLogSearchQueryResultSetModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseLogSearchQueryResultSetModel>
    {
        /// <summary>
        /// Constructs a new TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated
        /// with default values in members and no additional parameters.
        /// </summary>
        public TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructs a new TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated
        /// with default values in members and a given value.
        /// </summary>
        public TermsOfUseLogSearchQueryResultSetModelValueNodeGenerated(TermsOfUseLogSearchQueryResultSetModel value) : base(value)
        {
        }

    }
}
