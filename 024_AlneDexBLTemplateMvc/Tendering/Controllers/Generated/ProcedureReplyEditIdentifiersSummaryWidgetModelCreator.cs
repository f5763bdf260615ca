// Stand-in for the product's own generated code: the procedure reply edit's model creator of its identifiers summary widget include
// (its generated InitializeProcessInformationRowElement piece names it; no part holds it), written as the award edit's generated
// creator of the same widget: the widget opened on the current reply, its model kept under the edit's model, given the reply and
// its step on every load (the step model holds no serial number display flag: the widget's own default stands).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ProcedureReplyEditIdentifiersSummaryWidgetModelCreator : IMVCIncludeModelCreator<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureReplyEditModel>
    {
        public ProcedureReplyEditIdentifiersSummaryWidgetModelCreator(ProcedureReplyEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public ProcedureReplyEditModel ParentModel { get; set; }

        public virtual void LoadModel(MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureReplyEditModel> includeElement)
        {
            includeElement.IncludedController = new IdentifiersSummaryWidgetController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.IdentifiersSummaryWidgetModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.IdentifiersSummaryWidgetModelKey.Value);
            }
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(ParentModel.CurrentReply.Value.UniqueIdentifier.Value, false);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.IdentifiersSummaryWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentDocument.SetAttributeValue(ParentModel.CurrentReply.Value, true, false);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value, true, false);
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeSummaryInfoElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
