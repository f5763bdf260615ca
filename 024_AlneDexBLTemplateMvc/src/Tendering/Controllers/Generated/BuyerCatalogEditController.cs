namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// This class represents a model creator for the included controller object - ModelKey.
    /// <para> While running any MVC action, by default it requires the instance model as a parameter.
    /// If model isn't provided (null) then it creates a new instance of the model executing its init() and initElements
    /// in order for the respective elements to get load before returning the control to the calling view.</para>
    /// </summary>
    public class BuyerCatalogEditEvaluationModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> {
        
        /// <summary>
        /// Holds the reference to the parent model.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel ParentModel {
            get;
            set;
        }
        
        /// <summary>
        /// Default creator constructor that assigns its parent model.
        /// </summary>
        public BuyerCatalogEditEvaluationModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        
        /// <summary>
        /// Loads the included model of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude`3[AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController,AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel].
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> includeElement) {
            includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // Reusing the key saved by an earlier request lets the included controller find its
            // existing model. Without a key, Model stays null and a new one is built below.
            if (ParentModel.EvaluationModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.EvaluationModelKey.Value);
            }
            // The child model is built only once per parent. Later requests skip this block and
            // only refresh the values pushed in after it.
            if ((includeElement.IncludedController.Model == null)) {
                // Unlike the documents creator, this child runs its init transaction. Element
                // initialization is still deferred to the explicit calls at the end of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Every perspective other than ViewBuyerCatalog is treated as editing and opens
                // the catalog through UpdateCatalog. Only ViewBuyerCatalog uses ViewCatalog.
                if (!object.Equals(ParentModel.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)) {
                    includeElement.IncludedController.UpdateCatalog(ParentModel.CurrentCatalog.Value.Id.Value);
                }
                else {
                    includeElement.IncludedController.ViewCatalog(ParentModel.CurrentCatalog.Value.Id.Value);
                }
                InitIncludeModel(includeElement);
                // The child is registered on the parent before its key is copied back. Both steps
                // are needed for the next request to find this same model.
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Prefixing with the include's ClientId keeps this child's element names apart
                // from those of the parent and of other includes.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the key makes EvaluationModelKey have a value on the next request, so
                // the branch above reuses this model instead of creating another.
                this.ParentModel.EvaluationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // The values from here to the element calls run on every request. They overwrite
            // whatever the child held, so it always reflects the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.Lots.SetAttributeValue(this.ParentModel.CurrentCatalog.Value.Lots.Value);
            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(this.ParentModel.QuestionsList.Value);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(this.ParentModel.CurrentCurrency.Value);
            // Editability follows the perspective alone. It is false only for ViewBuyerCatalog and
            // true for every other perspective, matching the UpdateCatalog and ViewCatalog choice
            // above.
            if (object.Equals(ParentModel.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)) {
                includeElement.IncludedController.Model.EvaluationEditable.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
            }
            else {
                includeElement.IncludedController.Model.EvaluationEditable.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value);
            }
            // Element initialization was skipped during creation, so it runs here after the values
            // are set. The order is binds, before-init, the element itself, after-init, so the
            // element sees the refreshed lots, questions, currency and editability.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Callback method for manually adding extra initialization code after the included model has been initialized.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> includeElement) {
        }
    }
    
    /// <summary>
    /// This class represents a model creator for the included controller object - ModelKey.
    /// <para> While running any MVC action, by default it requires the instance model as a parameter.
    /// If model isn't provided (null) then it creates a new instance of the model executing its init() and initElements
    /// in order for the respective elements to get load before returning the control to the calling view.</para>
    /// </summary>
    public class BuyerCatalogEditEvaluationModelCreator : BuyerCatalogEditEvaluationModelCreatorGenerated {
        
        /// <summary>
        /// Default creator constructor that assigns its parent model.
        /// </summary>
        public BuyerCatalogEditEvaluationModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel parentModel) : 
                base(parentModel) {
        }
    }
    
    /// <summary>
    /// This class represents a model creator for the included controller object - ModelKey.
    /// <para> While running any MVC action, by default it requires the instance model as a parameter.
    /// If model isn't provided (null) then it creates a new instance of the model executing its init() and initElements
    /// in order for the respective elements to get load before returning the control to the calling view.</para>
    /// </summary>
    public class BuyerCatalogEditContractDocumentsModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> {
        
        /// <summary>
        /// Holds the reference to the parent model.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel ParentModel {
            get;
            set;
        }
        
        /// <summary>
        /// Default creator constructor that assigns its parent model.
        /// </summary>
        public BuyerCatalogEditContractDocumentsModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        
        /// <summary>
        /// Loads the included model of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude`3[AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDocumentsModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel].
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> includeElement) {
            includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // This works like the evaluation creator: a saved key leads back to the existing
            // documents model, and without one a new model is built below.
            if (ParentModel.ContractDocumentsModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ContractDocumentsModelKey.Value);
            }
            if ((includeElement.IncludedController.Model == null)) {
                // Here both the init transaction and element initialization are skipped. The model
                // is loaded only through Index.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // The documents model is keyed by the catalog's UID, whereas the evaluation child
                // is keyed by the catalog Id.
                includeElement.IncludedController.Index(this.ParentModel.BuyerCatalogUID.Value);
                // The hook runs after Index has built the model but before it is registered on the
                // parent and its key is stored. Overrides therefore see the new model but not its
                // parent link.
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key means later requests take the reuse path instead of calling Index
                // again.
                this.ParentModel.ContractDocumentsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // The documents, step and catalog are pushed on every request, replacing the child's
            // previous values, and IsEnabled follows the parent.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DocumentList.SetAttributeValue(this.ParentModel.DocumentList.Value);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(this.ParentModel.CurrentStep.Value);
            includeElement.IncludedController.Model.CurrentCatalog.SetAttributeValue(this.ParentModel.CurrentCatalog.Value);
            // Callbacks and element initialization follow the same order as in the evaluation
            // creator, so the documents field is built from the refreshed values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContractDocumentsContractDocumentsFieldElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Callback method for manually adding extra initialization code after the included model has been initialized.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> includeElement) {
        }
    }
    
    /// <summary>
    /// This class represents a model creator for the included controller object - ModelKey.
    /// <para> While running any MVC action, by default it requires the instance model as a parameter.
    /// If model isn't provided (null) then it creates a new instance of the model executing its init() and initElements
    /// in order for the respective elements to get load before returning the control to the calling view.</para>
    /// </summary>
    public class BuyerCatalogEditContractDocumentsModelCreator : BuyerCatalogEditContractDocumentsModelCreatorGenerated {
        
        /// <summary>
        /// Default creator constructor that assigns its parent model.
        /// </summary>
        public BuyerCatalogEditContractDocumentsModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel parentModel) : 
                base(parentModel) {
        }
    }
}
