/*
 * Drives the math function edit screen: the Create, Update and View GET actions build a
 * MathFunctionEditModel for their init action and perspective, then hand off to an overridable
 * Internal method that initializes the model and renders the view. Every public action here passes
 * the same gate: a credit check, a before-action meta action, the internal work, an after-action
 * meta action, and a credit charge only when the action reports success. When a gate fails, a
 * message is added; a non-AJAX request gets the view rendered again, while an AJAX request gets an
 * empty result. The model's current perspective picks the title placeholder texts, the page and
 * package ids and the query string of the hyperlinks. MultiLanguageChange binds posted form data,
 * switches the desired culture and renders the function lookup and label elements again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Bundling;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.ControllerBaseExtensions;
using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.StreamProcessing;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.V3_1;
using Fenlalio.CommonLibrary.Services.Contracts.TranslationSupport;
using Fenlalio.CommonLibrary.Services.Contracts.ServicesTraces;
using Fenlalio.BI.MvcLib.DashBoard;
using Fenlalio.BI.MvcLib.DashBoard.Model;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.GridModel;
using Fenlalio.BI.Expressions;
using Fenlalio.BI.Utils.Themes;
using Fenlalio.BI.Metadata;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts.Input;
using AlneDex.Services.Community.Contracts.DataContracts.Output;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Input;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionEditControllerGenerated: EvaluationManagementControllerBase<MathFunctionEditModel>
    {
        /// <summary>
        /// Returns the title text for the current perspective and, when an element is passed, sets
        /// the matching sentence code on it. Only the key "Title" in the Create, Update and View
        /// perspectives gets a value; any other key, and any other perspective such as Default,
        /// returns null. For example, key "Title" in the Update perspective yields "Update Math
        /// Function" and sets the Update_Title sentence code, while key "Subtitle" yields null and
        /// leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is what comes back when no case below matches.
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case MathFunctionEditPerspectiveEnum.Create:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("Create Math Function");
                            // A null element is accepted: the text is still returned and only the
                            // sentence code step is skipped.
                            if (element != null)
                                element.SetSentenceCode("EvaluationManagement.Evaluation.MathFunctionEdit.Create_Title");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.Update:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("Update Math Function");
                            if (element != null)
                                element.SetSentenceCode("EvaluationManagement.Evaluation.MathFunctionEdit.Update_Title");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.View:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("View Math Function");
                            if (element != null)
                                element.SetSentenceCode("EvaluationManagement.Evaluation.MathFunctionEdit.View_Title");
                    }
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gives the "Title" key an empty help text in the Create, Update and View perspectives and
        /// returns null for every other key or perspective; an empty-string wrapper and a null
        /// result are different outcomes for the caller.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case MathFunctionEditPerspectiveEnum.Create:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.Update:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.View:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same pattern as the help text: the "Title" key gets an empty tooltip in the Create,
        /// Update and View perspectives, and anything else returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case MathFunctionEditPerspectiveEnum.Create:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.Update:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
                case MathFunctionEditPerspectiveEnum.View:
                {
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Drops the references held in each listed element field, from the main form down to the
        /// bottom toolbar buttons. Any code that reads one of these fields after this call sees
        /// null until it is assigned again, so rendering must not follow this without the elements
        /// being set up again.
        /// </summary>
        protected virtual void CleanElements()
        {   
            _frmMainForm = null;
            _tblContainer = null;
            _tblContainerTrRowTop = null;
            _tblContainerTrRowTopTdCell1 = null;
            _tbToolbar = null;
            _btnSave = null;
            _tbToolbarBtnClosePopUp = null;
            _tbToolbarBtnBack = null;
            _tblContainerTrRowContent = null;
            _tblContainerTrRowContentTdCell1 = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _lblSelectFunctionLabel = null;
            _tblRenderElementTrRow1TdCell2 = null;
            _lkpFunctionSelect = null;
            _hdnFunctionSelectHidden = null;
            _txtFunctionSelectText = null;
            _btnFunctionSelectButton = null;
            _lkpFunctionSelectAcplAutocompleteFunctionSelectSpnitem = null;
            _tblRenderElementTrRow1TdCell3 = null;
            _tblRenderElementTrRow2 = null;
            _tblRenderElementTrRow2TdCell1 = null;
            _lblFunctionLabelLabel = null;
            _tblRenderElementTrRow2TdCell2 = null;
            _txtFunctionLabel = null;
            _tblRenderElementTrRow2TdCell3 = null;
            _tblRenderElementTrRow3 = null;
            _tblRenderElementTrRow3TdCell1 = null;
            _lblFormula = null;
            _tblRenderElementTrRow4 = null;
            _tblRenderElementTrRow4TdCell1 = null;
            _txaFormulaDescription = null;
            _tblRenderElementTrSeparator = null;
            _tblRenderElementTrSeparatorTdCell1 = null;
            _tblRenderElementTrRow5 = null;
            _tblRenderElementTrRow5TdCell1 = null;
            _lblVariablesConfig = null;
            _tblRenderElementTrRow6 = null;
            _tblRenderElementTrRow6TdCell1 = null;
            _tblContainerTrRowBottom = null;
            _tblContainerTrRowBottomTdCell1 = null;
            _tbToolbarPlaceHolder = null;
            _tbToolbarPlaceHolderBtnSave = null;
            _tbToolbarPlaceHolderBtnClosePopUp = null;
            _tbToolbarPlaceHolderBtnBack = null;

        }

        /// <summary>
        /// Sets AllowOtherFunctionSelection to false only when it has no value yet, so a value that
        /// is already present, for example one set by a bound-argument step that runs earlier, is
        /// kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.AllowOtherFunctionSelection.HasValue)
            {
                Model.AllowOtherFunctionSelection.Value = false;
            }
        }
        
        /// <summary>
        /// Always overwrites the selected language with the name of the current culture, while the
        /// list of languages is filled only once per model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            
            // The list is built only when it has no value, adding one StringValueNode per allowed
            // language code in the order the helper yields them; a model that already has the list
            // keeps it unchanged.
            if(!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach(string curLang in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(curLang));
                }    
            }
            
        }

        /// <summary>
        /// Handles a language switch posted from the form, then runs the common credit and
        /// meta-action gate around MultiLanguageChangeInternal.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, one is built before the form data
            // is bound; with storage on, or when a model is already present, the current Model is
            // used as is.
            if(!ModelStorageEnabled && Model == null)
            {
                    InitializeModel();
            }
        
            // Form values are bound first, so the selected language read on the next line is the
            // one just posted.
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();


            ActionResult retVal = new EmptyResult();

            // The credit check comes before any meta action; without enough credits, only the
            // insufficient-credits message and, for a non-AJAX request, a fresh view are produced.
            if (HasCreditsToPerformAction("MathFunctionEdit.MultiLanguageChange"))
            {
                // A false result from the before-action meta action stops the internal work, and
                // the after-action meta action is skipped too.
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    retVal = MultiLanguageChangeInternal(frmData);

                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    // Credits are charged only when the action reports success, under a key made
                    // of ScreenCode followed by ".MathFunctionEdit.MultiLanguageChange".
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.MultiLanguageChange", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

                    // Only a full-page request gets the view rendered again with fresh elements;
                    // an AJAX request keeps the EmptyResult, and the added message is its only
                    // effect.
                    if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Applies the selected culture again, then sets up the function lookup and function label
        /// elements and renders both through the writer.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {   
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // Both elements are set up after the culture change and before rendering, so their
            // output reflects the new language.
            InitializeFunctionSelectElement();
            InitializeFunctionLabelElement();

            using(HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpFunctionSelect.Render(writer);
                _txtFunctionLabel.Render(writer);
            }

            // The return value is always empty; the markup of the two elements goes out only
            // through the writer from CreateHtmlTextWriter.
            return new EmptyResult();
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the init action and perspective held in the controller's fields,
        /// unlike Create, Update and View, which pass their own init action.
        /// </summary>
        protected override MathFunctionEditModel CreateModel()
        {
            return new MathFunctionEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for creating a function; with model storage on it builds a fresh model
        /// before the common gate runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no requested perspective, the fallback is the perspective whose numeric
                // value is 1.
                Model = new MathFunctionEditModel(MathFunctionEditInitActionEnum.Create, (MathFunctionEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Defaults run after the attributes, so they apply to a model whose language
                // settings are already in place.
                SetModelDefaultValues();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    retVal = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.Create", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Initializes the model, then renders the view unless the model setup started a redirect.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {   
            InitModel();

            // A redirect started during InitModel ends the action here with an empty result, and
            // no elements are set up.
            if(IsRequestBeingRedirected)
                return new EmptyResult();

            // When AvoidInitializingElements is set, the view is returned without setting up
            // elements or view actions.
            if(!AvoidInitializingElements)
            {    
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link to the Create action carrying the current perspective; for
        /// example, with the Create perspective the result is
        /// "Evaluation/MathFunctionEdit/Create?Perspective=Create".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder createHyperLink = new StringBuilder();
            createHyperLink.Append("Evaluation/MathFunctionEdit/Create");
            createHyperLink.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);

            return createHyperLink.ToString();
        }
        /// <summary>
        /// GET entry point for updating a function; the id is stored in _updateFunctionId before
        /// anything else, even when model storage is off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? functionId)
        {
            _updateFunctionId = functionId;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no requested perspective, the fallback is the perspective whose numeric
                // value is 2.
                Model = new MathFunctionEditModel(MathFunctionEditInitActionEnum.Update, (MathFunctionEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed before defaults, so any value an override sets
                // here is not replaced by SetModelDefaultValues, which only fills empty values.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
            
                // The current context URL is refreshed only when a new model was built, after all
                // its values are set.
                UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    retVal = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.Update", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same flow as CreateInternal: model initialization, an early empty result on redirect,
        /// then optional element setup and the view.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {   
            InitModel();

            if(IsRequestBeingRedirected)
                return new EmptyResult();

            if(!AvoidInitializingElements)
            {    
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link to the Update action; for example, with the Update perspective
        /// it is "Evaluation/MathFunctionEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder updateHyperLink = new StringBuilder();
            updateHyperLink.Append("Evaluation/MathFunctionEdit/Update");
            updateHyperLink.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);

            return updateHyperLink.ToString();
        }
        /// <summary>
        /// GET entry point for viewing a function, following the Update flow; the id is kept in
        /// _viewFunctionId.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? functionId)
        {
            _viewFunctionId = functionId;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no requested perspective, the fallback is the perspective whose numeric
                // value is 3.
                Model = new MathFunctionEditModel(MathFunctionEditInitActionEnum.View, (MathFunctionEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 3));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
            
                UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    retVal = ViewInternal();

                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.View", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same flow as CreateInternal and UpdateInternal, ending in the view for the current
        /// model.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {   
            InitModel();

            if(IsRequestBeingRedirected)
                return new EmptyResult();

            if(!AvoidInitializingElements)
            {    
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link to the View action with the current perspective as the only
        /// query value.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder viewHyperLink = new StringBuilder();
            viewHyperLink.Append("Evaluation/MathFunctionEdit/View");
            viewHyperLink.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);

            return viewHyperLink.ToString();
        }
        /// <summary>
        /// Chooses the link by the model's init action, not by its perspective, so a model built by
        /// Update but shown in the View perspective gives
        /// "Evaluation/MathFunctionEdit/Update?Perspective=View". A null model, or an init action
        /// outside Create, Update and View, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {   
            string retVal = null;

            if(Model != null)
            {
                if (Model.InitAction == MathFunctionEditInitActionEnum.Create)
                {
                    retVal = GetCreateHyperLink();
                }
                else if (Model.InitAction == MathFunctionEditInitActionEnum.Update)
                {
                    retVal = GetUpdateHyperLink();
                }
                else if (Model.InitAction == MathFunctionEditInitActionEnum.View)
                {
                    retVal = GetViewHyperLink();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Maps each of the four perspectives to its own page id. A null model gets the same id as
        /// the Default perspective, while a model in any other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {   
            string retVal = null;

            if(Model != null)
            {
                if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Default)
                {
                    retVal = "25000483";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Create)
                {
                    retVal = "25000492";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Update)
                {
                    retVal = "25000508";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.View)
                {
                    retVal = "25000517";
                }
            }
            else
            {
                retVal = "25000483";
            }
            return retVal;
        }

        /// <summary>
        /// Returns "evaluation." followed by the same id GetPageId gives for that perspective, for
        /// example "evaluation.25000492" where the page id is "25000492". Unlike GetPageId, a null
        /// model gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string retVal = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Default)
                {
                    retVal = "evaluation.25000483";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Create)
                {
                    retVal = "evaluation.25000492";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.Update)
                {
                    retVal = "evaluation.25000508";
                }
                else if (Model.CurrentPerspective == MathFunctionEditPerspectiveEnum.View)
                {
                    retVal = "evaluation.25000517";
                }
            }
            
            return retVal;
        }
        /// <summary>
        /// Runs the common credit and meta-action gate around SaveFunctionInternal without building
        /// a model or processing bound arguments, so it works on whatever Model is already present.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SaveFunction()
        {
            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionEdit.SaveFunction"))
            {
                if (ExecuteBeforeActionMetaAction("SaveFunction"))
                {
                    retVal = SaveFunctionInternal();

                    ExecuteAfterActionMetaAction("SaveFunction");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.SaveFunction", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveFunction");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Unlike the other Internal methods, this skips InitModel and the redirect check and
        /// always sets up elements and view actions, whatever AvoidInitializingElements holds.
        /// </summary>
        protected virtual ActionResult SaveFunctionInternal()
        {   
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }
        /// <summary>
        /// Lookup action for function search; the input text is stored in _getFunctionsInputText
        /// before the gate runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetFunctions(string inputText)
        {
            _getFunctionsInputText = inputText;
            // With model storage on, only the bound arguments and the context URL are handled; no
            // new model is built, so the current Model is kept.
            if (ModelStorageEnabled)
            {
                ProcessGetFunctionsBoundArguments();
            
                UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionEdit.GetFunctions"))
            {
                if (ExecuteBeforeActionMetaAction("GetFunctions"))
                {
                    // The result of GetFunctionsInternal is returned as is when the gate passes,
                    // and the after-action meta action and credit charge follow it.
                    retVal = GetFunctionsInternal();

                    ExecuteAfterActionMetaAction("GetFunctions");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.GetFunctions", "MathFunctionEdit", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetFunctions");

                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }
    }
}
