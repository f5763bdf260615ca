/*
 * Builds, on first use, the element tree for the main form's layout table: one table holding three
 * rows, the first of which carries a toolbar with a back link on the left and edit and close
 * buttons on the right. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds the
 * children's fields to its own collections, so control runs depth-first from the table down to the
 * leaves. The backing fields are the shared state between these methods. A parent's field is
 * always assigned before its children are initialized, because each child reads that field as its
 * ParentElement. Every method is virtual, so a derived controller can replace any single node of
 * the tree.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Proc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Services.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Settings;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.DataSearch;
using Fenlalio.CommonLibrary.MvcLib.DataSearch.Filters;
using Fenlalio.CommonLibrary.MvcLib.DataSearch.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGridViewLayouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.ReferenceData;
using AlneDex.Mvc.Marketplace.Shared;
using System;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.BaseMimeTypes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Path;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The base controller generated class for "BuyerCatalogDetails"
    /// </summary>
    public abstract partial class BuyerCatalogDetailsControllerGenerated  : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel>
    {
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // The null check makes repeated calls harmless: once the table exists, its rows are
            // neither rebuilt nor added a second time.
            if (_frmMainFormTblMainTable == null)
            {
                // _frmMainForm is read at this moment, so the form's field must already be
                // assigned for the table to receive a parent.
                _frmMainFormTblMainTable = new MVCViewTable(){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable"
                    ,
                    CssClass = "FormContainer"
                    ,
                    ParentElement = _frmMainForm
                };
                // The collection is created before any row is built, and the order of the Add
                // calls below fixes the order of the rows within it: row 1, then 2, then 3.
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer reads _frmMainFormTblMainTable as its parent, which is why
                // the table field is assigned above before this call.
                InitializeMainFormMainTableRow1Element();
                // The field is added only after its initializer has run, so the row is already
                // built when it joins the collection.
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow1" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            // The same guard is used on every node: a row that already exists is left as it is,
            // together with its cells.
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow1"
                    ,
                    ParentElement = _frmMainFormTblMainTable
                };
                // Rows keep their children in a dedicated cell collection rather than in
                // ChildElements.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow1_tdCell1" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // The cell's parent is row 1's field, which the caller has just assigned.
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1"
                    ,
                    ParentElement = _frmMainFormTblMainTableTrRow1
                };
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Selected is a lambda, so GetToolBarSelectedItem runs whenever the selection is
                // read, not once here; DefaultSelected gives EditButton as the fallback item.
                // TranslatedTextFunction ignores folderName and returns folderLabel unchanged
                // inside a wrapper.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(""){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar"
                    ,
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1
                    ,
                    DefaultSelected = ToolBarEnum.EditButton
                    ,
                    Selected = () => GetToolBarSelectedItem()
                    ,
                    ReleaseName = "BusinessLine"
                    ,
                    TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
                };
                // The left side holds only the back link, which must be built before it is added.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // This inline script hides the back link whenever the browser history holds a
                // single entry, such as a page opened in a fresh tab. The selector matches the
                // link's Id set in InitializeMainFormMainTableRow1Cell1ToolBarBackElement, so the
                // two strings must change together.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(){
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // The right side holds the edit button followed by the close button, in that
                // order.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeEditButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditButton);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook is called last, after both sides have been filled, so it receives the
                // toolbar with all of its elements in place.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Initialize the "btnEditButton" element.
        /// </summary>
        public virtual void InitializeEditButtonElement()
        {
            if (_btnEditButton == null)
            {
                
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same "Edit" string.
                StringValueWrapper _btnEditButtonLocaleElementTitle = new StringValueWrapper("Edit");
                _btnEditButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDetails.btnEditButton"){
                    Controller = this
                    ,
                    Id = "btnEditButton"
                    ,
                    CssClass = "btn btn-secondary btn-sm"
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>
                    (
                        delegate() {
                            // The button shows only when the current user's company code equals
                            // the code of the company that created the catalog. object.Equals
                            // compares the two values, and the model is read each time visibility
                            // is evaluated rather than once here.
                            return object.Equals(UserContext.CurrentUserContext.CurrentCompanyCode, Model.CurrentCatalog.Value.CompanyCreationCode.Value);
                        }
                    )
                    ,
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    ,
                    HelpText = _btnEditButtonLocaleElementTitle
                    ,
                    Title = _btnEditButtonLocaleElementTitle
                    ,
                    Text = _btnEditButtonLocaleElementTitle
                };
                // The branch applies only when Text is a format wrapper. Each format value becomes
                // an entry with an empty key, and a value with no content gives empty text. For
                // example, the values "A" and an empty one produce
                // [{key:"",text:"A"},{key:"",text:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_btnEditButton.Text is StringFormatValueWrapper)
                {
                    var jsSentenceValues = new List<object>();
                    StringFormatValueWrapper _btnEditButtonLocaleElementText = _btnEditButton.Text as StringFormatValueWrapper;
                    foreach (var item in _btnEditButtonLocaleElementText.Values) jsSentenceValues.Add(new {key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    _btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSentenceValues);
                }
                // A click redirects to the Update action of BuyerCatalogEdit in the same area,
                // carrying the catalog id as bCatId.
                _btnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){ Controller = this
                    , 
                    AreaName = AREA_NAME, 
                    ControllerName = "BuyerCatalogEdit", 
                    ActionName = "Update", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
                        {
                            // Unlike the IsVisible delegate, this value is evaluated while the
                            // button is built, so the model's current catalog must already be
                            // loaded before this initializer runs.
                            Name = "bCatId",
                            Value = Model.CurrentCatalog.Value.Id
                        }
                    })
                });
                // The service action name passed here matches the redirect target above,
                // BuyerCatalogEdit.Update, and is given together with the button itself.
                GetServiceActionConfiguration(new string[]{ "BuyerCatalogEdit.Update" }, _btnEditButton);
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                
                // As with the edit button, a single "Close" wrapper supplies the help text, the
                // title and the visible text.
                StringValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementTitle = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDetails.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"
                    ,
                    IsVisible = new DelegateValueWrapper<bool?>
                    (
                        delegate() {
                            // The button shows when the model asks for a popup view or when this
                            // is a support controller. Because || short-circuits,
                            // IsSupportController is read only when the popup flag is false.
                            return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                        }
                    )
                    ,
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    ,
                    HelpText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementTitle
                    ,
                    Title = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementTitle
                    ,
                    Text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementTitle
                };
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var jsSentenceValues = new List<object>();
                    StringFormatValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpLocaleElementText.Values) jsSentenceValues.Add(new {key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSentenceValues);
                }
                // The click is bound by name to a JavaScript function, so a function called
                // CloseModalSupportView must exist on the rendered page.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                
                StringValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackLocaleElementTitle = new StringValueWrapper("Back");
                // The visible text is assembled from a list of wrapped pieces, here a single
                // "Back" piece, while the title and help text share a separate wrapper.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogDetails.nullBrowser"){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack"
                    ,
                    CssClass = "LinkBack"
                    ,
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    ,
                    HelpText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackLocaleElementTitle
                    ,
                    Title = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackLocaleElementTitle
                    ,
                    Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})}
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {return false; })
                };
                // The same sentence-values block as on the buttons, applied to the link's text.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var jsSentenceValues = new List<object>();
                    StringFormatValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackLocaleElementText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackLocaleElementText.Values) jsSentenceValues.Add(new {key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSentenceValues);
                }
                // The Referer lambda reads Model.PreviousContextUrl when the trigger evaluates it,
                // not when the link is built.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this
                    , 
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }
        /// <summary>
        /// Initialize the "frmMainForm_tblMainTable_trRow2" element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // Row 2 follows the same pattern as row 1: it is created once, its parent is the
            // table, and it holds a single cell.
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(){
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow2"
                    ,
                    ParentElement = _frmMainFormTblMainTable
                };
                // The cell collection is created first, then filled by the cell initializer; the
                // cell reads this row's field as its parent.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
    }
}
