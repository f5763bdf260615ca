// Stand-in for the product's own generated code (not in the first commit): the model creator of the lot edit's categorization
// include (part 027's categorization editor), as the lot edit's generated controller names it. It opens the editor on the lot
// edit's categorization system and gives it the lot's own category, as the categories group edit's creator of part 004 does.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Builds the categorization editor inside the lot edit page, or finds it again on later loads,
    /// and aligns it with the parent LotEditModel on every load.
    /// </summary>
    public class LotEditDossierCategorizationModelCreator : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, LotEditModel>
    {
        public LotEditDossierCategorizationModelCreator(LotEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public LotEditModel ParentModel { get; set; }

        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, LotEditModel> includeElement)
        {
            // A new controller is made on each load. Its earlier model is found again only through
            // the model key passed next.
            includeElement.IncludedController = new CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.DossierCategorizationModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            // This is null on the first load, or when no key was stored. The editor is then
            // created on the parent's categorization system with its init transaction and element
            // building suppressed. It is registered as a child model, and its prefix is set to the
            // include's client id.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                ((CategorizationEditControllerGenerated)includeElement.IncludedController).Create(ParentModel.CategorizationSystemUniqueName.Value);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key on the parent is what lets the next load reuse this model and
                // skip creation.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            var model = (CategorizationEditModelGenerated)includeElement.IncludedController.Model;
            // Everything from here runs on every load: the enabled state, the current category and
            // the categorization system follow the parent. ParentModel.CurrentLot must hold a lot,
            // because its VirtualCategory is read.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            model.CurrentCat.SetAttributeValue(ParentModel.CurrentLot.Value.VirtualCategory.Value, true, false);
            model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);
            // The lifecycle hooks run in this order around building only the editor's render
            // element, the element building that was suppressed at creation.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            ((CategorizationEditControllerGenerated)includeElement.IncludedController).InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
