// This class is auto-generated.


using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Domain.Model;
using Fenlalio.CommonLibrary.MvcLib.DynamicMenu;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Elements.FilterColumns;
using Fenlalio.CommonLibrary.MvcLib.Elements.GridColumns;
using Fenlalio.CommonLibrary.MvcLib.Elements.SimpleSearch;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.TypeConverters;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Menus.Enums;
using Fenlalio.CommonLibrary.MvcLib.Menus.Model;
using Fenlalio.CommonLibrary.MvcLib.Modal;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.Grid;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Filtering;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Identity;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Sorting;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Enumerations;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Extensions;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Filtering;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Identity;
using AlneDex.EvaluationManagement.Services.Contracts.DataTransferObjects.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Configuration.Forms;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Configuration.Forms.Enumerations;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Logic;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.Shared.Components.AdvancedTextsModal;
using Fenlalio.CommonLibrary.MvcLib.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.Shared;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.Shared.QuickSearch;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.API;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.API.Base;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Grids;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Partial;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Popups;
using AlneDex.EvaluationManagement.Mvc.Evaluation.JSController;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ServiceProxies;


// Evaluation
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Action methods
        /// <summary>
        /// Implements the edit screen's request handlers for rules, weighting models, report
        /// templates, associated markets, document signing, multi-language fields and template
        /// sharing, all working on the shared Model and rendering the same ViewName. Most actions
        /// follow one pipeline: store any bound argument in a field, and if ModelStorageEnabled is
        /// true run a Process hook and UpdateCurrentContextUrl; then check credits, run the before
        /// meta action, run the virtual Internal method, run the after meta action, and record
        /// credit only when IsActionSuccesful returns true. If a check fails, a message is added,
        /// and for non-Ajax requests the view is rebuilt from the current Model. The OrderBy
        /// actions skip this pipeline and return their Internal method's result directly. The
        /// Internal and Process methods are virtual, so a derived controller changes behaviour by
        /// overriding them, not by editing these wrappers.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnRuleAdded()
        {
            // Starts as EmptyResult and is only replaced on the success path or on a non-Ajax
            // failure, so a failed Ajax request gets an empty response while the added message
            // stays on the controller.
            ActionResult result = new EmptyResult();
            // The permission key is the screen and action name without ScreenCode, while the
            // credit key recorded below adds ScreenCode in front; both strings must change
            // together if the action is renamed.
            if (HasCreditsToPerformAction("EvaluationSystemEdit.OnRuleAdded"))
            {
                // A false result skips the Internal method and the after meta action entirely and
                // takes the failure branch below.
                if (ExecuteBeforeActionMetaAction("OnRuleAdded"))
                {
                    // The virtual Internal method does the real work and builds the result;
                    // overriding it is how screen-specific behaviour is added without touching
                    // this credit and meta-action wrapper.
                    result = OnRuleAddedInternal();
                    // Runs after the result is built but before the success check, so it runs
                    // whether or not IsActionSuccesful later returns true.
                    ExecuteAfterActionMetaAction("OnRuleAdded");
                    // Credit is recorded only after both meta actions have run and only on
                    // success, so a failing Internal method uses no credit.
                    if (IsActionSuccesful())
                    {
                        // The key is ScreenCode followed by ".EvaluationSystemEdit.OnRuleAdded";
                        // with a ScreenCode of "S1" it would read
                        // "S1.EvaluationSystemEdit.OnRuleAdded". The two trailing arguments give
                        // the controller and area names.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.OnRuleAdded", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    // Adds the message to the controller's state; whether the user sees it depends
                    // on the branch below for normal requests, or on the client for Ajax ones.
                    AddExecuteBeforeActionFailedMessage("OnRuleAdded");
                    // Only full-page requests get a re-rendered view; Ajax requests keep the
                    // EmptyResult set at the start.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // Only InitializeElements runs here, not InitializeViewActions as on the
                        // success path, so the fallback view is built without that second step.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; neither meta action nor the Internal method
                // runs.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // Returns either the Internal method's result, the fallback view, or the initial
            // EmptyResult for failed Ajax requests.
            return result;
        }

        /// <summary>
        /// POST action that receives the rules grid selection as a single string and reads it into
        /// Model before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedRules(string grdGridRulesSelection)
        {
            // The selection is copied into Model only when model storage is enabled; otherwise
            // Model.SelectedRules is not updated from this request's argument.
            if (ModelStorageEnabled)
            {
                // Must run before RemoveSelectedRulesInternal, which works on the Model state this
                // call sets.
                ProcessRemoveSelectedRulesSelectionArguments(grdGridRulesSelection);
                // Called right after the Model is changed, while still inside the storage branch,
                // so it runs only when storage is enabled.
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // From here the body matches the OnRuleAdded pipeline, with the action name changed in
            // each string key.
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RemoveSelectedRules"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedRules"))
                {
                    // Sees the selection already stored on Model.SelectedRules by the processing
                    // step above.
                    result = RemoveSelectedRulesInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedRules");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RemoveSelectedRules", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    // Note that the selection has already been written to Model even though the
                    // action itself did not run.
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedRules");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The fallback view for a full-page request shows the Model with the new selection
                // applied, since the storage step ran before the credit check.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// GET action whose search text is kept in a field so that later steps in the same request
        /// can read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LookupReportTemplate(string inputText)
        {
            // Assigned before the storage check, so the field holds the request value even when
            // ModelStorageEnabled is false.
            _lookupReportTemplateInputText = inputText;

            // When storage is disabled, the processing hook and the URL update are both skipped,
            // but the credit and meta-action pipeline still runs.
            if (ModelStorageEnabled)
            {
                // Called after the field is set, so an override can read
                // _lookupReportTemplateInputText.
                ProcessLookupReportTemplateBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The rest of this method repeats the shared credit and meta-action pipeline using the
            // LookupReportTemplate key.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.LookupReportTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("LookupReportTemplate"))
                {
                    // Runs after the field and the processing hook, so it can read the stored
                    // input text and any Model changes made there.
                    result = LookupReportTemplateInternal();
                    ExecuteAfterActionMetaAction("LookupReportTemplate");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.LookupReportTemplate", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("LookupReportTemplate");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Takes no arguments, so it goes straight to the credit check with no storage step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshReportTemplate()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RefreshReportTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshReportTemplate"))
                {
                    // The refreshed view comes from RefreshReportTemplateInternal; as written, it
                    // rebuilds elements and view actions and renders the Model unchanged.
                    result = RefreshReportTemplateInternal();
                    ExecuteAfterActionMetaAction("RefreshReportTemplate");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RefreshReportTemplate", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshReportTemplate");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// POST counterpart of RemoveSelectedRules for the weighting models grid; the selection
        /// string is read into Model before anything else.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedWeightingModels(string grdWeightingModelsGridSelection)
        {
            if (ModelStorageEnabled)
            {
                // Writes the parsed selection to Model.SelectedWeightingModels; skipped entirely
                // when model storage is disabled.
                ProcessRemoveSelectedWeightingModelsSelectionArguments(grdWeightingModelsGridSelection);
                UpdateCurrentContextUrl();
            }

            // The selection is already applied at this point, even if the credit or before-action
            // check below then fails.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RemoveSelectedWeightingModels"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedWeightingModels"))
                {
                    result = RemoveSelectedWeightingModelsInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedWeightingModels");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RemoveSelectedWeightingModels", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedWeightingModels");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// GET callback taking a popup model key, which is stored in a field for the hooks and the
        /// Internal method of this request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnDocumentsSigned(string popupModelKey)
        {
            // Stored before the storage check, so it is set on every call whatever
            // ModelStorageEnabled is.
            _onDocumentsSignedPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // An override can read the popup key from the field set above; the base version
                // does nothing.
                ProcessOnDocumentsSignedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.OnDocumentsSigned"))
            {
                if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
                {
                    // Has access to the popup key through the field; the base version does not
                    // read it.
                    result = OnDocumentsSignedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsSigned");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.OnDocumentsSigned", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// GET action with no arguments; like RefreshReportTemplate it goes straight to the shared
        /// pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshMultiLanguageFields()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RefreshMultiLanguageFields"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshMultiLanguageFields"))
                {
                    // The base version rebuilds the elements and view actions and renders the
                    // current Model.
                    result = RefreshMultiLanguageFieldsInternal();
                    ExecuteAfterActionMetaAction("RefreshMultiLanguageFields");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RefreshMultiLanguageFields", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshMultiLanguageFields");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// GET action that takes a popup model key, with the same store-then-process pattern as
        /// OnDocumentsSigned.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddAssociatedMarketsAction(string popupModelKey)
        {
            // Stored on the controller so that the processing hook and
            // AddAssociatedMarketsActionInternal can read it during this request.
            _addAssociatedMarketsActionPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // Runs only when model storage is enabled and before the credit check, so any
                // Model change an override makes here happens even if the action is later refused.
                ProcessAddAssociatedMarketsActionBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.AddAssociatedMarketsAction"))
            {
                if (ExecuteBeforeActionMetaAction("AddAssociatedMarketsAction"))
                {
                    result = AddAssociatedMarketsActionInternal();
                    ExecuteAfterActionMetaAction("AddAssociatedMarketsAction");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.AddAssociatedMarketsAction", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddAssociatedMarketsAction");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// First step of a two-step removal: this GET stores the market code, and
        /// RemoveAssociatedMarketAction below takes no code argument of its own.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveAssociatedMarketActionConfirmation(string associatedMarketCode)
        {
            // The market code is held only in this field; RemoveAssociatedMarketAction receives no
            // argument, so whatever links the two steps has to be kept in Model by an override.
            _removeAssociatedMarketActionConfirmationAssociatedMarketCode = associatedMarketCode;

            if (ModelStorageEnabled)
            {
                // An override that copies the market code into Model must do it here, since this
                // is the hook that runs before the Internal method when storage is enabled.
                ProcessRemoveAssociatedMarketActionConfirmationBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RemoveAssociatedMarketActionConfirmation"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAssociatedMarketActionConfirmation"))
                {
                    result = RemoveAssociatedMarketActionConfirmationInternal();
                    ExecuteAfterActionMetaAction("RemoveAssociatedMarketActionConfirmation");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RemoveAssociatedMarketActionConfirmation", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAssociatedMarketActionConfirmation");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Second step of the removal; it takes no parameters and relies on state already in Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveAssociatedMarketAction()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.RemoveAssociatedMarketAction"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAssociatedMarketAction"))
                {
                    // The base version only re-renders the view; it does not remove anything from
                    // Model itself.
                    result = RemoveAssociatedMarketActionInternal();
                    ExecuteAfterActionMetaAction("RemoveAssociatedMarketAction");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RemoveAssociatedMarketAction", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAssociatedMarketAction");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// GET action that receives the new sharing type as a raw string; no parsing or validation
        /// happens in this method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TemplateSharingTypeChanged(string templateSharingType)
        {
            // Kept as the raw request string; converting it to a typed value is left to the hooks
            // or the Internal method.
            _templateSharingTypeChangedTemplateSharingType = templateSharingType;

            if (ModelStorageEnabled)
            {
                // The base hook is empty, so as written the sharing type does not reach Model
                // through this path.
                ProcessTemplateSharingTypeChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationSystemEdit.TemplateSharingTypeChanged"))
            {
                if (ExecuteBeforeActionMetaAction("TemplateSharingTypeChanged"))
                {
                    result = TemplateSharingTypeChangedInternal();
                    ExecuteAfterActionMetaAction("TemplateSharingTypeChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.TemplateSharingTypeChanged", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("TemplateSharingTypeChanged");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Sort action for the math function variables grid; unlike the actions above it runs no
        /// credit, meta-action or storage step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MathFunctionVariablesOrderBy(string columnId, string sort, string grdMathFunctionVariablesSelection)
        {
            // The column, direction and selection strings are passed through unchanged; the
            // Internal method decides both the sorting and the response.
            return MathFunctionVariablesOrderByInternal(columnId, sort, grdMathFunctionVariablesSelection);
        }

        /// <summary>
        /// Same pass-through pattern for the scales grid, with no credit or meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ScalesGridOrderBy(string columnId, string sort, string grdScalesGridSelection)
        {
            return ScalesGridOrderByInternal(columnId, sort, grdScalesGridSelection);
        }

        /// <summary>
        /// Same pass-through pattern for the weighting models grid; the selection string uses the
        /// same parameter name as RemoveSelectedWeightingModels.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult WeightingModelsGridOrderBy(string columnId, string sort, string grdWeightingModelsGridSelection)
        {
            return WeightingModelsGridOrderByInternal(columnId, sort, grdWeightingModelsGridSelection);
        }

        /// <summary>
        /// Sort action for the rules grid, whose response comes entirely from RulesOrderByInternal
        /// below.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RulesOrderBy(string columnId, string sort, string grdGridRulesSelection)
        {
            // No credit is checked or recorded for sorting, so sort requests do not go through
            // CreditManagementHelper.
            return RulesOrderByInternal(columnId, sort, grdGridRulesSelection);
        }
        #endregion

        #region Action methods internal
        /// <summary>
        /// Base result for the OnRuleAdded pipeline; it re-renders the screen from the current
        /// Model without changing it.
        /// </summary>
        protected virtual ActionResult OnRuleAddedInternal()
        {
            // Elements are initialized first, then view actions, then the view is rendered, so the
            // view sees both.
            InitializeElements();
            InitializeViewActions();
            // Renders the same ViewName as every other action here, so each handler returns the
            // whole edit screen rather than a partial.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs after Model.SelectedRules has been set from the grid selection, when storage is
        /// enabled; the base version only re-renders.
        /// </summary>
        protected virtual ActionResult RemoveSelectedRulesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Turns the raw selection string into Model state; it is called only from
        /// RemoveSelectedRules and only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessRemoveSelectedRulesSelectionArguments(string grdGridRulesSelection)
        {
            // ParseGridSelection converts the posted string into a selection list, and
            // SetValueFromSelectionList stores it on Model.SelectedRules.
            Model.SelectedRules.SetValueFromSelectionList(ParseGridSelection(grdGridRulesSelection));
        }

        /// <summary>
        /// Base version ignores _lookupReportTemplateInputText and just re-renders the view with
        /// fresh elements and view actions.
        /// </summary>
        protected virtual ActionResult LookupReportTemplateInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs after the input text field is set; override it to move the text
        /// into Model.
        /// </summary>
        protected virtual void ProcessLookupReportTemplateBoundArguments()
        {
        }

        /// <summary>
        /// Same re-render pattern as the other Internal methods; the base version has no
        /// report-template logic.
        /// </summary>
        protected virtual ActionResult RefreshReportTemplateInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs after Model.SelectedWeightingModels has been set, when storage is enabled; the base
        /// version only rebuilds and renders.
        /// </summary>
        protected virtual ActionResult RemoveSelectedWeightingModelsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called from RemoveSelectedWeightingModels before the credit check, only when model
        /// storage is enabled.
        /// </summary>
        protected virtual void ProcessRemoveSelectedWeightingModelsSelectionArguments(string grdWeightingModelsGridSelection)
        {
            // Same parse-then-store step as for rules, but the list goes to
            // Model.SelectedWeightingModels.
            Model.SelectedWeightingModels.SetValueFromSelectionList(ParseGridSelection(grdWeightingModelsGridSelection));
        }

        /// <summary>
        /// Base version does not read _onDocumentsSignedPopupModelKey; it rebuilds elements and
        /// view actions and renders the view.
        /// </summary>
        protected virtual ActionResult OnDocumentsSignedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs after the popup key is stored; override it to load the popup's
        /// result into Model.
        /// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments()
        {
        }

        /// <summary>
        /// Base version only re-renders; the multi-language fields are not refreshed in this
        /// method.
        /// </summary>
        protected virtual ActionResult RefreshMultiLanguageFieldsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Base version re-renders without using _addAssociatedMarketsActionPopupModelKey.
        /// </summary>
        protected virtual ActionResult AddAssociatedMarketsActionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled, after the popup key field is set.
        /// </summary>
        protected virtual void ProcessAddAssociatedMarketsActionBoundArguments()
        {
        }

        /// <summary>
        /// Base version returns the full screen view; it does not read the market code field.
        /// </summary>
        protected virtual ActionResult RemoveAssociatedMarketActionConfirmationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; the market code stored in
        /// _removeAssociatedMarketActionConfirmationAssociatedMarketCode is available to an
        /// override here.
        /// </summary>
        protected virtual void ProcessRemoveAssociatedMarketActionConfirmationBoundArguments()
        {
        }

        /// <summary>
        /// Base version re-renders the screen with no removal logic.
        /// </summary>
        protected virtual ActionResult RemoveAssociatedMarketActionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Base version ignores the stored sharing type and just re-renders.
        /// </summary>
        protected virtual ActionResult TemplateSharingTypeChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs after _templateSharingTypeChangedTemplateSharingType is set and
        /// before the credit check, when storage is enabled.
        /// </summary>
        protected virtual void ProcessTemplateSharingTypeChangedBoundArguments()
        {
        }

        /// <summary>
        /// All three arguments are ignored in the base version.
        /// </summary>
        protected virtual ActionResult RulesOrderByInternal(string columnId, string sort, string grdGridRulesSelection)
        {
            // Without an override, rules sort requests get an empty response and the grid's sort
            // state is left unchanged by this controller.
            return new EmptyResult();
        }
        #endregion    
    }
}
