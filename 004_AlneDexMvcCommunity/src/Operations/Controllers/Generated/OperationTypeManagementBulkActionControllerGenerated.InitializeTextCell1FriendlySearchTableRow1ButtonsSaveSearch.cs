/*
 * Builds part of a search page's view-element tree: a "Save your search" link, and a grid row
 * whose single cell holds a hidden "Change paging style" link and the result list. Each
 * initializer builds its element only while the backing field is still null, so later calls leave
 * the first-built element in place. The row initializer stores its row before building the cell,
 * and the cell initializer stores the cell before building its children, so each child's
 * ParentElement refers to the object that then receives it. Each link gets a shared text wrapper,
 * a click trigger and a GetServiceActionConfiguration call under an action key.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Represents the Generated Base Controller Class of OperationTypeManagementBulkAction controller
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {



        /// <summary>
        /// Method responsible for initialize the MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearch element
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Building only while the field is null means model values read below stay as they
            // were on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so the tooltip, help
                // text and caption all read "Save your search".
                var staticValue_Text18f9b066de934b38ba8d21845f22fa44 = new StringValueWrapper("Save your search");
                // ParentElement takes the buttons cell field as it is at this moment, so that cell
                // should be created before this method runs or the link is built with no parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    Title = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    Text = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This block runs only when Text is a StringFormatValueWrapper, so its format
                // values can be read from the data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceWrappers = new List<object>();
                    var sentenceFormatWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty k and its value as v, and a value
                    // without HasValue becomes an empty string; for example, values "3" and an
                    // empty one serialize as [{k:"",v:"3"},{k:"",v:""}].
                    foreach (var sentenceWrappedValue in sentenceFormatWrapper.Values)
                        sentenceWrappers.Add(new { k = string.Empty, v = sentenceWrappedValue.HasValue ? sentenceWrappedValue.Value : string.Empty });
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceWrappers);
                }
                
            	// Clicking the link opens a page in a modal dialog instead of posting this form
            	// directly.
            	MVCViewElementOpenPageInModalDialogBoxTrigger _lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				// The dialog uses the id "CreateModal", is 175 high and 500 wide, closes on
				// Escape, hides its title and allows scrolling both outside and inside its iframe.
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ModalDialogId = "CreateModal";
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.DialogHeight = 175;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.DialogWidth = 500;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ScrollBar = true;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.EscClose = true;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ModalClose = true;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ShowTitle = false;
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.IframeScrollBar = true;
				// The dialog loads the Create action of FolderEdit in the Common area, so saving a
				// search runs through another controller's page.
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.AreaName = "Common";
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ControllerName = "FolderEdit";
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.ActionName = "Create";
				// The callback URL targets SaveSearchAjax on this controller and includes
				// this.Model.ModelKey.Value, read once here, so the model key must be set before
				// the element is built.
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Operations", "OperationTypeManagementBulkAction", "SaveSearchAjax", false);
				// The arguments describe the current search so SaveSearchAjax can store it. They
				// use three value kinds: strings taken from the model now, form elements reached
				// through lambdas, and one literal script expression.
				_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3.CallBackArguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
					new MVCViewArgument()
					{
						// Model-based arguments such as perspective, pageNumber, startIndex,
						// orderParam and searchExecuted are turned into strings once, when the
						// link is built. Later model changes in the same controller instance do
						// not reach them, because the null guard prevents a rebuild. The
						// form-element arguments (allWords2Search, reference, name, state) are
						// lambdas, so their fields are read only when the arguments are evaluated.
						// displayAdvancedParams is a script expression, passed with AvoidCommas
						// and AvoidEncode.
						Name = "perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument()
					{
						Name = "initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument()
					{
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => this._txtAllWords2SearchAdvanced					}
					},
					new MVCViewArgument()
					{
						Name = "pageNumber",
						Value = new StringValueWrapper(this.Model.PageNumber.ToString())
					},
					new MVCViewArgument()
					{
						Name = "startIndex",
						Value = new StringValueWrapper(this.Model.StartIndex.ToString())
					},
					new MVCViewArgument()
					{
						Name = "endIndex",
						Value = new StringValueWrapper(this.Model.EndIndex.ToString())
					},
					new MVCViewArgument()
					{
						Name = "currentPagingStyle",
						Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					},
					new MVCViewArgument()
					{
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
			            AvoidEncode = true
					},
					new MVCViewArgument()
					{
						Name = "orderParam",
						Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
					},
					new MVCViewArgument()
					{
						Name = "searchExecuted",
						Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
					},
					new MVCViewArgument()
					{
						Name = "reference",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => this._txtReference					}
					},
					new MVCViewArgument()
					{
						Name = "name",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => this._txtName					}
					},
					new MVCViewArgument()
					{
						Name = "state",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => this._selState					}
					}
                });
				// The trigger is attached only after its callback arguments are complete.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(_lnkTablelnkSaveSearchCostumeLnkSaveSearchCustomizationTriggerOnClickTrigger3);

                // The key "FolderEdit.Create" names the same action the dialog opens and is passed
                // together with the link.
                this.GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Method responsible for initialize the MainTableRowMiddleCell1FormGridRow element
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Repeat calls return at once; the row and its cell are built a single time per
            // controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is parented to the form table field, which should already exist when
                // this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
				// The cell collection must exist before the Add below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cell built next gets this row as
                // its ParentElement.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell had been built by an earlier direct call, its initializer returns at
                // once and that existing cell is added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Method responsible for initialize the MainTableRowMiddleCell1FormGridRowCell1 element
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The guard keeps the cell, its link and its result list from being rebuilt on later
            // calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell is created with CssClass "SingleTD" under the grid row field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
				// The child collection is created before the child initializers run, so the Add
				// calls below have a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order, the paging-style link first and the result
                // list second.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result list field is whatever its initializer, not part of this file,
                // assigns.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Method responsible for initialize the MainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyle element
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Same null guard as the other initializers.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // The shared wrapper gives the link "Change paging style" as its caption, tooltip
                // and help text.
                var staticValue_Text18f9b066de934b38ba8d21845f22fa44 = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that always returns false, so the link is hidden, yet it
                // is still built, wired and added to the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    Title = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    Text = staticValue_Text18f9b066de934b38ba8d21845f22fa44,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same sentence-values handling as the save-search link, for when Text is a format
                // wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceWrappers = new List<object>();
                    var sentenceFormatWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var sentenceWrappedValue in sentenceFormatWrapper.Values)
                        sentenceWrappers.Add(new { k = string.Empty, v = sentenceWrappedValue.HasValue ? sentenceWrappedValue.Value : string.Empty });
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceWrappers);
                }
                
				// Unlike the save-search link, this trigger calls an action directly:
				// ChangePagingStyle on this controller in the Operations area.
				MVCViewElementCallActionTrigger _lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5 = new MVCViewElementCallActionTrigger();
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.AreaName = "Operations";
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.ControllerName = "OperationTypeManagementBulkAction";
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.ActionName = "ChangePagingStyle";
				// The call is a POST through Ajax, and BlockForm is set while it runs.
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.UseAjax = true;
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.BlockForm = true;
				_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5.Method = System.Web.Mvc.HttpVerbs.Post;
				// The trigger is attached to the link's click handlers after it is fully
				// configured.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(_lnkTablelnkLinkChangePagingStyleActionRoleTriggerOnClickTrigger5);

                // The action key here is the same ChangePagingStyle action that the trigger calls.
                this.GetServiceActionConfiguration(new List<string> { "OperationTypeManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
