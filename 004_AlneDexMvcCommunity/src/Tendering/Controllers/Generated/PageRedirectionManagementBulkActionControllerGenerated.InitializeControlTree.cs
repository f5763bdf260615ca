/*
 * Lazily builds part of the bulk-action page's view tree: the change-paging-style link in the
 * result grid, a separator row in the form table, and the bottom row with its button toolbar. Each
 * Initialize method does work only while its backing field is null. It sets Controller and
 * ParentElement, then calls the initializers of its children and adds the filled fields to its own
 * collections. Parents are assigned before their children are built, because each child reads its
 * parent's field as ParentElement. The bottom toolbar also reads the top perspective-folders
 * toolbar, so that one must already exist.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
    #region InitializeControlTree

        /// <summary>
        /// Creates the grid link whose click posts the current paging and search state to
        /// ChangePagingStyle so the result list can be re-rendered.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls harmless: later calls keep the first instance
            // and add no second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper object is shared as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper linkChangePagingStyleText = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The visibility delegate has no condition, so the link is always visible.
                        return true;
                    }),
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    
                    HelpText = linkChangePagingStyleText,
                    
                    Title = linkChangePagingStyleText,
                    
                    Text = linkChangePagingStyleText,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        return false;
                    })
                };

                // Only a StringFormatValueWrapper text carries separate parts; in that case the
                // parts are written into a data-sentencevalues attribute for client-side use.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<Object> linkChangePagingStyleValues  = new List<Object>();
                    foreach(IValueWrapper<string> linkChangePagingStyleSingleValue in ((StringFormatValueWrapper) _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text).Values)
                    {
                        // Each part becomes an object with an empty TranslateHandle. For example,
                        // parts "Page" and one with no value give HardcodedValue "Page" and
                        // HardcodedValue "".
                        linkChangePagingStyleValues.Add(new { TranslateHandle = String.Empty,  HardcodedValue = linkChangePagingStyleSingleValue.HasValue ? linkChangePagingStyleSingleValue.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkChangePagingStyleValues);
                }
                // Ajax POST that blocks the form while it runs. Model values are turned into
                // strings now, at initialization, so they reflect the model as it was when the
                // tree was built. Form-field arguments go through delegates, so the field is read
                // only when the argument is used and may still be assigned after this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                 AreaName=AREA_NAME,
                 ControllerName="PageRedirectionManagementBulkAction",
                 ActionName="ChangePagingStyle",
                 UseAjax=true,
                 BlockForm=true,
                 Method=HttpVerbs.Post,
                 Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                    new MVCViewArgument() { Name ="allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtAllWords2SearchAdvanced; } }},
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                    new MVCViewArgument() { Name = "id", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtId; } }},
                    new MVCViewArgument() { Name = "title", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtTitle; } }},
                    new MVCViewArgument() { Name = "activeFrom", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbActiveFrom; } }},
                    new MVCViewArgument() { Name = "activeUntil", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbActiveUntil; } }},
                    new MVCViewArgument() { Name = "status", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _selStatus; } }}})
                });
                // Passes the qualified action name together with the finished link, after its
                // trigger is attached.
                GetServiceActionConfiguration(new string[] {"PageRedirectionManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds an empty separator row in the form table holding a single styled cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    


                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the child cell is added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned, so the cell picks it up as its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The cell has no content; only the FormSeparator class gives it its look.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    


                    CssClass = "FormSeparator",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table, which holds one cell with the button toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom==null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    


                    ParentElement = _tblMainTable
                };
            
                // Created before the cell initializer runs so the add that follows has a target.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1==null)
            {
                // The cell is parented to the bottom row, which was assigned just before this
                // call.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    
 
                    ParentElement = _tblMainTableTrRowBottom
                };
                // The child collection is created before the toolbar is built and added.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {

                // The toolbar shares DefaultSelected and Selected with the top perspective-folders
                // toolbar, so both toolbars show the same folder. That top toolbar field must
                // already be initialized, or reading it throws. The text function returns each
                // folder label unchanged, with no translation lookup.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // The left side holds only the back link.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                
               
                // Right-side buttons are added in order: delete, cancel, close pop-up. Rendering
                // follows this order.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel);

               
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs after both sides are filled, so it receives the complete toolbar
                // and can change or extend it.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    #endregion
    }
}
