// Stand-in for the product's own generated code (not in the first commit): the model creator of the procedure edit's dossier
// categorization include (part 027's categorization edit), which the edit's generated
// _tblProcedureInformationTableTrCategorizationRow piece names. It loads the include as the edit's own piece does when it locks
// the categorization step (ProcedureEditController.StepManagerGoToStep.cs, DisabledStepUNSPSCCategory: the include's model kept
// under DossierCategorizationModelKey), on the dossier's category (VirtualCategory, the node that step locks) and the edit's
// categorization system, as the buyer dossier edit's first step loads the same include.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ProcedureEditDossierCategorizationModelCreator : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, ProcedureEditModel>
    {
        public ProcedureEditDossierCategorizationModelCreator(ProcedureEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public ProcedureEditModel ParentModel { get; set; }

        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.DossierCategorizationModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(null);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(ParentModel.CurrentDossier.Value.VirtualCategory.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        protected virtual void InitIncludeModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, ProcedureEditModel> includeElement)
        {
        }
    }
}
