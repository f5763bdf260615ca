/*
 * Lazily builds three elements of the blocking-policy management page: the "Save your search" link
 * in the friendly-search buttons cell, and the grid row with its single cell, which holds the
 * result list and the custom query result grid. Each initializer creates its element only while
 * the backing field is still null and links it to a parent element through that parent's field.
 * Container initializers call their child initializers before adding the children, so a parent
 * field is always assigned before the child reads it. Clicking the save link opens the FolderEdit
 * Create action in a modal dialog, and the dialog's callback sends the current search state to
 * SaveSearchAjax.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
		
        /// <summary>
        /// Builds the save-search link once, attaches its modal-dialog click trigger and registers
        /// the FolderEdit.Create action for it; the buttons cell field must already be set, or
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes repeated calls harmless: the first link is kept and no second
            // click trigger is added.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by the help text, the title and the visible text,
                // so all three show the same caption.
                var linkTextValue = new StringValueWrapper("Save your search");
                // The constructor takes the dotted page-qualified key, while Id uses the
                // underscore form of the same path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
        
                    HelpText = linkTextValue,
                    Title =  linkTextValue, 
                    Text = linkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    
                };
                
                // This block runs only when Text is a StringFormatValueWrapper, which exposes the
                // individual sentence values to export.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var valueMap = new List<object>();
                    var value = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    
                    foreach(var staticSentenceValue in value.Values)
                    {
                        // Each value becomes an entry with an empty Name, and a missing value
                        // becomes an empty string, so the list has one entry per item in Values
                        // and keeps their order.
                        valueMap.Add(new {Name = string.Empty, Value = staticSentenceValue.HasValue ? staticSentenceValue.Value : string.Empty});
                    }
                    
                    
                    // The list is written as JSON into the data-sentencevalues attribute of the
                    // rendered link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueMap);
                }
                    
					// The dialog trigger is appended to the link's existing OnClick collection and
					// does not replace other triggers.
					var onClickTrigger = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                  		// The dialog is 500 wide and 175 high, closes on Esc or a modal click, and
                  		// hides its title. The callback URL is built from the model key and this
                  		// controller's area. Values such as the page number and the indices are
                  		// turned into strings now, at initialization. Form inputs are supplied
                  		// through lambdas, so their fields are read only when the arguments are
                  		// resolved, which lets those inputs be initialized after this method.
                  		// displayAdvancedParams is a literal jQuery expression with encoding
                  		// switched off.
                  		onClickTrigger.Add(
					new MVCViewElementOpenPageInModalDialogBoxTrigger()
					{
						ModalDialogId = "CreateModal",
						DialogHeight = 175,
						DialogWidth = 500,
						ScrollBar = true,
						EscClose = true,
						ModalClose = true,
						ShowTitle = false,
						IframeScrollBar = true,
						AreaName = "Common",
						ControllerName = "FolderEdit",
						ActionName = "Create",
						CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BlockingPolicyManagement", "SaveSearchAjax"),
						CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						                              {
														new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
														new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
														new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced}},
														new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
														new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
														new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
														new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
														new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true },
														new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
														new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
														        new MVCViewArgument() { Name = "policyName", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtPolicyName}},
														new MVCViewArgument() { Name = "company", Value = new MVCViewFormElementArgumentValue() { Element = () => this._hdnCompanyHidden}},
														new MVCViewArgument() { Name = "companyText", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtCompanyText}},
														new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selState}},
														                        })
					});
					
					// Called after the trigger is attached, with the same FolderEdit.Create action
					// the dialog opens, and with the link as the target element.
					this.GetServiceActionConfiguration(new string[]{"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
		
        /// <summary>
        /// Builds the grid row once with an empty cell collection and then adds its only cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null){
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                        
                            
                        Cells = new MVCViewTableCellCollection(),
                                    };

                // The row field is already assigned here, so the cell initializer can read it as
                // the cell's ParentElement.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1); 
            }
        }
		
		
        /// <summary>
        /// Builds the grid row's single cell with the SingleTD class and fills it with the result
        /// list, then the custom query grid, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null){
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                        
                            
                                        
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        
                        
                    };

                // Each child initializer fills its field before the Add that follows. If an
                // initializer already ran earlier, the existing instance is added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added after the result list, so it comes second among
                // the cell's children.
                InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }

    }
}
