// Stand-in for the product's own code: a row of the marketplace query of a request's evaluation sheets (the work area's evaluation block), as the screens' models hold it (part 024's buyer work area). No member is named by its callers yet.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel : MVCEntityModelBase
    {
    }
}
