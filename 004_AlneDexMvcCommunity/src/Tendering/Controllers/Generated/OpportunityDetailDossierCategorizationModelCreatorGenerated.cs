/*
 * Creates the categorization editor controller embedded in the opportunity detail page and keeps
 * its model tied to the parent model. LoadModel builds the child controller and gives it the
 * parent's controller context. It reuses a model key stored on the parent when there is one. If
 * the child still has no model, it creates one, registers it as a child of the parent and stores
 * its key back on the parent. It then copies enabled state and category settings from the parent
 * and runs the child's bind and initialization hooks in a fixed order.
 */
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

    public class OpportunityDetailDossierCategorizationModelCreatorGenerated : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, OpportunityDetailModel>
    {
        public OpportunityDetailModel ParentModel { get; set; }

        public OpportunityDetailDossierCategorizationModelCreatorGenerated(OpportunityDetailModel parentModel)
        {
            ParentModel = parentModel;
        }
        
        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, OpportunityDetailModel> includeElement)
        {
            // Each call replaces any controller already held by the element.
            includeElement.IncludedController = new CategorizationEditController();

            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // A key saved on an earlier call lets the child find its existing model instead of
            // creating a new one.
            if (ParentModel.DossierCategorizationModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            }

            if (includeElement.IncludedController.Model == null)
            {

                // These flags are set before View(null) so that call only produces a model.
                // Elements are initialized at the end of this method instead.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                ((CategorizationEditControllerGenerated)includeElement.IncludedController).View(null);
                
                // Runs after the model exists but before it is registered with the parent, so
                // subclasses can adjust it first.
                InitIncludeModel(includeElement);

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                
                // The include's client id becomes the child's element prefix.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key on the parent lets the next call take the reuse branch above.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // Runs for both new and reused models, so the child always reflects the parent's
            // current values.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(ParentModel.CurrentCategory.Value);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value);
            includeElement.IncludedController.Model.LoadAsyncCategoryDescriptionFromCache.SetAttributeValue(ParentModel.LoadAsyncCategoryDescriptionFromCache.Value);
            
            // The bind hook must run before the element hooks, and the elements are initialized
            // between the before and after hooks.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            
            includeElement.IncludedController.InitializeRenderElementWithoutFieldsetElement();
            
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point, called only when a new child model has been created.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, OpportunityDetailModel> includeElement)
        {     
        }
    }
}
