namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// Generated class EvaluationScaleEditEvaluationScaleIncludeModelCreatorGenerated
    /// </summary>
    public class EvaluationScaleEditEvaluationScaleIncludeModelCreatorGenerated: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<EvaluationScaleIncludeController, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel>
    {
        /// <summary>
        /// The parent edit model whose settings are copied into the included scale sub-form and
        /// which keeps the key of that sub-form's model between requests.
        /// </summary>
        public AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel ParentModel { get; set; }
        
        /// <summary>
        /// The parent model must not be null, because LoadModel reads its properties without
        /// checking.
        /// </summary>
        public EvaluationScaleEditEvaluationScaleIncludeModelCreatorGenerated(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// Order matters: the context, parent and model key are set before Model is read, so an
        /// existing model can be found by key. The settings are copied after Index has run, so they
        /// are not overwritten by what Index creates. The element hooks run last, after every value
        /// is in place.
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<EvaluationScaleIncludeController, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel> includeElement)
        {
            // Create the included controller
			includeElement.IncludedController = new EvaluationScaleIncludeController();
			// Mark the controller as included
			(includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).IsIncludedController = true;
			// Add the controller context
			(includeElement.IncludedController as System.Web.Mvc.ControllerBase).ControllerContext = (includeElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).Controller.ControllerContext;
			// Includes the controller to the current controller
            (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).ParentController = (includeElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).Controller;
            // Assign the Model Key (If the model key is not assigned, is first verified if the parent model has a valid model key, otherwise, will be assigned a new model key to the controller. This must be a controller that support model persistence)
	        if (ParentModel.EvaluationScaleIncludeModelKey.HasValue)
			{
			    (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase).ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.EvaluationScaleIncludeModelKey.Value);
			}
            // Call the included controller Index action to validate if the model have to be initialized
			if ((includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).Model == null)
			{
			    // Avoid starting a new transaction to run the Index action in the included controller (because a transaction is already started for the self controller)
    		    (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).AvoidCallingInitTransaction = true;
    		    // Avoid initializing the elements (If not, when asserting the Index action, and if it not contains a Model reached from the database, will be trying to initialize all inner elements.In the included action initialization the methods are already called by the main controller.)
    		    (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).AvoidInitializingElements = true;
			    // Ask for the Index action. This action should have a valid model
        	    includeElement.IncludedController.Index();
            	// Call the method to init the model and the elements
	            InitIncludeModel(includeElement);
            	// Add the model created to the current model
				ParentModel.AddChildModel((includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).Model);
				// Assign the new model unique key to the included model
				(includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).Model.ViewElementsPrefix.Value = (includeElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement).ClientId;
                // Assign the new model key to the included model key
                ParentModel.EvaluationScaleIncludeModelKey.Value = (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).Model.ModelKey.Value;
            }
            // Assign the enabled property
            AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel model = (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).Model;
            // Copied on every load, not only when a new model is created, so the sub-form always
            // follows the parent's current settings. In the view screen the parent is disabled, so
            // the included scale is disabled as well.
            model.IsEnabled = ParentModel.IsEnabled;
			// Copy ScaleInEdition Property
			model.ScaleInEdition.SetAttributeValue(ParentModel.ScaleInEdition.Value, true, false);
			// Copy InputTypes Property
			model.InputTypes.SetAttributeValue(ParentModel.InputTypes.Value, true, false);
			// Copy ScaleDefinitionTypes Property
			model.ScaleDefinitionTypes.SetAttributeValue(ParentModel.ScaleDefinitionTypes.Value, true, false);
			// Copy BoundaryDefinitionTypesOriginal Property
			model.BoundaryDefinitionTypesOriginal.SetAttributeValue(ParentModel.BoundaryDefinitionTypes.Value, true, false);
			// Copy ScoreDefinitionTypes Property
			model.ScoreDefinitionTypes.SetAttributeValue(ParentModel.ScoreDefinitionTypes.Value, true, false);
			// Copy SelectedEvalSystemName Property
			model.SelectedEvalSystemName.SetAttributeValue(ParentModel.SelectedEvalSystemName.Value, true, false);
			// Copy Variables Property
			model.Variables.SetAttributeValue(ParentModel.Variables.Value, true, false);
			// Copy DisplayEvaluationSystemRow Property
			model.DisplayEvaluationSystemRow.SetAttributeValue(ParentModel.DisplayEvaluationSystemRow.Value, true, false);
            // Call the method to be executed after the model binding
            (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>).OnAfterModelBinds();
            // Assert if the include element should initialize the elements
            (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).OnBeforeInitializeElements();
            // Initialize the elements
            includeElement.IncludedController.InitializeRenderElementElement();
            // Call this method for the included controller start the instance services
            (includeElement.IncludedController as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).OnAfterInitializeElements();
        }

        /// <summary>
        /// Inits the included view model prior to reaching the controller.
        /// </summary>
        /// <param name="includeElement">The included element.</param>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<EvaluationScaleIncludeController, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel> includeElement)
        {
        }
    }
}
