/*
 * Builds part of the supplier evaluation quest edit screen and handles its two posted form
 * actions. A Cancel link is built once and sends the browser back to the model's previous context
 * URL. InitializeElements builds the main form and then runs a post-initialization hook. Three
 * lookups return captions, help text and tooltips chosen by the model's current perspective and a
 * placeholder key. Save and SaveAndReturn follow the same flow: ensure a model exists, copy posted
 * values into it, validate the model and two nodes of the current quest, check credits and a
 * before-action hook, then call an overridable internal method and charge credits if it succeeded.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Services;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entity;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models;

    #pragma warning disable

    /// <summary>
    /// The controller responsible for the <see cref="SupplierEvaluationQuestEdit"/> business line.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {
        #region Initialize ViewElements Methods

        /// <summary>
        /// Builds the Cancel link lazily: the null check below means repeated calls reuse the
        /// cached instance until CleanElements clears the field, so properties set here are applied
        /// only on the first call after a reset.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
            {
                // The parent toolbar placeholder field is read here, so that placeholder must be
                // built before this method runs; otherwise ParentElement is left null. The
                // sentence code passed to the constructor is separate from the literal "Cancel"
                // text wrapper.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestEdit.nullCancel")
                        {
                                Controller = this, 
                                Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack", 
                                CssClass = @"LinkBack", 
                                ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, 
								Text = new StringValueWrapper("Cancel"), 
								OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                        };

				// The attribute is added only when the link text is a format wrapper. With the
				// plain string wrapper assigned just above, no data-sentencevalues attribute is
				// written unless Text is replaced by a format wrapper.
				if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();

					var value = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in value.Values)
					{
						// Each format value becomes an object with an empty name and its value, or
						// an empty string when it has none. For example, values [A, unset]
						// serialize as [{name:"",value:A},{name:"",value:""}].
						values.Add(new {name = string.Empty , value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// fires, not when the link is built. A URL changed after initialization is
				// therefore still honoured.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{ Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }

        /// <summary>
        /// The order matters: base elements first, then the main form tree, then
        /// OnAfterInitializeElements, so the after-hook sees a fully built tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the caption for a placeholder key under the current perspective, or null for an
        /// unknown key or the Default perspective. When an element is passed, its sentence code is
        /// also set to the perspective-specific code, so the literal text acts as the default
        /// caption. For example, Update with "SaveButton" yields "Update" and the code ending
        /// SupplierEvaluationQuestUpdate_SaveButton. View knows only "Title", so "SaveButton"
        /// returns null there. A null element is allowed; then only the value is returned.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate:

                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Supplier Evaluation Quest");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestCreate_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Create");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestCreate_SaveButton");
                        }
                    }
                    else if (key == "SaveAndReturnButton")
                    {
                        value = new StringValueWrapper("Create & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestCreate_SaveAndReturnButton");
                        }
                    }

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate:

                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Supplier Evaluation Quest");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestUpdate_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Update");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestUpdate_SaveButton");
                        }
                    }
                    else if (key == "SaveAndReturnButton")
                    {
                        value = new StringValueWrapper("Update & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestUpdate_SaveAndReturnButton");
                        }
                    }

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView:

                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Supplier Evaluation Quest");

                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestEdit.SupplierEvaluationQuestView_Title");
                        }
                    }

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.Default:

                    break;
            }

            return value;
        }

        /// <summary>
        /// Uses the same perspective and key matrix as InitializePerspectivePlaceholderValue. It
        /// returns a non-null wrapper for Title, SaveButton and SaveAndReturnButton under Create
        /// and Update, and for Title only under View. It returns null for every other combination
        /// and for Default.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate:

                    if (key == "Title")
                        value = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        value = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate:

                    if (key == "Title")
                        value = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        value = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView:

                    if (key == "Title")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.Default:

                    break;
            }

            return value;
        }

        /// <summary>
        /// Uses the same perspective and key matrix as the help-text lookup: a wrapper for the
        /// three keys under Create and Update, only Title under View, and null otherwise. Unlike
        /// the caption lookup, no sentence code is set here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate:

                    if (key == "Title")
                        value = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        value = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate:

                    if (key == "Title")
                        value = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        value = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView:

                    if (key == "Title")
                        value = new StringValueWrapper("");

                    break;

                case SupplierEvaluationQuestEditPerspectiveEnum.Default:

                    break;
            }

            return value;
        }

        /// <summary>
        /// Nulls the cached element fields so that lazily built elements, such as the Cancel link,
        /// are created afresh on the next initialization instead of keeping references and settings
        /// from an earlier render.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnSave = null;
            _btnSaveAndReturn = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _tdMainContentContainer = null;
            _fdsSupplierEvaluationQuestInfoP2Gen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1 = null;
            _lblEvaluationSystemUniqueIdentifiGen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell3 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1 = null;
            _lblEvaluationSystemReferenceGen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2 = null;
            _txtReferenceGen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3 = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1 = null;
            _lblEvaluationSystemDescriptionGen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2 = null;
            _txaDescriptionGen = null;
            _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3 = null;
            _fdsSupplierEvaluationOptionsInfoP2Gen = null;
            _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable = null;
            _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 = null;
            _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1 = null;
            _lblWhereCanSupplierBeEvaluatedGen = null;
            _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2 = null;
            _rdbgSupplierEvaluationQuestLocation = null;
            _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell3 = null;
            _fdsQuestionnaireP2Gen = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
        }

        #endregion

        #region Data model methods

        /// <summary>
        /// Gives QuestionsStartNumber a value of 0 only when it has none, so a start number already
        /// on the model is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.QuestionsStartNumber.HasValue)
            {
                Model.QuestionsStartNumber.Value = 0;
            }
        }

        /// <summary>
        /// Replaces the current quest and quest data with new empty models, discarding any previous
        /// values held in those nodes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentSupplierEvaluationQuest.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestModel();
            Model.CurrentQuestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
        }

        #endregion

        #region Controller actions

        /// <summary>
        /// Handles the Save post. A request passes through four gates in order: model validation,
        /// node validation, the credit check and the before-action hook. Each gate that fails stops
        /// the save: Ajax requests then get an empty result, and other requests get the re-rendered
        /// view carrying the added messages.
        /// </summary>
        public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and none exists. With
            // storage enabled, the existing model is assumed to be present.
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }

            // Posted values are copied into the model's value nodes before validation, so the
            // checks below see the submitted data rather than what was stored.
            this.UpdateValueNodes(frmData);

            // Save ViewModelsData JSON Strings on variables
            _saveViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            // The two posted JSON strings are kept in fields specific to Save. SaveAndReturn uses
            // its own pair, so the two actions do not overwrite each other's data.
            _saveViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

            this.MainFormUpdateReferenceDataVersionNorm();

            // Node validation runs only if the model is still valid after the form data has been
            // applied.
            if (Model.IsValid)
            {
                using (var validationNodes = new NodeValidationContext())
                {
                    // The casts to the generated quest model throw InvalidCastException if the
                    // current quest value is of another type. Reference and EvaluationLocation are
                    // always validated on Save.
                    validationNodes.AddNode(((SupplierEvaluationQuestModelGenerated)Model.CurrentSupplierEvaluationQuest.Value).Reference);
                    validationNodes.AddNode(((SupplierEvaluationQuestModelGenerated)Model.CurrentSupplierEvaluationQuest.Value).EvaluationLocation);

                    // The subclass hook runs after the two built-in nodes are added and before any
                    // validation starts.
                    this.AddValidationNodesForSave();

                    // Model-level validation comes first. If it fails, the node loop and the
                    // IsValid assignment below are skipped.
                    var hasErrors = !Model.Validate();
                    
                    if (!hasErrors)
                    {
                        foreach (var node in validationNodes.Nodes)
                        {
                            // Every node is validated, even after an earlier one fails, so all
                            // messages are collected. A node that fails with null
                            // ValidationMessages does not set hasErrors.
                            var nodeValid = node.Validate();
                            if (!nodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is written only on the path where model validation passed, and
                        // it reflects the node results.
                        Model.IsValid = !hasErrors;
                    }
                }
            }

            if (Model.IsValid)
            {
                // EmptyResult is the fallback. It is returned unchanged when a credit or
                // before-action check fails on an Ajax request.
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

                // Credits are checked under the key "SupplierEvaluationQuestEdit.Save", while the
                // charge below uses ScreenCode plus ".SupplierEvaluationQuestEdit.Save".
                if (HasCreditsToPerformAction("SupplierEvaluationQuestEdit.Save"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);

                        // The after-action runs whenever the internal save has returned, whatever
                        // its outcome. Credits are charged only when IsActionSuccesful reports
                        // success.
                        this.ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestEdit.Save", "SupplierEvaluationQuestEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // A before-action veto adds a message. Non-Ajax requests get the view
                        // rebuilt so the message is shown, and Ajax requests get the empty result.
                        this.AddExecuteBeforeActionFailedMessage("Save");

                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // With insufficient credits, the internal save and both meta actions are
                    // skipped. Only the message is added, and the view is rebuilt for non-Ajax
                    // requests.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }

            // Reached only when validation failed. Ajax callers get no content, and other callers
            // get the form re-rendered with the validation messages.
            if (Request.IsAjaxRequest())
            {
                return new System.Web.Mvc.EmptyResult();
            }

            this.InitializeElements();
            return View(ViewName, Model);
        }

       /// <summary>
       /// By default this only rebuilds the elements and returns the view. Overrides replace it to
       /// change what a validated, credited and approved save produces.
       /// </summary>
       protected virtual System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
       {
			this.InitializeElements();
            return View(ViewName, Model);
	   }

        /// <summary>
        /// Empty by default. Overrides can add validation nodes, and they run before
        /// Model.Validate.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Mirrors Save step for step. It differs in the JSON fields it fills, its validation hook,
        /// its meta-action name "SaveAndReturn", and its credit keys.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveAndReturn(System.Web.Mvc.FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }

            this.UpdateValueNodes(frmData);

            // Save ViewModelsData JSON Strings on variables
            _saveAndReturnViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            // Stored in SaveAndReturn's own fields, separate from the ones Save fills.
            _saveAndReturnViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

            this.MainFormUpdateReferenceDataVersionNorm();

            // As in Save, node validation is attempted only while the model is still valid after
            // the posted values have been applied.
            if (Model.IsValid)
            {
                using (var validationNodes = new NodeValidationContext())
                {
                    validationNodes.AddNode(((SupplierEvaluationQuestModelGenerated)Model.CurrentSupplierEvaluationQuest.Value).Reference);
                    validationNodes.AddNode(((SupplierEvaluationQuestModelGenerated)Model.CurrentSupplierEvaluationQuest.Value).EvaluationLocation);

                    this.AddValidationNodesForSaveAndReturn();

                    // As in Save, failing model validation skips the node loop and leaves IsValid
                    // unassigned here.
                    var hasErrors = !Model.Validate();
                    
                    if (!hasErrors)
                    {
                        foreach (var node in validationNodes.Nodes)
                        {
                            // Each node is validated even after another fails. Messages are added
                            // only for failed nodes whose ValidationMessages are not null.
                            var nodeValid = node.Validate();
                            if (!nodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = !hasErrors;
                    }
                }
            }

            if (Model.IsValid)
            {
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

                // Credits are checked under the SaveAndReturn key, so Save and SaveAndReturn can
                // have different credit rules.
                if (HasCreditsToPerformAction("SupplierEvaluationQuestEdit.SaveAndReturn"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        // The result comes from the SaveAndReturnInternal override. The
                        // after-action and a possible credit charge follow it.
                        result = SaveAndReturnInternal(frmData);

                        this.ExecuteAfterActionMetaAction("SaveAndReturn");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestEdit.SaveAndReturn", "SupplierEvaluationQuestEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // The before-action veto for SaveAndReturn is handled like Save's: a
                        // message is added, then the view is rebuilt for non-Ajax requests.
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");

                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }

            // Validation failed: Ajax requests get an empty result and others get the view rebuilt
            // with messages.
            if (Request.IsAjaxRequest())
            {
                return new System.Web.Mvc.EmptyResult();
            }

            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// By default this rebuilds the elements and returns the same view as Save, so any return
        /// navigation depends on an override.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveAndReturnInternal(System.Web.Mvc.FormCollection frmData)
        {
			this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default. Overrides add validation nodes for SaveAndReturn only.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }
        #endregion

        #region Updates model from Form Data

        /// <summary>
        /// Empty by default. Neither action in this file calls it, since they apply posted values
        /// through UpdateValueNodes.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }


        #endregion

        #region Auxiliary methods

        /// <summary>
        /// Both actions call this after applying form data and before validation. Here it has no
        /// effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
        
        #region constructors

        /// <summary>
        /// The model is built from the current init action and perspective. That perspective is
        /// what the three placeholder lookups switch on.
        /// </summary>
        protected override SupplierEvaluationQuestEditModel CreateModel()
        {
            return new SupplierEvaluationQuestEditModel(_currentInitAction, _currentPerspective);
        }


        #endregion
    }
}
