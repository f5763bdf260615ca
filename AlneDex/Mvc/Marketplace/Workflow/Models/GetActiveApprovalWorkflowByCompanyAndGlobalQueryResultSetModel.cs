// Stand-in for the product's own code: an active approval workflow of the company or global, found by the search, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel : MVCEntityModelBase
    {
    }
}
