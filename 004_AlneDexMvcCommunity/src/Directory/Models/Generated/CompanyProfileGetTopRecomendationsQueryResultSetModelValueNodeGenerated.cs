/*
 * Abstract value node base over MVCModelValueNodeBase for the top recommendations result model;
 * both of its constructors only forward to that base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class CompanyProfileGetTopRecomendationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyProfileGetTopRecomendationsQueryResultSetModel>
    {
        public CompanyProfileGetTopRecomendationsQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the model straight to MVCModelValueNodeBase, which decides how it is stored and
        /// how null is handled.
        /// </summary>
        public CompanyProfileGetTopRecomendationsQueryResultSetModelValueNodeGenerated(CompanyProfileGetTopRecomendationsQueryResultSetModel value) : base(value)
        {
        }
    }
}
