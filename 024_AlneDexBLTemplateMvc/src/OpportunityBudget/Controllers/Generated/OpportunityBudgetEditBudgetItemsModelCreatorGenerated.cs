/*
 * Builds and configures an embedded data sheet controller for the budget items part of an
 * opportunity budget edit screen. LoadModel attaches a new DataSheetManagerController to the host
 * controller's context and passes in any child model key saved on the parent model. If no model
 * results, it creates one through Edit, registers it as a child of the parent and saves its key
 * back. On every call it then copies the parent's budget settings onto the included model and runs
 * the controller's initialization hooks in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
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
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
  public class OpportunityBudgetEditBudgetItemsModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, OpportunityBudgetEditModel>
  {
    /// <summary>
    /// Shared with the include: it supplies the budget data and holds the child model key between
    /// calls.
    /// </summary>
    public OpportunityBudgetEditModel ParentModel { get; set; }

    public OpportunityBudgetEditBudgetItemsModelCreatorGenerated(OpportunityBudgetEditModel parentModel)
    {
      this.ParentModel = parentModel;
    }

    public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, OpportunityBudgetEditModel> includeElement)
    {
      includeElement.IncludedController = new DataSheetManagerController();
      includeElement.IncludedController.IsIncludedController = true;
      includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
      includeElement.IncludedController.ParentController = includeElement.Controller;
      // A key saved by an earlier call is handed to the new controller before its Model is
      // checked.
      if (this.ParentModel.BudgetItemsModelKey.HasValue)
        includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.BudgetItemsModelKey.Value);
      // A model is only built here when none is present, and the two flags are set first so they
      // are in effect during Edit.
      if (includeElement.IncludedController.Model == null)
      {
        includeElement.IncludedController.AvoidCallingInitTransaction = true;
        includeElement.IncludedController.AvoidInitializingElements = true;
        includeElement.IncludedController.Edit();
        // Runs after Edit so overrides see the created model, and before that model is registered
        // with the parent.
        this.InitIncludeModel(includeElement);
        this.ParentModel.AddChildModel((Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase) includeElement.IncludedController.Model);
        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
        // Saving the key lets the next LoadModel pass it to the controller through the check
        // above.
        this.ParentModel.BudgetItemsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
      }
      // These copies run on every call, so a reused model also picks up the parent's current
      // values.
      includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
      includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(this.ParentModel.CurrentBudgetDivision.Value);
      includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(this.ParentModel.CurrentBudgetData.Value);
      includeElement.IncludedController.Model.BudgetGroups.SetAttributeValue(this.ParentModel.CurrentOpportunityBudget.Value.BudgetGroups.Value);
      includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(this.ParentModel.DataSheetType.Value);
      // The document type is always the budget matrix template rather than a value taken from the
      // parent.
      includeElement.IncludedController.Model.DocumentType.SetAttributeValue(new DataSheetDocumentTypeDataContract?(DataSheetDocumentTypeDataContract.BudgetMatrixTemplate));
      includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(this.ParentModel.CurrentCurrency.Value);
      includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(this.ParentModel.CurrentOpportunityBudget.Value.IntermediumDecimalPlaces.Value);
      includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(this.ParentModel.CurrentOpportunityBudget.Value.TotalsDecimalPlaces.Value);
      // The hooks run after all the values above are set, so they see the copied parent settings.
      includeElement.IncludedController.OnAfterModelBinds();
      includeElement.IncludedController.OnBeforeInitializeElements();
      includeElement.IncludedController.InitializeMainFormDataSheetElement();
      includeElement.IncludedController.OnAfterInitializeElements();
    }

    /// <summary>
    /// Empty hook for subclasses; anything it changes is in place before the model is added to the
    /// parent.
    /// </summary>
    protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, OpportunityBudgetEditModel> includeElement)
    {
    }
  }
}
