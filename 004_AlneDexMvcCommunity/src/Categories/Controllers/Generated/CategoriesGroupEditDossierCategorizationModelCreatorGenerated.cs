/*
 * Builds and prepares a categorization editor embedded in a categories group edit page. LoadModel
 * creates the included controller and attaches it to the host controller. If no model exists yet,
 * it runs the action that matches the parent's perspective and registers the result as a child. On
 * every call it then copies parent values into the child model and runs the child's binding and
 * initialization hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public class CategoriesGroupEditDossierCategorizationModelCreatorGenerated :
        IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, 
        global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel>
    {
        /// <summary>
        /// Data flows both ways through this model: the perspective, ids and categorization values
        /// feed the child, and the child's model key is stored back here.
        /// </summary>
        public global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel ParentModel { get; set; }

        public CategoriesGroupEditDossierCategorizationModelCreatorGenerated(
            global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// A new CategorizationEditController is created on every call, and
        /// includeElement.Controller must already be set because its ControllerContext is copied.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, 
            global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel> includeElement)
        {
            includeElement.IncludedController = 
                new global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController();
            
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            
            // A key saved by an earlier load is passed to the new controller; without one,
            // ModelKey keeps its constructed value.
            if (ParentModel.DossierCategorizationModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            }
            
            // An existing model skips straight to the value copying below.
            if (includeElement.IncludedController.Model == null)
            {
                // Element setup is instead driven by the explicit hook calls at the end of this
                // method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                // The checks compare against distinct enum values, so at most one action runs:
                // View calls View with the group id, Edit calls Update with it, and Create calls
                // Create with the categorization system unique name.
                if (Equals(ParentModel.CurrentPerspective, global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum.View))
                {
                    ((global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
                            .CategorizationEditControllerGenerated)
                        (includeElement.IncludedController)).View(ParentModel.CurrentGroupId.Value.Value);
                }
                if (Equals(ParentModel.CurrentPerspective, global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum.Edit))
                {
                    ((global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
                            .CategorizationEditControllerGenerated)
                        (includeElement.IncludedController)).Update(ParentModel.CurrentGroupId.Value.Value);
                }
                if (Equals(ParentModel.CurrentPerspective, global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum.Create))
                {
                    ((global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated.CategorizationEditControllerGenerated)(includeElement.IncludedController)).Create(ParentModel.CategorizationSystemUniqueName.Value);
                }

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The included element's client id becomes the child's view element prefix.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

                // Writing the key back lets the next LoadModel call take the HasValue branch
                // above.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // Runs for new and existing models alike, so parent edits always reach the child, and
            // MustFillFromDatabase is forced to true.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            ((CommonBusiness.Mvc.Categories.Models.Generated.CategorizationEditModelGenerated)includeElement.IncludedController.Model).CurrentCat.SetAttributeValue(ParentModel.CurrentGroupVirtualCategory.Value, true, false);
            ((CommonBusiness.Mvc.Categories.Models.Generated.CategorizationEditModelGenerated)includeElement.IncludedController.Model).CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);
            ((CommonBusiness.Mvc.Categories.Models.Generated.CategorizationEditModelGenerated)includeElement.IncludedController.Model).MustFillFromDatabase.SetAttributeValue(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value, true, false);
            ((CommonBusiness.Mvc.Categories.Models.Generated.CategorizationEditModelGenerated)includeElement.IncludedController.Model).CategorizationItemsToAdd.SetAttributeValue(ParentModel.CategorizationItemsToAdd.Value, true, false);
            ((CommonBusiness.Mvc.Categories.Models.Generated.CategorizationEditModelGenerated)includeElement.IncludedController.Model).CategorizationItemIdsToRemove.SetAttributeValue(ParentModel.CategorizationItemIdsToRemove.Value, true, false);

            // The order is binding, then before-init, render element initialization, then
            // after-init.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            ((global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
                .CategorizationEditControllerGenerated) (includeElement.IncludedController))
                .InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        protected virtual void InitIncludeModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, 
            global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel> includeElement)
        {
            
        }
    }
}
