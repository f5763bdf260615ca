/*
 * Prepares the supplier evaluation questionnaire edit page and manages the data sheet controller
 * embedded in it. The init request is filled according to the page's init action.
 * GetQuestionnaireController builds the embedded controller only on first use, through the model
 * creator's LoadModel. LoadModel creates that controller, reuses or creates its model through the
 * parent's QuestionnaireModelKey, and then copies the parent's sheet, division, time units, type
 * and enabled state into it. The remaining private helpers feed view expressions with folder
 * labels and a check on the current perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using System.ServiceModel;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Information;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    
    /// <summary>
    /// Generated class for Mvc Controller supportting the behavior for class SupplierEvaluationQuestEditController.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {
        
        #region Protected Enum Methods
        /// <summary>
        /// Enumeration class for the items of group ToolBarEnum.
        /// </summary>
        protected enum ToolBarEnum {
            /// <summary>
            /// Each member names a toolbar button, and GetToolBarSelectedItemValue reports the
            /// selected one as a nullable value.
            /// </summary>
            Back,
            Save,
            SaveAndReturn,
            ClosePopUp,
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Event that is executed when the method CreateInitFields is executed in the base class.
        /// </summary>
        /// <param name="req">
        /// The request parameter that is used to populate services requets.
        /// </param>
        protected virtual void FillInitModelRequestMessage(InitSupplierEvaluationQuestEditModelRequestMessage req) {
            // The two checks are independent, but InitAction holds one value, so at most one
            // branch runs; any other action leaves DocUniqueIdentifier and
            // ControllerInitActionName unset.
            if (Model.InitAction == SupplierEvaluationQuestEditInitActionEnum.Update) {
                // For example, with InitAction Update the request gets _updateDocUniqueIdentifier
                // and the action name "Update".
                req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                req.ControllerInitActionName = SupplierEvaluationQuestEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == SupplierEvaluationQuestEditInitActionEnum.View) {
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                req.ControllerInitActionName = SupplierEvaluationQuestEditInitActionEnum.View.ToString();
            }
        }
        
        /// <summary>
        /// Returns the MVC controller for element Questionnaire.
        /// </summary>
        /// <returns>
        /// The MVC controller instance for element Questionnaire.
        /// </returns>
        protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuestionnaireController() {
            // The include element is created on first use, so callers such as SaveViewModel need
            // no separate initialization step.
            if (_incQuestionnaire == null)
                InitializeQuestionnaireElement();
            // LoadModel runs only while no included controller exists, so later calls return the
            // same instance without copying the parent's values again.
            if (_incQuestionnaire.IncludedController == null)
                _incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
            return _incQuestionnaire.IncludedController;
        }
        #endregion
        #region Expression Support Methods
        private ToolBarEnum? GetToolBarSelectedItemValue() {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is ignored; the given label is wrapped unchanged.
        /// </summary>
        private static IValueWrapper<string> GetFirstFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// True unless the current perspective is SupplierEvaluationQuestView, so for example a
        /// create or update perspective yields true; the result is never null despite the nullable
        /// type.
        /// </summary>
        private bool? IsNotViewPerspectiveFirst() {
            return !Equals(Model.CurrentPerspective, Models.SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView);
        }

        /// <summary>
        /// Same test as IsNotViewPerspectiveFirst, kept as a separate member for a separate
        /// expression.
        /// </summary>
        private bool? IsNotViewPerspectiveSecond() {
            return !Equals(Model.CurrentPerspective, Models.SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView);
        }
        
        /// <summary>
        /// Like GetFirstFolderLabel, the folder name plays no part in the result.
        /// </summary>
        private static IValueWrapper<string> GetSecondFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same perspective test as the first and second helpers.
        /// </summary>
        private bool? IsNotViewPerspectiveThird() {
            return !Equals(Model.CurrentPerspective, Models.SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView);
        }

        /// <summary>
        /// Same perspective test again; all four change together if the view perspective changes.
        /// </summary>
        private bool? IsNotViewPerspectiveFourth() {
            return !Equals(Model.CurrentPerspective, Models.SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView);
        }
        #endregion
    }
    
    /// <summary>
    /// Generated class for Mvc Controller supportting the behavior for class SupplierEvaluationQuestEditQuestionnaireModelCreatorGenerated.
    /// </summary>
    public class SupplierEvaluationQuestEditQuestionnaireModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel> {
        /// <summary>
        /// Gets and Sets the instance model of type SupplierEvaluationQuestEditModel.
        /// </summary>
        public SupplierEvaluationQuestEditModel ParentModel {get; set;}
        
        /// <summary>
        /// Initializes a new instance of the class SupplierEvaluationQuestEditQuestionnaireModelCreatorGenerated.
        /// </summary>
        /// <param name="parentModel">
        /// The parent model of type SupplierEvaluationQuestEditModel that will be used to initialize the view element.
        /// </param>
        public SupplierEvaluationQuestEditQuestionnaireModelCreatorGenerated(SupplierEvaluationQuestEditModel parentModel) {
            // LoadModel both reads from this model and writes the questionnaire's model key back
            // into it.
            ParentModel = parentModel;
        }
        
        /// <summary>
        /// Event that is executed when the include model is loaded.
        /// </summary>
        /// <param name="includeElement">
        /// The include element that contains the model to be loaded.
        /// </param>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel> includeElement) {
            // Each call builds a new controller, which the include element then owns.
            includeElement.IncludedController = new AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            // The embedded controller shares the parent's request context, so both work on the
            // same HTTP request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // When the parent already holds a key, it is handed over before the null check below,
            // so an existing questionnaire model can be used instead of a new one.
            if (ParentModel.QuestionnaireModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);
            // This block runs only when no model is available and a new one has to be created.
            if (includeElement.IncludedController.Model == null) {
                // These flags keep Edit from starting its own init transaction and its own element
                // setup; the elements are set up explicitly at the end of this method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Edit();
                InitIncludeModel(includeElement);
                // The parent model tracks the new questionnaire model as its child.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include element's client id becomes the prefix for the questionnaire's view
                // elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The new model's key is stored in the parent, so a later LoadModel takes the key
                // branch above.
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // From here on the steps run for new and existing models alike, so the questionnaire
            // always reflects the parent's current enabled state and data.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentSheet.SetAttributeValue(ParentModel.CurrentQuestData.Value);
            includeElement.IncludedController.Model.CurrentDivision.SetAttributeValue(ParentModel.CurrentQuestDivision.Value);
            includeElement.IncludedController.Model.TimeUnits.SetAttributeValue(ParentModel.TimeUnits.Value);
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value);
            // The document type is always PlainSheet, whatever the parent model holds.
            includeElement.IncludedController.Model.DocumentType.SetAttributeValue(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.PlainSheet);
            // These calls follow the hook order after bind, before init, main form setup and after
            // init, which stands in for the element setup that the flags above suppressed.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// Executed when loading this model creator.
        /// </summary>
        /// <param name='includeElement'>
        /// The current include Element
        /// </param>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel> includeElement) {
        }
    }
}
