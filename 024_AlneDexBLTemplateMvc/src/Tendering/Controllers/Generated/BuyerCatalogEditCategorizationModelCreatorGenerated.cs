/*
 * Builds and wires the child categorization edit controller that is embedded in the buyer catalog
 * edit page. LoadModel creates the controller and shares the parent's controller context. It then
 * either keeps a child model reached through the key stored on the parent, or creates one through
 * View or Update, registers it as a child and writes its key back. On every call it then copies
 * parent state onto the child model and runs the element initialization hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;

    using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

    using Generated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public class BuyerCatalogEditCategorizationModelCreatorGenerated : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel>
    {
        /// <summary>
        /// This parent model is read for the key, perspective, enabled flag, catalog and system
        /// name, and the new child model and key are written back to it.
        /// </summary>
        public BuyerCatalogEditModel ParentModel { get; set; }

        public BuyerCatalogEditCategorizationModelCreatorGenerated(BuyerCatalogEditModel parentModel){
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// ParentModel, its CurrentCatalog value and that catalog's VirtualCategory value must all
        /// be set, because the method dereferences them on every call.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel> includeElement) 
        {
            includeElement.IncludedController = new CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child controller shares the parent's controller context and records the parent
            // controller.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;

            includeElement.IncludedController.ParentController = includeElement.Controller;

            // On later loads this passes on the key that the create branch wrote back.
            if (this.ParentModel.CategorizationModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.CategorizationModelKey.Value);
            } 

            if (includeElement.IncludedController.Model == null){
                // MODEL wasn't RECOVERED, CREATE a new one and INIT it...
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
            
                // Any other perspective, including a null one, creates the model through Update
                // instead.
                if (object.Equals(this.ParentModel.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog))
                {
                    includeElement.IncludedController.View(null);
                }
                else
                {
                    includeElement.IncludedController.Update(null);
                }
                // This hook runs after View or Update has produced the model and before it is
                // registered and keyed, and it is empty by default.
                this.InitIncludeModel(includeElement);

                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                
                // The prefix comes from the include's client id and is set only when the model is
                // created.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                this.ParentModel.CategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            } 

            // These three assignments run on every load, new or recovered, so the child model
            // always mirrors the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;  
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(this.ParentModel.CurrentCatalog.Value.VirtualCategory.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(this.ParentModel.CategorizationSystemUniqueName.Value, true, false);     
            // The model-bind hook runs after those values are set, followed by the before,
            // initialize and after element steps.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();  
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Extension point for initializing a newly created child model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerCatalogEditModel> includeElement)
        {
            
        }
    }
}
