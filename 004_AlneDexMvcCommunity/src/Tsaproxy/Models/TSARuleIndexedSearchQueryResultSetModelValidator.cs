using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcQuery.SearchFields;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using AlneDex.Mvc.Community.Helpers;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <example>
    /// This is a Class that implements the logic for validation the given model.
    /// </example>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryResultSetModelValidator : TSARuleIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }

}
