/*
 * Builds and drives a page-redirection edit screen as one part of a partial, abstract controller.
 * Form elements are created lazily into fields and cached until CleanElements nulls them, and
 * InitializeElements assembles them for each rendered view. Three lookup methods return captions,
 * help texts and tooltips for a few placeholder keys, chosen by Model.CurrentPerspective. The GET
 * actions Create and Edit build a model first when model storage is on. Then they pass the same
 * gate of a credit check, a before-hook, the internal action, an after-hook and a credit charge.
 * Save runs that gate after writing posted values into the model and validating them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionsHandling;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ApplicationConstants;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ComboBoxes;
using Fenlalio.CommonLibrary.MvcLib.Composition.Utility;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dropdowns;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormFields;
using Fenlalio.CommonLibrary.MvcLib.Icons;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.RadioButtons;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.XRuntimeSecurity;
using Fenlalio.CommonLibrary.MvcLib.XRuntimeValidation;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewsCache;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.ExceptionsHandling.Reference;
using Fenlalio.CommonLibrary.Common.IoC;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Logging.LogInternal.LogEntries;
using Fenlalio.CommonLibrary.Common.TaskRunner;
using Fenlalio.CommonLibrary.Common.UtilityClasses;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.DateTimePickers;
using Fenlalio.CommonLibrary.MvcLib.DropdownLists;
using Fenlalio.CommonLibrary.MvcLib.HiddenFields;
using Fenlalio.CommonLibrary.MvcLib.MarqueeLabels;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Progresses;
using Fenlalio.CommonLibrary.MvcLib.RichTextBoxes;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.StickyNotes;
using Fenlalio.CommonLibrary.MvcLib.Sliders;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.Values;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.IconRows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewRendering;
using Fenlalio.CommonLibrary.Plugins;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models.Enums;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.Managers;
using AlneDex.Services.Community.Contracts.Models;
using StarterSTSLib;
using AlneDex.Services.ProcurementTypes.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Managers;
using AlneDex.ReferenceData.Mvc.Client.CommonManagement;
using AlneDex.CertificateValidator.Client;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Mapping;
using System.ServiceModel;
using System.Xml.Serialization;
using System.IO;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// PageRedirectionEditControllerGenerated.
    /// </summary>
    public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<PageRedirectionEditModel>
    {
        /// <summary>
        /// Builds the footer Cancel link only once; later calls reuse it until CleanElements sets
        /// the field back to null. The StringFormatValueWrapper branch adds sentence values only
        /// for formatted text, so it does nothing for the plain "Cancel" text here. The click
        /// trigger reads Model.PreviousContextUrl through a lambda, so the URL is taken when the
        /// link is clicked, not when it is built.
        /// </summary>
        public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement()
        {
            // The null guard also keeps the OnClick trigger from being added twice. A second call
            // in the same render finds the field already set and adds nothing, so each link
            // instance carries exactly one redirect trigger.
            if(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack == null)
            {
                // ParentElement takes whatever the toolbar placeholder field holds at this moment,
                // so building the link before the placeholder leaves its parent null. The first
                // constructor argument is the sentence code for the caption. OpenInNewWindow is a
                // delegate that returns false on every read, so the link never asks for a new
                // window. For a formatted text, each inner value would become an object with an
                // empty Before, and with its value (or empty text when it has none) as After, all
                // serialised into one attribute.
                _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Tendering.PageRedirectionEdit.nullCancel"){Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })}; if(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper) { List<object> sentenceValues1 = new List<object>(); StringFormatValueWrapper strLst = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper; foreach(IValueWrapper<string> ch1 in strLst.Values) { sentenceValues1.Add(new {Before=string.Empty, After = ch1.HasValue ? ch1.Value : string.Empty}); } _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues1); }; _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, Referer = () => Model.PreviousContextUrl}); 
            }
        }
        /// <summary>
        /// Performs the initialization of the page elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialised first, then the main form, then the
            // after-initialise hook. This order lets the hook see and change every element that
            // has already been built.
            base.InitializeElements();

            // Between the base step and the hook, this is the only call that builds this page's
            // own form.
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the caption for a perspective-dependent placeholder. It gives null for any key
        /// other than SaveButton, PageTitle or SaveAndBack, and for any perspective other than
        /// Create or Edit. A sentence code is set on the element only when an element is passed in.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The three key checks are separate ifs, not else-if, but because the keys differ at
            // most one matches per call. Worked example: perspective Edit with key "SaveAndBack"
            // skips the first two ifs and returns "Update & Back", and a non-null element gets the
            // code ending in Edit_SaveAndBack.
            IValueWrapper<string> ret = null;

            // Keys are compared with the string == operator, which is ordinal and case-sensitive,
            // so "savebutton" or "SaveButton " matches nothing and the method returns null.
            switch(Model.CurrentPerspective)
            {
                #region Create
                // Create labels the buttons "Create" and "Create & Back". Edit below uses "Update"
                // and "Update & Back".
                case PageRedirectionEditPerspectiveEnum.Create:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper("Create");

                        if (element != null)
                        {
                            // The element receives the sentence code while the caller receives the
                            // literal caption. The same caption is returned whether or not an
                            // element is passed.
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Create_SaveButton");
                        }
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("Create Redirection");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Create_PageTitle");
                        }
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("Create & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Create_SaveAndBack");
                        }
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullCreate

                #region Edit
                // Edit mirrors Create key for key. Only the caption texts differ, and the sentence
                // codes use the Edit_ prefix instead of Create_.
                case PageRedirectionEditPerspectiveEnum.Edit:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper("Update");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Edit_SaveButton");
                        }
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("Edit Redirection");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Edit_PageTitle");
                        }
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("Update & Back");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Tendering.PageRedirectionEdit.Edit_SaveAndBack");
                        }
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullEdit
            }

            return ret;
        }
        /// <summary>
        /// Every known key gets an empty help text in both perspectives. Unknown keys and other
        /// perspectives get null, so callers must handle null as well as empty text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The result depends on the key alone within these two perspectives: Create and Edit
            // return the same empty wrapper for each known key, so switching between them never
            // changes the help text.
            IValueWrapper<string> ret = null;

            switch(Model.CurrentPerspective)
            {
                #region Create
                case PageRedirectionEditPerspectiveEnum.Create:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        // A new wrapper is created on each call, so no instance is shared between
                        // placeholders or between calls.
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullCreate

                #region Edit
                case PageRedirectionEditPerspectiveEnum.Edit:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullEdit
            }

            return ret;
        }
        /// <summary>
        /// Follows the same rules as the help text: an empty tooltip for known keys and null for
        /// everything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // As with the help text, Create and Edit give the same result for each key. Only a
            // perspective outside these two, or an unknown key, gives null.
            IValueWrapper<string> ret = null;

            switch(Model.CurrentPerspective)
            {
                #region Create
                case PageRedirectionEditPerspectiveEnum.Create:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullCreate

                #region Edit
                case PageRedirectionEditPerspectiveEnum.Edit:
                    #region nullbtnSavePageRedirectionHeader
                    if (key == "SaveButton")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSavePageRedirectionHeader

                    #region nullPageTitle
                    if (key == "PageTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullPageTitle

                    #region nullbtnSaveAndNew
                    if (key == "SaveAndBack")
                    {
                        ret = new StringValueWrapper("");
                    }
                    #endregion // nullbtnSaveAndNew
                break;
                #endregion // nullEdit
            }

            return ret;
        }
        /// <summary>
        /// Clears every cached element field, so the next initialisation creates new elements
        /// instead of reusing ones from an earlier render.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each field is only set to null and the element objects themselves are not touched,
            // so any other reference to them still sees them as they were.
            _frmMainForm = null;
            _frmMainFormTblTable = null;
            _frmMainFormTblTableTrTableHeaderToolbarRow = null;
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = null;
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = null;
            _btnSavePageRedirectionHeader = null;
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = null;
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = null;
            _frmMainFormTblTableTrTableContentRow = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCell = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1 = null;
            _lblTitleLabel = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2 = null;
            _txtTitle = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell3 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1 = null;
            _lblActiveFromLabel = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2 = null;
            _dtmbActiveFrom = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1 = null;
            _lblActiveUntilLabel = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2 = null;
            _dtmbActiveUntil = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell3 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1 = null;
            _divDivRecurrenceMarginTop = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1 = null;
            _lblRecurrenceLabel = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2 = null;
            _rdbgRecurrence = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1 = null;
            _divDivRedirectionScopeMarginTop = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6 = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1 = null;
            _lblRedirectionScopeLabel = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2 = null;
            _rdbgRedirectionScope = null;
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell3 = null;
            _frmMainFormTblTableTrTableFooterToolbarRow = null;
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = null;
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = null;
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader = null;
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = null;
            // Resetting this field reopens the null guard in the Cancel link initialiser, so the
            // next build creates a new link with a single new redirect trigger.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = null;
        }
        /// <summary>
        /// Left empty, so Create and Edit, which call it near the end of their model setup, apply
        /// no default values unless a subclass overrides it.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Also empty. Create and Edit call it after AfterModelInstanciation, so an override sees a
        /// model that the after-instantiation hook has already handled.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// Controller action Save.
        /// </summary> 
        public ActionResult Save(FormCollection frmData)
        {
            // When model storage is off, no model survives between requests, so one is created
            // here before the posted values are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                // When storage is on, or when a model already exists, this step is skipped and the
                // posted values go into the existing Model.
                InitializeModel(false, null, null);
            }

            // Posted values are written into the model before any validation, so validation checks
            // what the user submitted.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Title and date validation runs only if the model is still valid after the update.
            if(Model.IsValid)
            {
                // The using block disposes the validation context when the block ends, including
                // when a node's Validate throws.
                using(NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // Only the title and the active-from and active-until dates are validated
                    // here. Recurrence and scope are not added unless AddValidationNodesForSave
                    // adds them.
                    validationContext.AddNode(Model.CurrentPageRedirection.Value.Title);
                    // Each date is added as its own node, and this block sets no rule linking
                    // ActiveFrom to ActiveUntil. Any such check has to come from the nodes
                    // themselves, from Model.Validate or from the customisation hook.
                    validationContext.AddNode(Model.CurrentPageRedirection.Value.ActiveFrom);
                    validationContext.AddNode(Model.CurrentPageRedirection.Value.ActiveUntil);
                    // POINT OF CUSTOMIZATION
                    AddValidationNodesForSave();
                    // END OF CUSTOMIZATION
                    
                    var invalid = false;

                    // If model-level validation fails, the per-node checks below are skipped.
                    if(!Model.Validate())
                    {
                        invalid = true;
                    }

                    // Reached only when Model.Validate passed. Otherwise invalid stays true, no
                    // node is validated, and Model.IsValid is not assigned in this block.
                    if (!invalid)
                    {
                        foreach (var node in validationContext.Nodes)
                        {
                            // Every node is validated even after an earlier one fails, so messages
                            // from all failing nodes are collected in one pass instead of only the
                            // first.
                            var valid = node.Validate();

                            // A failed node counts only when it carries a message list; a failure
                            // with null messages leaves invalid unchanged. Worked example: Title
                            // fails with one message and both dates pass, so invalid becomes true,
                            // the message is added to the model and IsValid is set to false.
                            if (!valid && node.ValidationMessages != null)
                            {
                                invalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // This is reached only when model-level validation passed, and it records
                        // the result of the node checks.
                        Model.IsValid = !invalid;
                    }
                }
            }
            // IsValid is read again because the block above may have set it to false. A model that
            // was already invalid after the update skips validation entirely and goes straight to
            // the re-render path below.
            if (Model.IsValid)
            {
                // EmptyResult stays as the result for AJAX requests whose credit check or
                // before-hook fails, because those branches render a view only for normal
                // requests.
                ActionResult ret = new EmptyResult();

                // Credits are checked before the before-hook runs. Without enough credits, neither
                // the hooks nor SaveInternal run.
                if (HasCreditsToPerformAction("PageRedirectionEdit.Save"))
                {
                    // Only a true result from the before-hook lets the save go ahead.
                    if (ExecuteBeforeActionMetaAction("Save") == true)
                    {
                        // SaveInternal receives the same form collection that was already applied
                        // to the model, so an override can read the raw posted values as well as
                        // the updated model.
                        ret = SaveInternal(frmData);

                        // The after-hook runs whatever SaveInternal returned. Credits are charged
                        // only when IsActionSuccesful reports success.
                        ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful())
                        {
                            // The charge key is ScreenCode followed by
                            // ".PageRedirectionEdit.Save", while the credit check above used
                            // "PageRedirectionEdit.Save" without the screen code.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionEdit.Save", "PageRedirectionEdit", "Community");
                        }
                    }
                    else
                    {
                        // The before-hook result is compared with true explicitly. Any other
                        // result adds this message and skips SaveInternal, the after-hook and the
                        // charge.
                        AddExecuteBeforeActionFailedMessage("Save");
                        // For AJAX requests the view is not rendered; an empty result is returned
                        // and only the added message remains.
                        if (!Request.IsAjaxRequest())
                        {
                            // Elements are built before the view so the form shown again carries
                            // its controls along with the failure message.
                            InitializeElements();
                            ret = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // The message is added for AJAX and normal requests alike; only a normal
                    // request renders the form again.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }

                return ret;
            }

            // An invalid AJAX save returns an empty result; a normal post shows the form again
            // with its messages.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            InitializeElements();

            return View(ViewName, Model);
        }
        /// <summary>
        /// By default this persists nothing and only shows the form again; an override supplies the
        /// actual save.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // InitializeElements runs before View so the rendered form has its elements. An
            // override that persists data still has to return an ActionResult itself.
            InitializeElements();

            return View(ViewName, Model);
        }
        /// <summary>
        /// Called inside Save's validation block after the Title, ActiveFrom and ActiveUntil nodes
        /// are added and before Model.Validate runs. The body is empty here.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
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
        /// The model is built from the init action and perspective that are current for this
        /// request.
        /// </summary>
        protected override PageRedirectionEditModel CreateModel() { return new PageRedirectionEditModel(_currentInitAction, _currentPerspective); }

        /// <summary>
        /// Only GET requests are bound to this action. When model storage is off, it builds no
        /// model of its own before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if(ModelStorageEnabled)
            {
                // The construction sequence is before-hook, construction, after-hook, attributes,
                // then defaults. Unlike Edit, Create processes no bound arguments and does not
                // update the context URL.
                BeforeModelInstanciation();
                // With no perspective given, the Create perspective is used.
                Model = new PageRedirectionEditModel(PageRedirectionEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : PageRedirectionEditPerspectiveEnum.Create);
                // Worked example: if _currentPerspective holds Edit, the model gets init action
                // Create but perspective Edit, so the caption lookup labels the save button
                // "Update" rather than "Create".
                AfterModelInstanciation();
                InitializeModelAttributes();

                SetModelDefaultValues();
            }

            // As in Save, this stays the result for AJAX requests that fail the credit check or
            // the before-hook.
            ActionResult ret = new EmptyResult();

            // Create follows the same credit, before-hook, after-hook and charge sequence as Save.
            if (HasCreditsToPerformAction("PageRedirectionEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create") == true)
                {
                    // CreateInternal runs only after the before-hook returned true. Its result is
                    // returned even if IsActionSuccesful later reports failure, which only skips
                    // the charge.
                    ret = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        // The charge uses ScreenCode followed by ".PageRedirectionEdit.Create",
                        // not the unprefixed code used in the check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionEdit.Create", "PageRedirectionEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }

        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // If InitModel started a redirect, an empty result is returned, so no view is rendered
            // over the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                // View actions are set up only together with the elements, so they are either both
                // built or both skipped.
                InitializeViewActions();
            }
            
            // The view is returned whether or not elements and view actions were built in this
            // method.
            return View(ViewName, Model);
        }

        protected virtual string GetCreateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            // The path has no leading slash, so it is relative to wherever the caller resolves it.
            url.Append("Tendering/PageRedirectionEdit/Create");
            // The perspective is written as the enum name, for example
            // "Tendering/PageRedirectionEdit/Create?Perspective=Create".
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return url.ToString();
        }

        /// <summary>
        /// Only GET requests reach this action. MVC binds id from the route or query string, and it
        /// is null when none is sent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(long? id)
        {
            // The id is stored before the model is built, so later steps in this request can read
            // it. A null id is accepted here.
            _editId = id;

            if(ModelStorageEnabled)
            {
                // Edit runs the same construction sequence as Create and adds
                // ProcessEditBoundArguments and UpdateCurrentContextUrl. Worked example: with no
                // perspective given, the model gets init action Edit and perspective Edit, so the
                // captions read "Update" and "Edit Redirection".
                BeforeModelInstanciation();
                // With no perspective given, the Edit perspective is used.
                Model = new PageRedirectionEditModel(PageRedirectionEditInitActionEnum.Edit, _currentPerspective.HasValue ? _currentPerspective.Value : PageRedirectionEditPerspectiveEnum.Edit);

                // POINT OF CUSTOMIZATION
                AfterModelInstanciation();
                // END OF CUSTOMIZATION
                
                InitializeModelAttributes();

                // Bound arguments are processed after the attributes are set up and before the
                // defaults are applied.
                ProcessEditBoundArguments();

                SetModelDefaultValues();

                // The current context URL is updated only when model storage is on.
                UpdateCurrentContextUrl();
            }
            
            // As in Create, this stays the result for AJAX requests that fail the credit check or
            // the before-hook.
            ActionResult ret = new EmptyResult();

            // Edit charges credits under its own action code, "PageRedirectionEdit.Edit".
            if (HasCreditsToPerformAction("PageRedirectionEdit.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit") == true)
                {
                    // By this point _editId is already set, and the model has been prepared above
                    // when storage is on.
                    ret = EditInternal();

                    ExecuteAfterActionMetaAction("Edit");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionEdit.Edit", "PageRedirectionEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        protected virtual ActionResult EditInternal()
        { 
            // The same flow as CreateInternal: InitModel, an early empty result when a redirect is
            // under way, then elements and view actions unless AvoidInitializingElements is set.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called by Edit only when model storage is on, after InitializeModelAttributes and before
        /// SetModelDefaultValues. The body is empty here.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
        }


        protected virtual string GetEditHyperLink()
        {
            StringBuilder url = new StringBuilder();
            // Worked example: with perspective Create, the link reads
            // "Tendering/PageRedirectionEdit/Edit?Perspective=Create", because the current
            // perspective is written as it is and not replaced by Edit.
            url.Append("Tendering/PageRedirectionEdit/Edit");
            // Builds a link such as "Tendering/PageRedirectionEdit/Edit?Perspective=Edit". The id
            // is not added to the link.
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return url.ToString();
        }

    }

}
