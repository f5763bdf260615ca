/*
 * Abstract base for the top recommendations result collection: a NodeBase typed to the result
 * model, with no members of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class CompanyProfileGetTopRecomendationsQueryResultSetModelCollectionGenerated: NodeBase<CompanyProfileGetTopRecomendationsQueryResultSetModel>
    {
    }
}
