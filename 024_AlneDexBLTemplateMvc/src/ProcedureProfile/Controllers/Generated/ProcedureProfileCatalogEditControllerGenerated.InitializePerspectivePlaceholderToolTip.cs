/*
 * Runs the edit screen for a procedure profile catalog in its create, update and view
 * perspectives, as one part of a partial generated base controller. Create, Save and
 * MultiLanguageChange follow the same path: load or build the Model, check credits, run the before
 * meta action, call an overridable Internal method, run the after meta action, and charge credits
 * only if the action succeeded. Create runs InitializeModelAttributes before
 * SetModelDefaultValues, because the defaults are written into the CurrentCatalog object that the
 * first call creates. A language change re-renders only the name span, and CleanElements drops the
 * element fields that hold the screen's layout pieces.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Fenlalio.CommonLibrary.Common.Common;
    using Fenlalio.CommonLibrary.Common.Pagination;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    
    
    /// <summary>
    /// Generated base controller for ProcedureProfileCatalogEdit
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
    {
        
        /// <summary>
        /// Picks the placeholder tooltip for a field key based on the current perspective. Only the
        /// key "Title" in CreateCatalog, UpdateCatalog or ViewCatalog gets a wrapper, and that
        /// wrapper holds an empty string. Any other key, the Default perspective or an enum value
        /// not listed returns null. For example, UpdateCatalog with "Title" gives a wrapper of "",
        /// and ViewCatalog with "Name" gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            // The switch has no default branch, so an unlisted perspective falls through and keeps
            // the null set above.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog: 
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog: 
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog: 
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.Default: 
                    break;
            }

            // Callers must handle null here, because it is the result for every case except
            // "Title" in the three listed perspectives.
            return value;
        }

        
        /// <summary>
        /// Sets each element field listed here to null, covering the main form, container table,
        /// toolbars, the details, update and history fieldsets and their labels and inputs. After
        /// this the controller no longer refers to any previously built element, so code that reads
        /// these fields must rebuild them first.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblTableContainer = null;
            _tblTableContainerTrRow1 = null;
            _tblTableContainerTrRow1TdCell1 = null;
            _tblTableContainerTrRow1TdCell1TblSubMenu = null;
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar = null;
            _btnCreateButton = null;
            _btnUpdateButton = null;
            _btnEdit = null;
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp = null;
            _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack = null;
            _tblTableContainerTrRow2 = null;
            _tblTableContainerTrRow2TdCell1 = null;
            _tblTableContainerTrRow2TdCell1TblForm = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            _fdsDetailsP2Gen = null;
            _fdsDetailsP2GenTblHeaderTable = null;
            _fdsDetailsP2GenTblHeaderTableTrRow1 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;
            _lblUniqueNameGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = null;
            _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow6 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = null;
            _lblNameGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName = null;
            _fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
            _lblCurrentVersionNumberGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;
            _lblCurrentBuildNumberGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = null;
            _lblStateGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = null;
            _lblDocumentsCatalogVersionGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = null;
            _selDocumentsCatalogVersionP2Gen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow7 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = null;
            _lblCurrentRevisionDateAndTimeGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime = null;
            _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow8 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = null;
            _lblCurrentRevisionAuthorGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification = null;
            _fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            _fdsUpdateP2Gen = null;
            _fdsUpdateP2GenTblUpdateTable = null;
            _fdsUpdateP2GenTblUpdateTableTrRow1 = null;
            _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = null;
            _lblSelectTheTypeOfRevisionGen = null;
            _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = null;
            _selRevisionTypeP2Gen = null;
            _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = null;
            _fdsUpdateP2GenTblUpdateTableTrRow2 = null;
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = null;
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = null;
            _btnUploadXMLGen = null;
            _btnDownloadCurrentVersionGen = null;
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = null;
            _fdsHistoryP2Gen = null;
            _fdsHistoryP2GenTblHistoryTable = null;
            _fdsHistoryP2GenTblHistoryTableTrRow1 = null;
            _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = null;
            _tblTableContainerTrRow3 = null;
            _tblTableContainerTrRow3TdCell1 = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        }
        
        /// <summary>
        /// Gives missing values on the current catalog a default. CatalogVersion and BuildNumber
        /// become 1, and State becomes the default value of its enum. A value that is already set
        /// is left alone. CurrentCatalog.Value must be non-null when this runs, which
        /// InitializeModelAttributes ensures in Create.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CurrentCatalog.Value.CatalogVersion.HasValue)
            {
                Model.CurrentCatalog.Value.CatalogVersion.Value = 1;
            }
            if (!Model.CurrentCatalog.Value.State.HasValue)
            {
                // default of an enum is the member with underlying value zero, so the state
                // depends on how ProcedureProfileCatalogStateDataContract numbers its members.
                Model.CurrentCatalog.Value.State.Value = default(ProcedureProfileCatalogStateDataContract);
            }
            if (!Model.CurrentCatalog.Value.BuildNumber.HasValue)
            {
                Model.CurrentCatalog.Value.BuildNumber.Value = 1;
            }
        }
        
        /// <summary>
        /// Resets the model's catalog and revision type list to fresh, empty objects, so any
        /// catalog data held before is replaced.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentCatalog.Value = new ProcedureProfileCatalogModel();
            Model.RevisionTypes.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.RevisionTypes.Value.InitializeChildNodes();
            // The selected language starts as the current UI culture name. The language list below
            // is filled only once and keeps any list that already exists.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // Adds one StringValueNode for each allowed language code, in the order
                // CommonCultureHelper yields them.
                foreach (String var_identifier in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(var_identifier));
                }
            }
        }
        
        /// <summary>
        /// Posts the form. The model is updated from the form data and then validated. A valid
        /// model goes through the credit and meta-action path, and an invalid one returns
        /// EmptyResult for Ajax or re-renders the view otherwise.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // When model storage is off and there is no Model yet, one is built before the form
            // values are written into it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // The form values must be applied before the culture update and validation, since both
            // read the Model's nodes.
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            // The extra node checks only run when Model.IsValid is already true.
            if (Model.IsValid)
            {
                using (NodeValidationContext var_validationContext = new NodeValidationContext())
                {
                    // The catalog's DocumentsCatalogVersion node is always added to the context,
                    // and overrides of AddValidationNodesForSave run right after that.
                    var_validationContext.AddNode(Model.CurrentCatalog.Value.DocumentsCatalogVersion);
                    AddValidationNodesForSave();
                    // Despite its name, this local is true when Model.Validate() returns false,
                    // and in that case the context-node loop is skipped and Model.IsValid is not
                    // changed here. When Validate() returns true the local starts false, and the
                    // loop below checks each context node.
                    var var_isValid = !Model.Validate();
                    if (!var_isValid)
                    {
                        foreach (INode var_nodeToValidate in var_validationContext.Nodes)
                        {
                            var var_validation = var_nodeToValidate.Validate();
                            if (!var_validation)
                            {
                                // A failing node only counts if it carries messages. Those
                                // messages are copied onto the model and the local is set to true,
                                // so IsValid ends false. A failing node with null messages leaves
                                // IsValid as it was.
                                if (var_nodeToValidate.ValidationMessages != null)
                                {
                                    var_isValid = true;
                                    Model.AddValidationMessages(var_nodeToValidate.ValidationMessages);
                                }
                            }
                        }
                        Model.IsValid = !var_isValid;
                    }
                }
            }
            if (Model.IsValid)
            {
                ActionResult var_result = new EmptyResult();
                // The credit check uses the key "ProcedureProfileCatalogEdit.Save", while the
                // charge below uses ScreenCode + ".ProcedureProfileCatalogEdit.Save". With a
                // ScreenCode of "S1", the charged key is "S1.ProcedureProfileCatalogEdit.Save".
                if (HasCreditsToPerformAction("ProcedureProfileCatalogEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        var_result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        // Credits are charged only after both SaveInternal and the after meta
                        // action have run, and only if the base class reports the action as
                        // successful.
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureProfileCatalogEdit.Save"), "ProcedureProfileCatalogEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        // For Ajax requests the message is added but the result stays EmptyResult,
                        // so nothing is re-rendered.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            var_result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        var_result = View(ViewName, Model);
                    }
                }
                // Holds EmptyResult unless SaveInternal or one of the failure branches replaced
                // it.
                return var_result;
            }
            else
            {
                // An invalid model gives Ajax callers an empty response, while a normal post gets
                // the view back with the validation messages on the Model.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
        
        /// <summary>
        /// Default save step: it only rebuilds the elements and re-renders the view. Overrides
        /// supply the actual save work and their own result.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook, called inside the validation context after the catalog version node is added
        /// and before Model.Validate().
        /// </summary>
        protected virtual void  AddValidationNodesForSave()
        {
        }
        
        /// <summary>
        /// Handles a switch of the editing language and uses the same update, credit and
        /// meta-action path as Save, but with no validation step.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays EmptyResult when the Internal call succeeds with its default body, or when an
            // Ajax request fails the credit or before-action check.
            ActionResult var_result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    var_result = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureProfileCatalogEdit.MultiLanguageChange"), "ProcedureProfileCatalogEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        var_result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    var_result = View(ViewName, Model);
                }
            }
            return var_result;
        }
        
        /// <summary>
        /// Applies the chosen culture to the model again, then rebuilds only the name element in
        /// the details header and renders its span through the writer from CreateHtmlTextWriter.
        /// The using block disposes that writer once the span is rendered.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeDetailsP2GenHeaderTableRow6Cell2NameElement();
            using (var stringWriter = CreateHtmlTextWriter())
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Render(stringWriter);
            }
            // EmptyResult writes nothing more itself, so the full view is not rendered for a
            // language change.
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
        /// Builds the model from the controller's current init action and perspective fields,
        /// whatever they hold at the time of the call.
        /// </summary>
        protected override ProcedureProfileCatalogEditModel CreateModel()
        {
            return new ProcedureProfileCatalogEditModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Opens the screen for a new catalog. Only when model storage is enabled is a new model
        /// built here, with its attributes and defaults set up in order.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The requested perspective is used if one was given, and otherwise CreateCatalog.
                // The init action is always Create.
                Model = new ProcedureProfileCatalogEditModel(ProcedureProfileCatalogEditInitActionEnum.Create, ((ProcedureProfileCatalogEditPerspectiveEnum)((this._currentPerspective.HasValue) ? this._currentPerspective.Value : ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog)));
                AfterModelInstanciation();
                // This call must come before SetModelDefaultValues, because it creates the
                // CurrentCatalog object that the defaults are written into.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult var_result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    var_result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureProfileCatalogEdit.Create"), "ProcedureProfileCatalogEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        var_result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    var_result = View(ViewName, Model);
                }
            }
            return var_result;
        }
        
        /// <summary>
        /// Default create step. It initializes the model and stops with EmptyResult if a redirect
        /// has been started. Otherwise it returns the view, building the elements and view actions
        /// first unless AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // Once a redirect is underway, returning a view would conflict with the redirect
            // response, so an empty result is returned instead.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Builds a relative link to Create that carries the current perspective. With
        /// CurrentPerspective UpdateCatalog the result is
        /// "ProcedureProfile/ProcedureProfileCatalogEdit/Create?Perspective=UpdateCatalog".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var var_linkBuilder = new StringBuilder();
            var_linkBuilder.Append("ProcedureProfile/ProcedureProfileCatalogEdit/Create");
            // String.Format writes the enum by its member name, so the query value is the
            // perspective name rather than its number.
            var_linkBuilder.Append(String.Format("?{0}={1}", "Perspective", Model.CurrentPerspective));
            return var_linkBuilder.ToString();
        }
    }
}
