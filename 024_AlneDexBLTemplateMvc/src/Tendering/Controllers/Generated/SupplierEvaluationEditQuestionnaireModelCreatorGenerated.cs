/*
 * Builds and configures a nested data sheet manager controller so the supplier evaluation edit
 * page can embed a questionnaire. LoadModel creates the included controller and ties it to the
 * parent controller's context. If the parent model holds a questionnaire key, the child reuses it;
 * otherwise a fresh child model is created through View or Edit and its key is written back to the
 * parent. On every load it then copies the parent's enabled state, sheet, division, time units and
 * sheet type onto the child model. Finally it runs the child's post-bind and
 * element-initialization hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Libs
    using System;  
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubViews;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public class SupplierEvaluationEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationEditModel>
    {
        /// <summary>
        /// Shared state: the questionnaire key and the values copied into the child model are read
        /// from, and written back to, this model.
        /// </summary>
        public SupplierEvaluationEditModel ParentModel { get; set; }

        public SupplierEvaluationEditQuestionnaireModelCreatorGenerated(SupplierEvaluationEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationEditModel> includeElement)
        {
			#pragma warning disable 162
			
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child shares the parent's controller context and knows its parent, so both act
            // on the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A key stored by an earlier load is handed to the child controller.
            if (this.ParentModel.QuestionnaireModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.QuestionnaireModelKey.Value);
            }
            
            // A new child model is created only when none is present after the key step; an
            // existing model skips to the refresh below.
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before View or Edit runs. Element initialization is done
                // explicitly at the end, after the attributes have been set.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
				// The read-only view perspective opens the sheet with View; every other
				// perspective, including the popup update view, opens it with Edit.
				if (Object.Equals(this.ParentModel.CurrentPerspective, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView))
                {
                    includeElement.IncludedController.View();
                }
                else
                {
                    includeElement.IncludedController.Edit();
                }
                
                // The new child model is registered with the parent, and its element prefix is set
                // to the include's client id.
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Stores the child's key so the next load takes the branch at the key check and
				// does not create another model.
				this.ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            
			// Runs for both new and existing child models, so the parent's enabled state always
			// overrides the child's.
			includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            // Requires the current supplier evaluation and its data to be present; the data value
            // becomes the sheet shown.
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(this.ParentModel.CurrentSupplierEvaluation.Value.Data.Value, true, false);
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(this.ParentModel.CurrentDivision.Value, true, false);
            includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(this.ParentModel.TimeUnits.Value, true, false);
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(this.ParentModel.DataSheetType.Value, true, false);
            // The document type is fixed to the data sheet view whatever the perspective, matching
            // the type the controller's save of view-model values sends.
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.DataSheetView, true, false);
			
            // Post-bind hook, then the before-init, main-form element setup and after-init steps,
            // in that order, so the elements are built from the values set above.
            includeElement.IncludedController.OnAfterModelBinds();
            
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormDataSheetElement();
			includeElement.IncludedController.OnAfterInitializeElements();

			#pragma warning restore 162
        }
        
        /// <summary>
        /// Overridable hook whose base implementation does nothing.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationEditModel> includeElement)
        {
        }
    }
}
