// Stand-in for the product's own code: an item of the list of interested suppliers to publish, as part 024's buyer work area grids model holds it (no member is read yet).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureInterestedListToPublishItemsQueryResultSetModel : MVCEntityModelBase
    {
    }
}
