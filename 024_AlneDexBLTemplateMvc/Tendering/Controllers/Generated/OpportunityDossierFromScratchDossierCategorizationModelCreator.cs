// Stand-in for the product's own generated code (not in the first commit): the model creator of the categorization include of the
// opportunity dossier creation's general information step, as its sibling of the buyer dossier edit's first step: it loads part 027's
// categorization edit on the dossier's category (VirtualCategory), keeping the include's model under the model's
// DossierCategorizationModelKey.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class OpportunityDossierFromScratchDossierCategorizationModelCreator : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, OpportunityDossierFromScratchModel>
    {
        public OpportunityDossierFromScratchDossierCategorizationModelCreator(OpportunityDossierFromScratchModel parentModel)
        {
            ParentModel = parentModel;
        }

        public OpportunityDossierFromScratchModel ParentModel { get; set; }

        /// <summary>
        /// Wires a fresh CategorizationEditController into the include and marks it as included. It
        /// shares the host's ControllerContext and points ParentController at the host, so it runs
        /// inside the host's request rather than as a request of its own.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, OpportunityDossierFromScratchModel> includeElement)
        {
            includeElement.IncludedController = new CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // When the parent already holds a key from an earlier pass, the included controller is
            // pointed at it. That lets it find the model it made then, instead of the branch below
            // building a second one.
            if (ParentModel.DossierCategorizationModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            // Only when the included controller has no model yet is one built, registered and its
            // key stored. Later passes skip this block and only refresh the state set below it.
            if (includeElement.IncludedController.Model == null)
            {
                // View(null) builds the model here with the init transaction and element
                // initialization suppressed. Elements are initialized explicitly at the end of
                // this method, after the category has been set.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(null);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the new model's key back into the parent lets the next pass take the
                // branch above and reuse this model.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These two lines run on every pass, not only on creation. The include follows the
            // parent's enabled state and the dossier's VirtualCategory even when the model is
            // reused.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(ParentModel.OpportunityDossier.Value.VirtualCategory.Value, true, false);
            // The fixed order is: the bind hook, the hook before initialization, building the
            // render element, then the hook after it. Elements are built only once the model
            // carries the current category and enabled state.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
