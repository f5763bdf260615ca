/*
 * Builds part of the view element tree for the publicity amendment management page: the
 * close-popup button and back link in the perspective folders toolbar, and the main table's middle
 * row down to the search widget. Each Initialize method does its work only while its backing field
 * is null, so repeat calls return without change. Each one sets Controller to this and
 * ParentElement from the parent's field as it is at that moment, so a parent initializer must run
 * before its children or they keep a null parent. Containers create a fresh child collection, call
 * each child initializer, and then add the child's field, so children are appended in call order.
 * Visibility and link targets are lambdas that read Model each time they are evaluated, not when
 * the element is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Mail.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.Proxy.ServiceAgent;
using Fenlalio.Security.Impersonation.Utils;
using Fenlalio.CommonLibrary.Messages.Services.Contracts;
using Fenlalio.CommonLibrary.FileModels.DocumentsRoot;
using Fenlalio.CommonLibrary.Documents.DocumentsRoot;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.ExtensionMethods;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Injected;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.TreeModelServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Beans.DynamicTableHelpers;
using Fenlalio.ExportManager.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFolders;
using AlneDex.Mvc.Community.Tendering.Models;
using PublicityAmendmentManagementController = AlneDex.Mvc.Community.Tendering.Controllers.PublicityAmendmentManagementController;
using AlneDex.Services.Community.Contracts;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {        
        #region Public Initialization Functions
        /// <summary>
        /// Builds the close button. Its visibility is re-evaluated on every read: for example, with
        /// DisplayViewAsPopup false and IsSupportController true it is still shown, and it is
        /// hidden only when both are false.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper supplies the help text, the title and the visible text, so all three
                // show the same word.
                StringValueWrapper closePopUp = new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }
                    ), 
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = closePopUp, 
                    Title = closePopUp, 
                    Text = closePopUp
                };
                // This branch runs only when the button text is a StringFormatValueWrapper. It
                // turns each format value into an entry with an empty code and that value's text,
                // using an empty string when the value has none. For example, two values "A" and
                // an empty one serialize to [{code:"",text:"A"},{code:"",text:""}] in the
                // data-sentencevalues attribute.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                code = string.Empty, 
                                text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            }
                        );
                    }
                    // Assigning by key overwrites any earlier data-sentencevalues value instead of
                    // adding a second one.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the client-side method CloseModalSupportView. The trigger is
                // added only on the first build, because the whole block sits inside the null
                // guard, so repeat calls never stack duplicate handlers.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger() { 
                        MethodName = "CloseModalSupportView"
                    }
                );
            }
        }
        
        /// <summary>
        /// Builds the back link with CSS class LinkBack. Help text and title use a plain wrapper,
        /// but the visible text is a builder wrapper holding the single value "Back".
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper back = new StringValueWrapper("Back");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.nullBrowser") {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 
                    CssClass = "LinkBack", 
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = back, 
                    Title = back, 
                    Text = new StringBuilderValueWrapper() {
							Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper("Back") }}, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Same sentence-values step as for the close button; the attribute is written only
                // when the link text is a StringFormatValueWrapper.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                code = string.Empty, 
                                text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            }
                        );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The referer delegate reads Model.PreviousContextUrl each time the trigger
                // invokes it, so a URL set on the model after this element is built is still used.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger() { 
                        Controller = this, 
                        Referer = () => { return Model.PreviousContextUrl; }
                    }
                );
            }
        }
        
        /// <summary>
        /// Builds the middle row of the main table, which is parented to _tblMainTable as that
        /// field stands now.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if(_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle", 
                    ParentElement = _tblMainTable
                };
                // The Cells collection is created here, and the only Add below puts exactly one
                // cell in it.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add; otherwise the row's field would
                // still be null and a null cell would be added.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the middle row and puts the form table inside it. Like the
        /// other containers, it calls the child initializer before adding the child's field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1", 
                    ParentElement = _tblMainTableTrRowMiddle
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the form table with CSS class Form. The Add calls fix the order of its six
        /// children: widget row, first separator, title row, search-friendly text row, grid row,
        /// second separator. Reordering these pairs reorders the children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
                    CssClass = "Form", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // A new collection is created only on the first build, so the six rows are added
                // once.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Builds the row that holds the search widget; like the middle row, it gets a new Cells
        /// collection with exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the widget row's only cell, styled SingleTD, and places the search widget in it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
                    CssClass = "SingleTD", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget. It is hidden while Model.CustomSearchMode holds true, and the
        /// check is repeated on each visibility read.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The empty help text also serves as the first title; the title is replaced
                // further down once the fields are wired.
                StringValueWrapper helpText = new StringValueWrapper("");
                // The constructor gets the bottom-section sentence code; the title, bottom-section
                // and top-section codes are each set separately below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => { return !Model.CustomSearchMode.Value.Value; }
                    ), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
                    HelpText = helpText, 
                    Title = helpText
                };
                // These calls must come before the assignments below, which read
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch, _lnkCollapseFields,
                // _btnSearchButton and the four bottom-section fields. A field that is still null
                // at that point is stored as null in the widget.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeCompanyIdElement();
                InitializeActivationDateElement();
                InitializeExpirationDateElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty title set in the initializer with the display text for this
                // search.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Publicity Amendment");
                // Simple search pairs the plain all-words text box with the go button. Advanced
                // search uses the toggle link, the collapse link and its own search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists company, activation date, expiration date and state, in
                // that order. These Adds run only on the first build, so the fields are never
                // listed twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompanyId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbActivationDate);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbExpirationDate);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words field, which is separate from
                // the simple-search text box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        #endregion 
    }
}
