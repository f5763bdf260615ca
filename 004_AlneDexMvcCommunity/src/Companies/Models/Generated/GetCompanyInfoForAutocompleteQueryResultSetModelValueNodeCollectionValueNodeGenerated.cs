/*
 * Declares an empty abstract base that passes the autocomplete row value node and row model as the
 * two type arguments of MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode, GetCompanyInfoForAutocompleteQueryResultSetModel>
    {
    }

}
