/*
 * Builds the bottom toolbar of the catalog edit view: an Update button that posts back to the Save
 * action over Ajax, a Close button that calls a client script method, and a Cancel link that
 * redirects to the model's previous context URL. Each initializer builds its element only when the
 * backing field is null, stores it there, then attaches click triggers, so calling it again does
 * nothing. The perspective helpers pick title, help text and tooltip values from
 * Model.CurrentPerspective. CleanElements nulls every element field so the initializers build
 * again, and the last two methods set the model's starting values.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLBaseTemplate.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Business line controller base, containing implementation of business line controller generated elements
    /// based on model.
    /// </summary>
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureDocumentsCatalogEditModel>
    {
        /// <summary>
        /// Generated helper method for initializing element _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement()
        {
            // The null check makes this method idempotent: the button is built once and is built
            // again only after CleanElements resets the field.
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton == null)
            {

                MVCViewButton tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnUpdateButton",

                
                    CssClass = "btn btn-secondary btn-sm",

                
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // The delegate is evaluated when visibility is read, not at construction, so
                    // the button follows later perspective changes. It shows only in UpdateCatalog
                    // and stays hidden in CreateCatalog and Default.
                    return Model.CurrentPerspective.Equals(ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog);
                }),
                    ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = new StringValueWrapper(@"Update"),
                    Text = new StringValueWrapper(@"Update")
                };
                
                // The element is stored in its field before the format and trigger steps, so those
                // steps and later calls work on the same instance.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton;

                // This branch runs only when Text is a format wrapper. Its parameters are then
                // written to a data-sentencevalues attribute as a list of name/value pairs.
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper)
                {
                    var formatWrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper;
                        var attributeDomList = new List<object>();
                        foreach (var formatParam in formatWrapper.Values)
                        {
                            // Every pair gets an empty name, and an unset parameter becomes an
                            // empty string. For example, parameters ["A", unset] become [{Name:"",
                            // Value:"A"}, {Name:"", Value:""}] before serialization.
                            attributeDomList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
                        }
                        _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = attributeDomList.SerializeToHtmlAttribute();
                }
                // A click posts back to this controller's Save action over Ajax. Because
                // BypassFormSubmit is false the form is submitted, and BlockForm blocks the form
                // while the request runs.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true

                });
                // The button is passed with the single action key
                // "ProcedureDocumentsCatalogEdit.Save", the same action its click trigger targets.
                // This happens after the trigger is attached.
                GetServiceActionConfiguration(new List<string>() { @"ProcedureDocumentsCatalogEdit.Save" }, _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton);
            }
        }

        /// <summary>
        /// Generated helper method for initializing element _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            // This is the same lazy guard as the Update button: nothing is rebuilt while the field
            // holds an element.
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {

                MVCViewButton tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.tblTableContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",

                
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // The button is visible when the view is shown as a popup or when
                    // IsSupportController is true. Both .Value reads require DisplayViewAsPopup to
                    // hold a value at the moment visibility is evaluated.
                    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                }),
                    ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = new StringValueWrapper(@"Close"),
                    Text = new StringValueWrapper(@"Close")
                };
                
                // As with Update, the field is assigned before the attribute and trigger steps
                // below use it.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;

                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var formatWrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                        var attributeDomList = new List<object>();
                        foreach (var formatParam in formatWrapper.Values)
                        {
                            attributeDomList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
                        }
                        _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = attributeDomList.SerializeToHtmlAttribute();
                }
                // Unlike Update, this click sends no request. It only calls the client-side
                // CloseModalSupportView method.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"

                });
                
            }
        }
        /// <summary>
        /// Generated helper method for initializing element _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            // This is the same lazy guard: the Cancel link is built only while its field is null.
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {

                // The link shows the text Cancel with the LinkBack CSS class. Its OpenInNewWindow
                // delegate always returns false, so it opens in the same window.
                MVCViewLink tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.nullCancel")
                {
                    Controller = this,

                    Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack",

                
                    CssClass = "LinkBack",

                
                    ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    
                    Text = new StringValueWrapper(@"Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

                // This is the same format-parameter handling as the buttons. With the plain
                // wrapper assigned above, the attribute is written only if Text is a format
                // wrapper.
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var formatWrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                        var attributeDomList = new List<object>();
                        foreach (var formatParam in formatWrapper.Values)
                        {
                            attributeDomList.Add(new { Name = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
                        }
                        _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = attributeDomList.SerializeToHtmlAttribute();
                }
                // The referer is passed as a delegate, so Model.PreviousContextUrl is read when
                // the trigger invokes it, not when the link is built.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = (() => Model.PreviousContextUrl)
                });
                
            }
        }

        /// <summary>
        /// Generated method for initializing view elements
        /// </summary>
        public override void InitializeElements()
        {
            // Initialize elements by using parent method
            base.InitializeElements();

            // Generated initialization call for main element _frmMainForm.
            InitializeMainFormElement();
            // This runs last, after the base elements and the main form exist, so any follow-up
            // work sees the full element tree.
            OnAfterInitializeElements();
        }


        /// <summary>
        /// This returns the perspective-specific text for a placeholder key. Only "Title" is
        /// recognized. For example, UpdateCatalog with "Title" yields "Update Procedure Documents
        /// Catalog". Any other key, the Default perspective, or an unlisted perspective yields
        /// null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)

        {
            IValueWrapper<string> value = null;
            // A perspective value with no matching case skips the switch and returns null.
            switch (Model.CurrentPerspective)
            {
                //CreateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.CreateCatalog:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper("Create New Procedure Documents Catalog");
                        // The null-conditional call lets callers request the text without an
                        // element. When an element is passed, it also receives the
                        // perspective-specific sentence code.
                        element?.SetSentenceCode(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.CreateCatalog_Title");
                    }
                    break;
                //UpdateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper("Update Procedure Documents Catalog");
                        // This sentence code differs from CreateCatalog's only by its perspective
                        // prefix, so each perspective keeps its own title key.
                        element?.SetSentenceCode(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.UpdateCatalog_Title");
                    }
                    break;
                //Default
                case ProcedureDocumentsCatalogEditPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// This has the same shape as the placeholder value lookup. "Title" in CreateCatalog or
        /// UpdateCatalog gives an empty-string wrapper, and every other case gives null. A null
        /// result means no value, which is not the same as an empty string.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)

        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                //CreateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.CreateCatalog:
                    if (key == @"Title")
                    {
                        // The wrapper holds an empty string but is not null, so a Title help text
                        // value exists for this perspective.
                        value = new StringValueWrapper("");
                    }
                    break;
                //UpdateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                //Default
                case ProcedureDocumentsCatalogEditPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// The tooltip lookup mirrors the help text lookup: an empty-string wrapper for "Title" in
        /// CreateCatalog and UpdateCatalog, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)

        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                //CreateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.CreateCatalog:
                    if (key == @"Title")
                    {
                        // An empty wrapper is returned, not null, matching the help text branch
                        // for the same perspective.
                        value = new StringValueWrapper("");
                    }
                    break;
                //UpdateCatalog
                case ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                //Default
                case ProcedureDocumentsCatalogEditPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Releases all initialized view elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clearing every element field makes each lazy initializer build its element again on
            // its next call, because they build only when their field is null.
            _frmMainForm = null;
            _tblTableContainer = null;
            _tblTableContainerTrRow1 = null;
            _tblTableContainerTrRow1TdCell1 = null;
            _tblTableContainerTrRow1TdCell1TbToolBar = null;
            _btnCreateButton = null;
            _btnUpdateButton = null;
            _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _tblTableContainerTrRow1TdCell1TbToolBarLnkBack = null;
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
            _fdsDetailsP2GenTblHeaderTableTrRow2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
            _lblVersionNumberGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber = null;
            _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;
            _lblCurrentBuildNumberGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = null;
            _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = null;
            _lblCurrentRevisionDateAndTimeGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnCurrentRevisionDateTime = null;
            _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = null;
            _lblCurrentRevisionAuthorGen = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2CtzUserIdentification = null;
            _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = null;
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
            _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = null;
            _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = null;
            _fdsHistoryP2Gen = null;
            _fdsHistoryP2GenTblHistoryTable = null;
            _fdsHistoryP2GenTblHistoryTableTrRow1 = null;
            _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = null;
            _tblTableContainerTrRow3 = null;
            _tblTableContainerTrRow3TdCell1 = null;
            // The toolbar placeholder is cleared here too. The rebuilt buttons and link take it as
            // ParentElement when they are built, so it needs to be set again before they are
            // built.
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            // After this reset the next
            // InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement call builds a
            // new button and attaches a fresh Save trigger.
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
            // Only unset values are filled in, so values already on the model are kept.
            // CurrentCatalog.Value must not be null here, because CatalogVersion is read through
            // it.
            if (!Model.CurrentCatalog.Value.CatalogVersion.HasValue)
            {
                // A catalog with no version starts at version 1.
                Model.CurrentCatalog.Value.CatalogVersion.Value = 1;
            }
            if (!Model.CurrentCatalog.Value.BuildNumber.HasValue)
            {
                // A catalog with no build number starts at build 1.
                Model.CurrentCatalog.Value.BuildNumber.Value = 1;
            }
            if (!Model.RevisionType.HasValue)
            {
                // When no revision type is chosen it defaults to VERSION.
                Model.RevisionType.Value = @"VERSION";
            }
        }

        /// <summary>
        /// Initializes the model prior to user interaction
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The current catalog is replaced with a new empty model, so catalog values held
            // before this call are dropped. This gives SetModelDefaultValues a non-null catalog to
            // read.
            Model.CurrentCatalog.Value = new ProcedureDocumentsCatalogModel();
            // The revision types start as a new empty node tree.
            Model.RevisionTypes.Value = new NodeBase<KeyValuePairModelValueNode>();
            // Child nodes are initialized right after the root is created, before anything else
            // uses the tree.
            Model.RevisionTypes.Value.InitializeChildNodes();
        }
    }
}
