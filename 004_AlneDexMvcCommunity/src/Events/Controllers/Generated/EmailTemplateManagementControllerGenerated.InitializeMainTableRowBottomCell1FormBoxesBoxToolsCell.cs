/*
 * Builds part of the email template management screen: the tools cell in the main form's bottom
 * row, per-perspective grid title texts, model defaults, and the Index and PrintPDF actions. View
 * elements live in private fields that are created lazily behind null checks. CleanElements sets
 * every one of those fields back to null so the tree can be rebuilt. A GET to Index stores its
 * query arguments in fields and, when ModelStorageEnabled is set, builds a fresh model in a fixed
 * order: instantiation hooks, attributes, bound arguments, defaults, context URL. Index and
 * PrintPDF then pass the same credit check and before-action meta action before their Internal
 * method runs, and credits are consumed only after a successful run. InitializeElements builds the
 * element tree and then applies model state to it.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Paging;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Models;
using StarterSTSLib;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        #region MainForm

        #region MainFormBoxToolsCell

        /// <summary>
        /// Initializes MainFormBoxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // The cell is built only while its field is null, so repeated calls keep the first
                // instance until CleanElements clears it. ParentElement takes whatever the Boxes
                // row field holds at this moment, so if that row has not been built yet the cell
                // gets a null parent. The width is a fixed 32% of the row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A new child collection is assigned each time the cell is rebuilt, so children
                // from an earlier tree are not carried over into the new cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the next line, because the next line reads the box field
                // that this call assigns. Swapping them would add a null child when the box has
                // not been built yet.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // The link box becomes the cell's only child. If the box field already held an
                // instance, that same object is added rather than a new one.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Initializes MainFormBoxToolsCellBoxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // A single wrapper object is given to both HelpText and Title. Title is replaced a
                // few lines below, so only HelpText keeps this shared instance.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The constructor argument is the element Id prefixed with
                // "Community.Events.EmailTemplateManagement.", the same dotted form used for the
                // sentence codes set in InitializePerspectivePlaceholderValue. The parent is the
                // tools cell field, which the cell initializer assigns before calling this method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Events.EmailTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = emptyText,
                    Title = emptyText
                };
                // Title gets its own new wrapper holding "Tools", so it no longer shares an object
                // with HelpText and a change to one does not show up in the other.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #endregion // MainFormBoxToolsCell

        /// <summary>
        /// Initializes ReadForm elements. This method is invoked when
        /// the ViewElements are to be rendered as instances, for example
        /// from an action.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, so anything it prepares is already in place
            // before the main form tree is built on top of it.
            base.InitializeElements();
            
            // This builds the main form tree. The advanced-search line below dereferences the
            // search widget field without a null check, so it relies on this call having created
            // that widget.
            InitializeMainFormElement();
            // DisplayAdvancedParams holds a nullable bool, and the flag is copied only when it has
            // a value. For example, true shows the advanced search and false hides it.
            // SetModelDefaultValues replaces null with false, so on the Index path with model
            // storage this branch always runs.
            if(Model.DisplayAdvancedParams.Value!=null) 
            {
                // This copies the model flag onto the search widget, so the rendered search area
                // follows the model rather than the widget's own initial setting.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is applied after the tree exists, so the grid elements it works on are
            // already built.
            SetGridState();   

                
            // Extra folders are added after the grid setup, so they are appended to the finished
            // tree rather than to a partly built one.
            AddExtraFolders();

            // The after-initialization hook runs last, so an override sees the complete tree with
            // the search flag, grid state and folders already applied.
            OnAfterInitializeElements();
        }
        #endregion // MainForm

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is called when a place holder value is being initialized.
        /// </summary>
        /// <param name="key">The place holder key.</param>
        /// <param name="element">The view element that needs to be provided with the value.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null unless the perspective is LastModified or LastCreated and the
            // key is "GridTitle". Every other key, the Default perspective and any perspective not
            // listed in the switch all return null.
            IValueWrapper<string> value = null;
            // The branch depends on CurrentPerspective in the model, so the same key can give
            // different texts depending on which perspective the model was built with.
            switch(this.Model.CurrentPerspective)
            {
                case EmailTemplateManagementPerspectiveEnum.LastModified:
                {
                    // The key is compared with ==, an ordinal and case-sensitive string
                    // comparison, so "gridtitle" would not match and would return null.
                    if (key == "GridTitle")
                    {
                        // The literal is the fallback display text. The sentence code set just
                        // below identifies the same title to the element.
                        value = new StringValueWrapper("LAST MODIFIED");
                        // With a null element the sentence code is skipped, but the text is still
                        // returned. For example, LastCreated with "GridTitle" and a null element
                        // returns "LAST CREATED" and sets no code.
                        if(element != null)
                        {
                            // The code is built as the screen prefix, then the perspective name,
                            // then "_GridTitle", for example
                            // "Community.Events.EmailTemplateManagement.LastModified_GridTitle".
                            element.SetSentenceCode("Community.Events.EmailTemplateManagement.LastModified_GridTitle");
                        }
                    }
                    // Leaving the case here means a non-matching key under LastModified returns
                    // null instead of falling back to another perspective's text.
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.LastCreated:
                {
                    if (key == "GridTitle")
                    {
                        // This mirrors the LastModified branch, with its own title text and a
                        // LastCreated sentence code.
                        value = new StringValueWrapper("LAST CREATED");
                        if(element != null)
                        {
                            // The element receives the LastCreated code only when an element is
                            // supplied. The returned text does not depend on the element.
                            element.SetSentenceCode("Community.Events.EmailTemplateManagement.LastCreated_GridTitle");
                        }
                    }
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.Default:
                {
                    // Default defines no placeholders, so every key under this perspective returns
                    // null.
                    break;
                }
            }
            // The return value is either null or a new wrapper made on this call. No wrapper is
            // cached between calls, so each call builds a fresh one.
            return value;
        }

        /// <summary>
        /// This method is called when a place holder help text is being initialized.
        /// </summary>
        /// <param name="key">The place holder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Help text follows the same pattern as the title value. A wrapper is returned only
            // for "GridTitle" under LastModified or LastCreated, and null in every other case.
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective)
            {
                case EmailTemplateManagementPerspectiveEnum.LastModified:
                {
                    if (key == "GridTitle")
                    {
                        // Here the wrapper is non-null but holds an empty string. That differs
                        // from the null returned for keys or perspectives that have no entry.
                        value = new StringValueWrapper("");
                    }
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.LastCreated:
                {
                    if (key == "GridTitle")
                    {
                        // The LastCreated branch gives the same empty help text as LastModified.
                        value = new StringValueWrapper("");
                    }
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.Default:
                {
                    // Default gives no help text for any key, so the method returns null.
                    break;
                }
            }
            // The return value is null or a new wrapper. Nothing here depends on a view element,
            // which is why this method takes only the key.
            return value;
        }

        /// <summary>
        /// This method is called when a place holder tool tip is being initialized.
        /// </summary>
        /// <param name="key">The place holder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tool tip lookup matches the help text lookup case for case: a wrapper only for
            // "GridTitle" under the two named perspectives, and null otherwise.
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective)
            {
                case EmailTemplateManagementPerspectiveEnum.LastModified:
                {
                    if (key == "GridTitle")
                    {
                        // This returns an empty-text wrapper rather than null for the LastModified
                        // grid title.
                        value = new StringValueWrapper("");
                    }
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.LastCreated:
                {
                    if (key == "GridTitle")
                    {
                        // This returns an empty-text wrapper for the LastCreated grid title, the
                        // same as for LastModified.
                        value = new StringValueWrapper("");
                    }
                    break;
                }
                case EmailTemplateManagementPerspectiveEnum.Default:
                {
                    // Default gives no tool tip for any key.
                    break;
                }
            }
            // The return value is a fresh wrapper or null, so callers get a new object on every
            // call.
            return value;
        }



        #endregion //Extensibility Method Definitions

        /// <summary>
        /// This method is called to clean up view element properties.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Element Id: frmMainForm
            // Property: _frmMainForm
            this._frmMainForm = null;

            // Element Id: tblMainTable
            // Property: _tblMainTable
            this._tblMainTable = null;

            // Element Id: tblMainTable_trRowTop
            // Property: _tblMainTableTrRowTop
            this._tblMainTableTrRowTop = null;

            // Element Id: tblMainTable_trRowTop_tdCell1
            // Property: _tblMainTableTrRowTopTdCell1
            this._tblMainTableTrRowTopTdCell1 = null;

            // Element Id: tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
            // Property: _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;

            // Element Id: tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton
            // Property: _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;

            // Element Id: tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
            // Property: _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;

            // Element Id: tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack
            // Property: _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;

            // Element Id: tblMainTable_trRowMiddle
            // Property: _tblMainTableTrRowMiddle
            this._tblMainTableTrRowMiddle = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1
            this._tblMainTableTrRowMiddleTdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm
            // Property: _tblMainTableTrRowMiddleTdCell1TblForm
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtAllWords2Search
            // Property: _txtAllWords2Search
            this._txtAllWords2Search = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtAllWords2SearchAdvanced
            // Property: _txtAllWords2SearchAdvanced
            this._txtAllWords2SearchAdvanced = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtName
            // Property: _txtName
            this._txtName = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtDescription
            // Property: _txtDescription
            this._txtDescription = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtHTMLCode
            // Property: _txtHTMLCode
            this._txtHTMLCode = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_txtLanguage
            // Property: _txtLanguage
            this._txtLanguage = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_dtmbCreateDate
            // Property: _dtmbCreateDate
            this._dtmbCreateDate = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_dtmbVersionDate
            // Property: _dtmbVersionDate
            this._dtmbVersionDate = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_btnGoButton
            // Property: _btnGoButton
            this._btnGoButton = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_btnSearchButton
            // Property: _btnSearchButton
            this._btnSearchButton = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_lnkCollapseFields
            // Property: _lnkCollapseFields
            this._lnkCollapseFields = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget_lnkAdvancedSearch
            // Property: _lnkAdvancedSearch
            this._lnkAdvancedSearch = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;

            // Element Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1
            // Property: _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;

            // Element Id: tblMainTable_trRowBottom
            // Property: _tblMainTableTrRowBottom
            this._tblMainTableTrRowBottom = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1
            // Property: _tblMainTableTrRowBottomTdCell1
            this._tblMainTableTrRowBottomTdCell1 = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm
            // Property: _tblMainTableTrRowBottomTdCell1TblForm
            this._tblMainTableTrRowBottomTdCell1TblForm = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkCreateBoxLink
            // Property: _lnkCreateBoxLink
            this._lnkCreateBoxLink = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkDeleteBoxLink
            // Property: _lnkDeleteBoxLink
            this._lnkDeleteBoxLink = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders_lnkLastModifiedPerspectiveBoxLink
            // Property: _lnkLastModifiedPerspectiveBoxLink
            this._lnkLastModifiedPerspectiveBoxLink = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders_lnkLastCreatedPerspectiveBoxLink
            // Property: _lnkLastCreatedPerspectiveBoxLink
            this._lnkLastCreatedPerspectiveBoxLink = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;

            // Element Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools
            // Property: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

        }

        /// <summary>
        /// Sets default values in the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
             // Each default is written only while the value is still null, so values set earlier,
             // for example by ProcessIndexBoundArguments in Index, are kept. Custom search mode
             // starts off.
             if(Model.CustomSearchMode.Value==null) Model.CustomSearchMode.Value = false; 
             // The paging style defaults to 0 when no style was supplied.
             if(Model.CurrentPagingStyle.Value==null) Model.CurrentPagingStyle.Value = 0; 
             // SearchExecuted starts as false, so a fresh model counts as no search having run
             // yet.
             if(Model.SearchExecuted.Value==null) Model.SearchExecuted.Value = false; 
             // False here guarantees that InitializeElements finds a value and copies it onto the
             // search widget.
             if(Model.DisplayAdvancedParams.Value==null) Model.DisplayAdvancedParams.Value = false; 
             // The row window starts at 1 when no start index was supplied.
             if(Model.StartIndex.Value==null) Model.StartIndex.Value = 1; 
             // The end index comes from the DefaultGridPageSize app setting. With a setting of 20
             // the first window runs from 1 to 20. int.Parse throws if the setting is missing or
             // not a whole number, which stops model setup.
             if(Model.EndIndex.Value==null) Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
             // The page number defaults to 0, while StartIndex defaults to 1.
             if(Model.PageNumber.Value==null) Model.PageNumber.Value = 0; 
             // This dereferences SearchCriteria.Value, so it must run after
             // InitializeModelAttributes has assigned the criteria, as Index does. The perspective
             // is passed by its enum name, for example "LastModified".
             if(Model.SearchCriteria.Value.OrderParam.Value==null) Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }

        /// <summary>
        /// Initialize model attributes. This method is only called when a model
        /// is being created.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
                // This assigns a new, empty search parameter object, replacing any criteria the
                // model already held. SetModelDefaultValues depends on this object being present.
                Model.SearchCriteria.Value = new EmailTemplateIndexedSearchQueryParametersModel(
                );
                // The custom query result gets a new root node holding result rows.
                Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
                // InitializeChildNodes is called on the result root straight after it is created,
                // before anything else touches it.
                Model.CustomQueryResult.Value.InitializeChildNodes();
                // The custom query columns get a separate root node of column nodes, built the
                // same way as the result root.
                Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
                // InitializeChildNodes is called on the column root as well, so both roots are set
                // up identically.
                Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// This method redirects invokations to action PrintPDF.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when model storage is off and no model exists yet. In
            // every other case the existing Model is used as it stands.
            if (!ModelStorageEnabled &&  Model == null)
            {
                InitializeModel();
            }
            // Posted form values are copied into the model's value nodes before any check runs, so
            // a view re-rendered after a failed check shows what the user submitted.
            UpdateValueNodes(frmData);
     
            // This runs on every call, before the credit check.
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is what gets returned when a check fails on an Ajax request, because
            // those branches only replace it for non-Ajax requests.
            ActionResult actionResult = new EmptyResult();
            
            // The credit check uses the key "EmailTemplateManagement.PrintPDF". If it fails,
            // neither meta action nor PrintPDFInternal runs.
            if(HasCreditsToPerformAction("EmailTemplateManagement.PrintPDF"))
            {
                // A false result from the before-action meta action blocks the action, even when
                // credits are sufficient.
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // PrintPDFInternal supplies the result. Overriding it changes what PrintPDF
                    // returns without changing the checks around it.
                    actionResult = PrintPDFInternal(frmData);
                    // The after-action meta action runs once the internal method has returned,
                    // whatever result that method produced.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    // Credits are consumed only when the action is reported successful, so a
                    // failed run costs nothing.
                    if(IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".EmailTemplateManagement.PrintPDF", and the screen and module names are
                        // passed alongside it.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.PrintPDF", @"EmailTemplateManagement", "Community");
                    }
                    
                }
                else
                {
                    // A message records that the before-action step failed. The form data stays in
                    // the model because it was copied in earlier.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Only non-Ajax requests get the full view. Ajax requests receive the
                    // EmptyResult, with the message only in controller state.
                    if (!Request.IsAjaxRequest())
                    {
                        // The element tree is rebuilt before the view is returned, so the view has
                        // elements to render along with the message.
                        InitializeElements();
                        // The same view name and model are returned, so the user stays on the
                        // screen they posted from.
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A message records that credits are insufficient, and no meta action or internal
                // method runs.
                AddCreditsInsufficientMessage();
                // As with the before-action failure, an Ajax request gets the EmptyResult and a
                // normal request gets the view.
                if (!Request.IsAjaxRequest())
                {
                    // The element tree must exist before the view is returned, so it is rebuilt
                    // here on this path too.
                    InitializeElements();
                    // This re-renders the current screen with the model as it was filled from the
                    // posted form.
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
        /// <summary>
        /// Dummy method so that the custom-written partial class can overwrite 
        /// the functionality if needed.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation creates no PDF. It rebuilds the elements and shows the
            // normal view.
            InitializeElements();

            // The current view name and model are returned unchanged.
            return View(ViewName, Model);
        }

        /// <summary>
        /// This method fills the model with readForm data before sending it for processing.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the MainForm model with ReferenceDataVersionNorm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }


        /// <summary>
        /// Extensible Attributes populate method
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }


        /// <summary>
        /// Creates the default model.
        /// </summary>
        /// <returns></returns>
        protected override EmailTemplateManagementModel CreateModel()
        {
            // The model is built with the Index init action and whatever perspective Index last
            // stored in _currentPerspective, which may be null. Index itself replaces null with
            // LastModified when it creates a model.
            return new EmailTemplateManagementModel(EmailTemplateManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Executes the Index action with the given search arguments.
        /// </summary>
        /// <returns>The Index ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(EmailTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate)
        {
            // Each query argument is stored in a field because the setup calls below take no
            // parameters, so any use of these values goes through the fields.
            this._currentPerspective = perspective;
            // The free-text search words are kept exactly as sent, including null when the
            // parameter is absent.
            this._indexAllWords2Search = allWords2Search;
            // The paging arguments stay nullable, so an absent parameter stays null and
            // SetModelDefaultValues can fill it later.
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            // The order parameter stays null when absent. In that case SetModelDefaultValues picks
            // a default order for the perspective.
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            // The field filters are strings and are stored without any trimming or checking.
            this._indexName = name;
            this._indexDescription = description;
            this._indexHTMLCode = hTMLCode;
            this._indexLanguage = language;
            // DateTime.TryParse uses the current culture. A null, empty or unparseable string does
            // not fail the request and leaves the field null instead.
            if(DateTime.TryParse(createDate, out var parsedindexcreateDate))
            {
                this._indexCreateDate = parsedindexcreateDate;
            }
            else
            {
                // An explicit null clears any value a previous call may have left in this field.
                this._indexCreateDate = null;
            }
            // The version date is parsed the same way as the create date, with the same fall back
            // to null.
            if(DateTime.TryParse(versionDate, out var parsedindexversionDate))
            {
                this._indexVersionDate = parsedindexversionDate;
            }
            else
            {
                // A failed parse clears the version date field.
                this._indexVersionDate = null;
            }

            // A new model is built on every GET only when model storage is enabled. Otherwise the
            // existing Model is used without this setup.
            if(ModelStorageEnabled)
            {
                // The before-instantiation hook runs before the new model replaces the old one.
                BeforeModelInstanciation();
                // A null perspective falls back to LastModified. For example, a request with no
                // perspective parameter gets a model for the LastModified perspective.
                Model = new EmailTemplateManagementModel(EmailTemplateManagementInitActionEnum.Index, _currentPerspective != null? _currentPerspective.Value : EmailTemplateManagementPerspectiveEnum.LastModified);
                // The after-instantiation hook sees the new model before any of its attributes are
                // set.
                AfterModelInstanciation();
                // Attributes must come before defaults, because SetModelDefaultValues dereferences
                // the SearchCriteria object assigned here.
                InitializeModelAttributes();
                // Bound arguments are applied before defaults, so values from the query string win
                // and defaults only fill what is still null.
                ProcessIndexBoundArguments();
                // Defaults are applied after the bound arguments, so they only fill values the
                // request did not supply.
                SetModelDefaultValues();
                // The context URL is updated last, once the model holds its final values.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the result when a check fails on an Ajax request.
            ActionResult actionResult = new EmptyResult();
            
            // The credit key is "EmailTemplateManagement.Index". If it fails, the meta actions and
            // IndexInternal are skipped.
            if(HasCreditsToPerformAction("EmailTemplateManagement.Index"))
            {
                // A false result from the before-action meta action blocks IndexInternal, even
                // when credits are sufficient.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal produces the page. The checks and credit handling around it
                    // stay the same whatever it returns.
                    actionResult = IndexInternal();
                    // The after-action meta action runs once IndexInternal has returned.
                    ExecuteAfterActionMetaAction("Index");
                    
                    // Credits are consumed only when the action is reported successful.
                    if(IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".EmailTemplateManagement.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.Index", @"EmailTemplateManagement", "Community");
                    }
                    
                }
                else
                {
                    // A message records the blocked before-action step for the Index action.
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Ajax callers get the EmptyResult, and other callers get the full view.
                    if (!Request.IsAjaxRequest())
                    {
                        // The element tree is built before the view is returned, the same as on
                        // the PrintPDF failure path.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A message records that credits are insufficient for the Index action.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // The element tree is rebuilt so the screen can render along with the credit
                    // message.
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            // The result is the internal result, a re-rendered view, or EmptyResult, depending on
            // which checks passed and whether the request is Ajax.
            return actionResult;
        }
        /// <summary>
        /// This parameterless overload forwards to the full Index with the LastModified perspective
        /// and no other arguments.
        /// </summary>
        public ActionResult Index()
        {
            // With every other argument null, both date strings fail TryParse and become null, and
            // defaults fill the paging and order values whenever a model is built.
            return Index(EmailTemplateManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
