using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Relations;
using Fenlalio.CommonLibrary.MvcBase.ModelValidator;

namespace AlneDex.Mvc.Community.Tendering.Generated
{
    /// <summary>
    ///     Fake documentation to describe the class Tendering.ContractNoticeIndexedSearchQueryResultSetModelGenerated
    /// </summary>
    public abstract class ContractNoticeIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
    }
}
