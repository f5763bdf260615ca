/*
 * Drives the tendering screen where a user chooses a procedure. It builds a model holding three
 * procedure lists (available, with warning, blocked) and creates per-row span elements for each
 * blocked procedure's description and blocker messages. Both public actions, Index and
 * SelectTheProcedureToUse, pass through the same gate in this order: credit check, before-action
 * meta action, the matching Internal method, after-action meta action, then credit recording on
 * success. When the gate fails, a message is added and non-Ajax requests get the view re-rendered,
 * while Ajax requests get an empty result. The page id, package id and reopen link are derived
 * from the model's perspective and init action, and empty virtual hooks are left for derived
 * classes to fill.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using Fenlalio.CommonLibrary.Expressions.Operators;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    public abstract partial class ChooseProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ChooseProcedureEditModel>
    {
        /// <summary>
        /// Builds the description span for one row of the blocked-procedures grid. The row index is
        /// appended to the id, so row 3 gets "spnClnProceduresBlockedDescription_3", which keeps
        /// ids unique across rows. ValueNode is a lambda, so the node is read when the element asks
        /// for it and not at construction time.
        /// </summary>
        public virtual MVCViewSpan InitializeClnProceduresBlockedDescriptionElement(MVCViewElement descriptionColumn, ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresBlocked)
        {
            MVCViewSpan clnProceduresBlockedDescription = new MVCViewSpan();
            clnProceduresBlockedDescription.Controller = this;
            clnProceduresBlockedDescription.Id = "spnClnProceduresBlockedDescription" + "_" + rowIdxGrdProceduresBlocked;
            clnProceduresBlockedDescription.ValueNode = () => item.Value.Description;
            clnProceduresBlockedDescription.ParentElement = descriptionColumn;
            // Text stays null when the row has no value or its description has none, so an empty
            // row renders an empty span instead of failing on the missing value.
            clnProceduresBlockedDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;

            // Only formatted text carries placeholder values; each one becomes a JSON object with
            // an empty type, and a placeholder without a value is sent as an empty string, so a
            // wrapper with two values where the second is missing yields two entries, the second
            // with value "".
            if (clnProceduresBlockedDescription.Text is StringFormatValueWrapper valueWrapper)
            {
                List<object> values = new List<object>();
                foreach (var value in valueWrapper.Values)
                {
                    values.Add(new
                    {
                        type=string.Empty,
                        value=value.HasValue ? value.Value : string.Empty
                    });
                }
                clnProceduresBlockedDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The node gets an identifier only when it is enabled, and its name equals the span
            // id, which ties the model node to this row's element; disabled or missing
            // descriptions keep whatever NodeId they had.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                nodeIdentifier.Name = "spnClnProceduresBlockedDescription" + "_" + rowIdxGrdProceduresBlocked;

                item.Value.Description.NodeId = nodeIdentifier;
            }
            return clnProceduresBlockedDescription;
        }

        /// <summary>
        /// Same construction as the description span, applied to the row's blocker messages: the id
        /// gets the row index suffix, the value is read lazily, and Text is null when the row or
        /// its messages have no value.
        /// </summary>
        public virtual MVCViewSpan InitializeClnBlockerMessagesElement(MVCViewElement blockerMessagesColumn, ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresBlocked)
        {
            MVCViewSpan clnBlockerMessages = new MVCViewSpan();
            clnBlockerMessages.Controller = this;
            clnBlockerMessages.Id = "spnClnBlockerMessages" + "_" + rowIdxGrdProceduresBlocked;
            clnBlockerMessages.ValueNode = () => item.Value.BlockerMessages;
            clnBlockerMessages.ParentElement = blockerMessagesColumn;
            clnBlockerMessages.Text = item.HasValue && item.Value.BlockerMessages.HasValue ? item.Value.BlockerMessages : null;

            // Formatted blocker messages expose their placeholder values to the page through the
            // data-sentencevalues attribute, and placeholders without a value become empty
            // strings.
            if (clnBlockerMessages.Text is StringFormatValueWrapper valueWrapper)
            {
                List<object> values = new List<object>();
                foreach (var value in valueWrapper.Values)
                {
                    values.Add(new
                    {
                        type=string.Empty,
                        value=value.HasValue ? value.Value : string.Empty
                    });
                }
                clnBlockerMessages.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Links the enabled blocker-messages node to this row's span by giving the identifier
            // the same name as the span id.
            if (item.HasValue && item.Value.BlockerMessages != null && item.Value.BlockerMessages.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BlockerMessages);
                nodeIdentifier.Name = "spnClnBlockerMessages" + "_" + rowIdxGrdProceduresBlocked;

                item.Value.BlockerMessages.NodeId = nodeIdentifier;
            }
            return clnBlockerMessages;
        }

        /// <summary>
        /// Initialization of the view elements - attributes, tooltips, etc.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the procedure-selection form, and the
            // after-initialization hook runs last, so it sees every element already created.
            base.InitializeElements();

            InitializeProcedureSelectionElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Reads the current perspective but returns null for every key and element; a derived
        /// class can override it to supply placeholder text per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = default(IValueWrapper<string>);
            ChooseProcedureEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Returns null for every key regardless of perspective; an override can supply help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = default(IValueWrapper<string>);
            ChooseProcedureEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Returns null for every key regardless of perspective; an override can supply tooltip
        /// text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = default(IValueWrapper<string>);
            ChooseProcedureEditPerspectiveEnum currentPerspective = Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Cleans the @class MVCViewElement fields of the view. Used before a render of the view is done.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Any element field added to this view must also be reset here, or its instance from
            // the previous render survives the cleanup.
            _frmProcedureSelection = null;
            _tblTblChooseProcedure = null;
            _trRowSeparator = null;
            _trRowSeparatorTdCell1 = null;
            _trProcedureAvailableFSRow = null;
            _trProcedureAvailableFSRowTdCell1 = null;
            _fdsProceduresAvailableFS = null;
            _tblProceduresAvailableGridTable = null;
            _trRowProceduresAvailableLabel = null;
            _tdCellProceduresAvailableLabel = null;
            _lblLblProceduresAvailable = null;
            _tblProceduresAvailableGridTableTrRowSeparator = null;
            _tblProceduresAvailableGridTableTrRowSeparatorTdCell1 = null;
            _tblProceduresAvailableGridTableTrProceduresAvailableGridRow = null;
            _tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1 = null;
            _tblProceduresAvailableGridTableTrRowSeparator2 = null;
            _tblProceduresAvailableGridTableTrRowSeparator2TdCell1 = null;
            _trRow2Separator = null;
            _trRow2SeparatorTdCell1 = null;
            _trProcedureBlockedFSRow = null;
            _trProcedureBlockedFSRowTdCell1 = null;
            _fdsProcedureBlockedFS = null;
            _tblProceduresBlockedTable = null;
            _tblProceduresBlockedTableTrRowSeparator = null;
            _tblProceduresBlockedTableTrRowSeparatorTdCell1 = null;
            _trProceduresBlockedRow = null;
            _tdProceduresBlockedCell = null;
        }

        protected override void SetModelDefaultValues()
        {
            // Set data (there is no set default value methods)
        }

        /// <summary>
        /// Replaces each of the three procedure lists with a new empty node and initializes its
        /// children, so any list held by an earlier model is dropped; Index calls this right after
        /// building a fresh model.
        /// </summary>
        protected override void InitializeModelAttributes() 
        {
            // Attribute Model::ProceduresAvailable
            Model.ProceduresAvailable.Value = new NodeBase<ProcedureToSelectModelValueNode>();
            Model.ProceduresAvailable.Value.InitializeChildNodes();

            // Attribute Model::ProceduresWithWarning
            Model.ProceduresWithWarning.Value = new NodeBase<ProcedureToSelectModelValueNode>();
            Model.ProceduresWithWarning.Value.InitializeChildNodes();

            // Attribute Model::ProceduresBlocked
            Model.ProceduresBlocked.Value = new NodeBase<ProcedureToSelectModelValueNode>();
            Model.ProceduresBlocked.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Binds arguments from the form to the model.
        /// </summary>
        public virtual void FillModelWithProcedureSelectionFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Has no body, so it changes no reference data.
        /// </summary>
        private void ProcedureSelectionUpdateReferenceDataVersionNorm()
        {
        }

        private void ProcedureSelectionExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Initializes if the model is null
        /// </summary>
        protected override ChooseProcedureEditModel CreateModel()
        {
            // Used when no model exists yet; the Index init action means GetHyperLink will later
            // produce the Index link for this model.
            return new ChooseProcedureEditModel(ChooseProcedureEditInitActionEnum.Index, _currentPerspective);
        }

        [HttpGet]
        public ActionResult Index()
        {
            // With model storage enabled, every GET builds a new model; without a perspective it
            // falls back to DefaultPerspective, and the attribute and default-value steps run in
            // that order after the model exists.
            if (ModelStorageEnabled)
            {
                // it is reasonable to create new model if the storage for models is enabled
                BeforeModelInstanciation();
                Model = new ChooseProcedureEditModel(ChooseProcedureEditInitActionEnum.Index, _currentPerspective.HasValue ? (ChooseProcedureEditPerspectiveEnum)_currentPerspective.Value : ChooseProcedureEditPerspectiveEnum.DefaultPerspective);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            
            ActionResult result = new EmptyResult();
            
            // Credits are checked before any work; the view action is credited only when the
            // after-action step leaves the action successful, so a failed IndexInternal consumes
            // nothing.
            if (HasCreditsToPerformAction("ChooseProcedureEdit.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseProcedureEdit.Index", "ChooseProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // For Ajax calls the result stays an EmptyResult, and only the added message
                    // reports the failure.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action: a message is added and only full-page
                // requests re-render the current model.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult IndexInternal()
        {
            // When model initialization starts a redirect, an empty result is returned so that no
            // view is rendered on top of the redirect.
            base.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Derived code can skip building elements or rendering through these flags, for
            // example when it writes its own response.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(this.ViewName, this.Model);
            }
            else
            {
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Constructs the parameters that must be passed to create a link that will reopen this instance of the screen.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder link = new System.Text.StringBuilder();

            // Builds a relative path without a leading slash; with the default perspective the
            // result is "Tendering/ChooseProcedureEdit/Index?Perspective=DefaultPerspective",
            // because the enum is formatted by its name.
            link.Append("Tendering" + "/" + "ChooseProcedureEdit" + "/" + "Index");

            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return link.ToString();
        }

        /// <summary>
        /// Constructs the parameters that must be passed to create a link that will reopen this instance of the screen.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            // Only models created by the Index action get a link; a null model or any other init
            // action yields null.
            if (Model != null && Model.InitAction == ChooseProcedureEditInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }

            return result;
        }

        /// <summary>
        /// Calculates the page template for this instance of the screen.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            // A null model and a model in DefaultPerspective both map to the same page id, while
            // any other perspective yields null.
            if (Model != null)
            {
                if (Model.CurrentPerspective == ChooseProcedureEditPerspectiveEnum.DefaultPerspective)
                {
                    result = "10003990";
                }
            }
            else
            {
                result = "10003990";
            }

            return result;
        }

        /// <summary>
        /// Calculates the page package for this instance of the screen.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            // Unlike GetPageId, a null model gives a null package id; only DefaultPerspective maps
            // to a package.
            if (Model != null && Model.CurrentPerspective == ChooseProcedureEditPerspectiveEnum.DefaultPerspective)
            {
                result = "tendering.10003990";
            }

            return result;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SelectTheProcedureToUse(string businessItemValues, string pricelistLineValues, string evaluation, string lotValues)
        {
            // The arguments are stored in fields before anything else because the processing hook
            // takes no parameters and can only reach them this way.
            _selectTheProcedureToUseBusinessItemValues = businessItemValues;
            _selectTheProcedureToUsePricelistLineValues = pricelistLineValues;
            _selectTheProcedureToUseEvaluation = evaluation;
            _selectTheProcedureToUseLotValues = lotValues;
            // The stored arguments are processed, and the context URL updated, only when the model
            // comes from storage; otherwise they stay in the fields unused by this method.
            if (ModelStorageEnabled)
            {
                // it is reasonable to process the parameters ONLY if we work with the model from the session
                ProcessSelectTheProcedureToUseBoundArguments();
                UpdateCurrentContextUrl();
            }

            // validation of current params
            if (Model.IsValid)
            {
                // The context is disposed when the block ends, so nodes added here, including
                // those added by the hook, exist only for this validation pass.
                using (NodeValidationContext validationNodesList = new NodeValidationContext())
                {
                    // add the context nodes
                    validationNodesList.AddNode(this.Model.CurrentRequest);
                    validationNodesList.AddNode(this.Model.CurrentDossier);
                    // Derived classes add further nodes here. It must run inside the using block,
                    // after the request and dossier nodes, to be part of the same context.
                    AddValidationNodesForSelectTheProcedureToUse();
                    bool validationSucceeded = !Model.Validate();

                    if (!validationSucceeded)
                    {
                        foreach (var node in validationNodesList.Nodes)
                        {
                            // once the validate method of for the node is executed, the _isValidated param is set to true
                            // if the node is manipulated (i.e. node value is changed), the validation flag is set to NOT validated
                            bool isValidated = node.Validate();
                            if (!isValidated && node.ValidationMessages != null)
                            {
                                validationSucceeded = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !validationSucceeded;
                    }
                }
            }

            // Reads Model.IsValid again because the validation block above may have changed it.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
            
                // Same gate as Index, keyed by this action's name: credits, before-action,
                // internal work, after-action, then crediting on success.
                if (HasCreditsToPerformAction("ChooseProcedureEdit.SelectTheProcedureToUse"))
                {
                    if (ExecuteBeforeActionMetaAction("SelectTheProcedureToUse"))
                    {
                        result = SelectTheProcedureToUseInternal();

                        ExecuteAfterActionMetaAction("SelectTheProcedureToUse");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseProcedureEdit.SelectTheProcedureToUse", "ChooseProcedureEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SelectTheProcedureToUse");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            
                return result;
            }
            else
            {
                // An invalid model stops the action before any credit check. Ajax callers get an
                // empty result, and full-page requests re-render the view with the validation
                // messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(this.ViewName, this.Model);
                }
            }
        }

        /// <summary>
        /// Unlike IndexInternal, this always initializes elements and renders the view; it checks
        /// neither the redirect state nor the skip flags.
        /// </summary>
        protected virtual ActionResult SelectTheProcedureToUseInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void AddValidationNodesForSelectTheProcedureToUse()
        {
            // Default behavior - do nothing
        }        
        /// <summary>
        /// Called only when model storage is enabled, after the four argument fields are set;
        /// overrides read those fields to bind them to the model.
        /// </summary>
        protected virtual void ProcessSelectTheProcedureToUseBoundArguments() 
        {
        }
    }
}
