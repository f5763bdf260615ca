/*
 * Embeds a questionnaire viewer controller and its model inside the evaluation instance view.
 * LoadModel creates a child controller that shares the parent's controller context and reuses the
 * model key stored on the parent model. It builds a new model only when the child holds none, then
 * writes that model's key back so the next load finds the same model. On every call it copies the
 * parent's enabled state and question groups into the child, then runs the child's bind and
 * element initialisation hooks in a fixed order. The concrete subclass only forwards the parent
 * model.
 */
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    public class CompanyEvaluationInstanceViewQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<QuestionnaireViewerController, QuestionnaireViewerModel, CompanyEvaluationInstanceViewModel>
    {
        #region Fields
        #endregion // Fields

        #region Public Properties
        /// <summary>
        /// The evaluation model that owns the included questionnaire; it supplies and receives the
        /// questionnaire model key.
        /// </summary>
        public CompanyEvaluationInstanceViewModel ParentModel { get; set; }
        #endregion // Public Properties

        #region Constructors
        public CompanyEvaluationInstanceViewQuestionnaireModelCreatorGenerated(CompanyEvaluationInstanceViewModel parentModel)
        {
            ParentModel = parentModel;
        }
        #endregion // Constructors

        #region Public Methods
        public virtual void LoadModel(MVCViewInclude<QuestionnaireViewerController, QuestionnaireViewerModel, CompanyEvaluationInstanceViewModel> includeElement)
        {
            // A new controller is created on every load; it shares the parent's request context
            // and keeps a back reference to the parent controller.
            includeElement.IncludedController = new QuestionnaireViewerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // Restores the key saved by an earlier load so the child controller can pick up its
            // existing model.
            if(ParentModel.QuestionnaireModelKey.HasValue){
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
            }

            // The model is built only when the child controller still has none after the key was
            // set.
            if(includeElement.IncludedController.Model == null)
            {
                // Detail runs without the init transaction and element initialisation, because the
                // elements are initialised explicitly at the end of this method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Detail();

                // Subclass hook, called after Detail has produced the model and before the model
                // is registered with the parent.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Uses the include's client id as the prefix for the child's view elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saves the new key on the parent, so the next call takes the branch at the key
                // check instead of building again.
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }            
            // Enabled state and question groups are refreshed on every load, not only when the
            // model is first built.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentQuestionnaireGroups.SetAttributeValue(ParentModel.CurrentQuestionnaire.Value.QuestionGroups.Value, true, false);
                
                
            // The hooks run in this order: bind, before-initialise, build the questionnaire
            // element, after-initialise.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeQuestionnaireElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        #endregion // Public Methods

        #region Private Methods
        #endregion // Private Methods

        /// <summary>
        /// Empty by default; override to adjust a freshly built included model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<QuestionnaireViewerController, QuestionnaireViewerModel, CompanyEvaluationInstanceViewModel> includeElement)
        {
        }
    }

    /// <summary>
    /// Concrete creator with no added behaviour; it only passes the parent model to the generated
    /// base.
    /// </summary>
    public class CompanyEvaluationInstanceViewQuestionnaireModelCreator : CompanyEvaluationInstanceViewQuestionnaireModelCreatorGenerated
    {
        public CompanyEvaluationInstanceViewQuestionnaireModelCreator(CompanyEvaluationInstanceViewModel parentModel)
            : base(parentModel)
        {
        }
    }
}
