// Stand-in for the product's own code: a row of the marketplace query of the items of a procedure's interested-in-replying list, as the screens' models hold it (part 024's buyer work area). No member is named by its callers yet.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureInterestedListToPublishItemsQueryResultSetModel : MVCEntityModelBase
    {
    }
}
