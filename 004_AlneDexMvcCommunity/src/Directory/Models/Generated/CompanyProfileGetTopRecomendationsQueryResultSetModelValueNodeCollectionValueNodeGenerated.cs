/*
 * Abstract base that binds MVCModelValueNodeCollectionBase to the top recommendations result value
 * node type and model type, with no members of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class CompanyProfileGetTopRecomendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyProfileGetTopRecomendationsQueryResultSetModelValueNode, CompanyProfileGetTopRecomendationsQueryResultSetModel>
    {
    }
}
