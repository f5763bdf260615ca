/*
 * Builds and fills the model of a data sheet manager controller embedded in the negotiation
 * request edit page. LoadModel creates a new included controller and attaches it to the including
 * controller's context. It passes the questionnaire model key on to that controller when the
 * parent already holds one. When the included controller has no model yet, it creates one through
 * Edit or View, registers it with the parent and stores its key back on the parent. On every call
 * it then copies parent values into the child model and runs the included controller's bind and
 * initialization hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class NegotiationRequestEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, NegotiationRequestEditModel>
    {

/// <summary>
/// Supplies every value copied into the child model and receives the child's model key once a model
/// has been created.
/// </summary>
public NegotiationRequestEditModel ParentModel { get; set; }

public NegotiationRequestEditQuestionnaireModelCreatorGenerated(NegotiationRequestEditModel parentModel)
{
    ParentModel = parentModel;
}

public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, NegotiationRequestEditModel> includeElement)
{
    // A new controller is created on each call; it is marked as included and shares the including
    // controller's ControllerContext.
    includeElement.IncludedController = new DataSheetManagerController();
    includeElement.IncludedController.IsIncludedController = true;
    includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
    includeElement.IncludedController.ParentController = includeElement.Controller;

    if (ParentModel.QuestionnaireModelKey.HasValue)
    {
        includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
    }

    if (includeElement.IncludedController.Model == null)
    {		
        // Both flags are set before Edit or View, so those actions skip the init transaction and
        // element setup; elements are initialized explicitly at the end of this method.
        includeElement.IncludedController.AvoidCallingInitTransaction = true;
        includeElement.IncludedController.AvoidInitializingElements = true;

        // Only the Update perspective opens the questionnaire for editing; any other value,
        // including null, which object.Equals compares without throwing, falls through to View.
        if (object.Equals(ParentModel.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update))
        {
            includeElement.IncludedController.Edit();
        }
        else{
            includeElement.IncludedController.View();
        }

        ParentModel.AddChildModel(includeElement.IncludedController.Model);
        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
        // Writing the new key back lets later calls hand it to the included controller through the
        // key check above.
        ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
    }

    // These copies run whether or not a model was just created, so the child reflects the parent's
    // current state on every load.
    includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

    includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentDataSheet.Value);
    includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentRequestDivision.Value);
    includeElement.IncludedController.Model.Divisions.SetAttributeValue(ParentModel.RequestDivisions.Value);

    // Dereferences CurrentNegotiationRequest.Value and, below, CurrentDataSheet.Value and
    // CurrentRequest.Value, so all three must be set before LoadModel runs.
    includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentNegotiationRequest.Value.Lots.Value);
    includeElement.IncludedController.Model.LotsSelectedIdentifier.SetAttributeValue(ParentModel.LotsSelectedIdentifier.Value);
    includeElement.IncludedController.Model.LotsSelectedIdentifierEnabled.SetAttributeValue(ParentModel.LotsSelectedIdentifierEnabled.Value);

    includeElement.IncludedController.Model.CurrentDataSheetSelection.SetAttributeValue(ParentModel.CurrentDataSheet.Value.DataSheetSelection.Value);
    includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value);
    // The document type is fixed to the administrative document type, whatever the parent holds.
    includeElement.IncludedController.Model.DocumentType.SetAttributeValue(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.ADMINISTRATIVE_DOC);
    includeElement.IncludedController.Model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value);
    includeElement.IncludedController.Model.DataSheetSummaryDisplayed.SetAttributeValue(ParentModel.DataSheetSummaryDisplayed.Value);
    includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value);
    includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value);
    includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value);
    includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.CurrentRequest.Value.IntermediumDecimalPlaces.Value);
    includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.CurrentRequest.Value.TotalsDecimalPlaces.Value);
    
    // The hooks run only after every value has been copied, in the order bind, before-initialize,
    // main form data sheet element, after-initialize.
    includeElement.IncludedController.OnAfterModelBinds();
    
    includeElement.IncludedController.OnBeforeInitializeElements();
    
    includeElement.IncludedController.InitializeMainFormDataSheetElement();
    includeElement.IncludedController.OnAfterInitializeElements();
}

protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, NegotiationRequestEditModel> includeElement)
{
}

    }
}
