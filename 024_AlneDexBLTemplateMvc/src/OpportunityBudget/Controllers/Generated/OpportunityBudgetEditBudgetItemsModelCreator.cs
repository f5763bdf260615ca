/*
 * Creates the budget items include for the opportunity budget edit screen. It adds nothing of its
 * own and passes the parent edit model to the base, which does all the loading, so overrides of
 * LoadModel or InitIncludeModel belong here.
 */
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Community.Extensions;
using AlneDex.Mvc.Community.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
  public class OpportunityBudgetEditBudgetItemsModelCreator : OpportunityBudgetEditBudgetItemsModelCreatorGenerated
  {
    /// <summary>
    /// The parent model given here supplies the budget values and stores the child model key that
    /// the base reads and writes.
    /// </summary>
    public OpportunityBudgetEditBudgetItemsModelCreator(OpportunityBudgetEditModel parentModel)
      : base(parentModel)
    {
    }
  }
}
