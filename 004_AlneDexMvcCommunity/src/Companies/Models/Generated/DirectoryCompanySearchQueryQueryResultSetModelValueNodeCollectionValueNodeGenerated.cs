/*
 * Abstract generated base for the result-set value-node collection. It fixes
 * MVCModelValueNodeCollectionBase's two type arguments to the concrete value-node class and its
 * model class, and adds no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DirectoryCompanySearchQueryQueryResultSetModelValueNode, DirectoryCompanySearchQueryQueryResultSetModel>
    { }
}
