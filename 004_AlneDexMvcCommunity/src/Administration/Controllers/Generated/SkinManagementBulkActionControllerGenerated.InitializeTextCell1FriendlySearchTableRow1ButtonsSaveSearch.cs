/*
 * Builds, on first request only, parts of the skin bulk-action page's view tree: a "Save your
 * search" link in the friendly-search buttons cell, and a grid row whose single cell holds a
 * paging-style link and the result list. Each initializer creates its element only when the
 * backing field is null, so repeated calls return quickly and keep the first instance. A child's
 * ParentElement is read from a field when the child is created, so the parent's initializer must
 * have run first. The row and cell initializers show this: each stores its own field before it
 * initializes and attaches its children.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	
	public abstract partial class SkinManagementBulkActionControllerGenerated :
	    CommunityManagementControllerBase<SkinManagementBulkActionModel> {
	
	    /// <summary>
	    /// Creates the save-search link once. The parent buttons cell must already be initialized,
	    /// or ParentElement is stored as null. Help text, title and text all use the same literal,
	    /// and the link never opens a new window.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement(){
	        if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
	            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
	                Controller = this,
	                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
	                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
	                HelpText = new StringValueWrapper("Save your search"),
	                Title = new StringValueWrapper("Save your search"),
	                Text = new StringValueWrapper("Save your search"),
	                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	                ,
	            };
	            
	            // This applies only when the link text is a format wrapper. Each format value
	            // becomes an object with an empty key, and a missing value becomes an empty
	            // string. For example, values "a" and an unset one produce
	            // [{key:"",value:"a"},{key:"",value:""}], which is stored in the
	            // data-sentencevalues attribute.
	            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
	                List<object> sentenceValues = new List<object>();
	                StringFormatValueWrapper formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
	                foreach (IValueWrapper<string> value in formatValue.Values)
	                    sentenceValues.Add(new {
	                        key = string.Empty,
	                        value = value.HasValue ? value.Value : string.Empty
	                    });
	                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }
	            // Clicking opens the "CreateModal" dialog (500 wide, 175 high) on the Common
	            // area's FolderEdit.Create action, and then calls this controller's SaveSearchAjax
	            // URL with the current search state. Model-based arguments are turned into strings
	            // now, so they are fixed when the link is first built. Form-field arguments
	            // resolve their element through lambdas when the arguments are read, so those
	            // fields need not exist yet. The displayAdvancedParams value is a jQuery
	            // visibility test passed unencoded as a literal. Model.SearchCriteria.Value is
	            // read here, so the search criteria must be set before this runs.
	            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
	                     
	                    ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SkinManagementBulkAction", "SaveSearchAjax"),
	                    CallBackArguments =  new MVCViewArgumentCollection(
	                        new MVCViewArgument[] {
	                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
	                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
	                            new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
	                            new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
	                            new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
	                            new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
	                            new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
	                            new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true } , AvoidEncode = true },
	                            new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
	                            new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
	                            new MVCViewArgument() { Name = "code", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCode } },
	                            new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
	                            new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } },
	                            new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } },
	                            new MVCViewArgument() { Name = "companyId", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnCompanyIdHidden } },
	                            new MVCViewArgument() { Name = "companyIdText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyIdText } },
	                            new MVCViewArgument() { Name = "marketId", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnMarketIdHidden } },
	                            new MVCViewArgument() { Name = "marketIdText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMarketIdText } },
	                            new MVCViewArgument() { Name = "portalName", Value = new MVCViewFormElementArgumentValue() { Element = () => _selPortalName } },
	                        }
	                    )
	                });
	                
	            // The same FolderEdit.Create action key that the dialog targets is passed here
	            // together with the link.
	            GetServiceActionConfiguration(new string[] {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
	        }
	    }
	    /// <summary>
	    /// Creates the grid row once and hangs it under the form table, which must already be
	    /// initialized.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement(){
	        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null) {
	            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {
	                Controller = this,
	                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
	                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
	            };
	            // The cell collection has to exist before the child cell is added. The row field
	            // is assigned above because the cell initializer reads it as its ParentElement.
	            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The row gets exactly one cell, the one built by the call just above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
	        }
	    }
	    
	    /// <summary>
	    /// Creates the single full-width cell of the grid row. It relies on the row field already
	    /// being set, which the row initializer does before calling this.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element(){
	        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null) {
	            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {
	                Controller = this,
	                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
	                CssClass = "SingleTD",
	                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
	                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
	            };
                // Children are added in this order, so the paging-style link comes before the
                // result grid. Each child is initialized immediately before it is added, so its
                // field is not null when the collection receives it.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
	        }
	    }
	}
}
