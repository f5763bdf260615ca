/*
 * Declares an empty abstract base that passes the main categorization system code value node and
 * row model to MVCModelValueNodeCollectionBase as its type arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode, GetCompanyMainCategorizationSystemCodeQueryResultSetModel>
    {
    }

}
