/*
 * Abstract base that makes a result-row model usable as a value node through
 * MVCModelValueNodeBase<T>; both constructors forward straight to that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModel>
    {
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Forwards the given model to the base constructor; this class performs no check of its
        /// own, so what a null argument does rests on the base.
        /// </summary>
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeGenerated(CompanySearchWithInterestsAfterPublishQueryResultSetModel value) : base(value)
        {
        }
    }
}
