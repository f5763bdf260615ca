/*
 * Builds part of the server-side view tree for the connect-users management page, lazily creating
 * each element the first time its initializer is called. Each initializer returns at once if its
 * field is already set; otherwise it assigns the field, then calls the initializers for its
 * children and adds the results in a fixed order. The save-search link gets a click trigger that
 * opens a folder-creation dialog. The trigger carries a callback to this controller's
 * SaveSearchAjax action, along with the current search and paging state.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {
        // METHODS

        #region Elements
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls no-ops, so several parents can call this
            // initializer without creating a second link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared as the link's help text, title and visible text,
                // so all three show the same string.
                var saveSearchText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveSearchText, 
                    Title = saveSearchText, 
                    Text = saveSearchText, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It stores the
                // format arguments in a data-sentencevalues attribute.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sfw = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sfw.Values)
                    {
                        // Each format argument becomes an object with an empty LocaleSpecificKey.
                        // An argument with no value is stored as an empty string rather than null.
                        values.Add(new {
                                          LocaleSpecificKey = string.Empty,
                                          LocaleFormatArg = (value.HasValue ? value.Value : string.Empty)
                                      });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click opens the Create action of the FolderEdit controller in the Common
                // area, in a 500 by 175 modal. Its callback URL points at SaveSearchAjax on this
                // controller.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() 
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
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ConnectUsersManagement", "SaveSearchAjax"),
					CallBackArguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// Model values such as perspective, page number and indexes are turned
							// into strings here, when the link is built. A later change to the
							// model is not reflected unless the link is rebuilt.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
                		new MVCViewArgument
                		{
                    		Name = "initAction",
                    		Value = new StringValueWrapper(Model.InitAction.ToString())
                		},
                		new MVCViewArgument
                		{
                    		Name = "allWords2Search",
                    		Value = new MVCViewFormElementArgumentValue 
                    		{
                      			Element = () => 
                    			{
                        			// The lambda reads the field only when it is invoked, so the
                        			// text box does not need to exist when this link is
                        			// constructed.
                        			return _txtAllWords2SearchAdvanced;
                    			}
                    		}
                		},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
                    		Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    		{
                        		AvoidCommas = true
                    		}, 
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
                		new MVCViewArgument
                		{
                    		Name = "name",
                    		Value = new MVCViewFormElementArgumentValue 
                    		{
                      			Element = () => 
                    			{
                        			// This argument is resolved through a lambda as well, so
                        			// _txtName may still be null at this point.
                        			return _txtName;
                    			}
                    		}
                		},
				},});
                // Passes the FolderEdit.Create action key together with the new link to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create", }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the table row that holds the results area and attaches its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard is checked before any child initializer runs, so an initializer that is
            // entered again returns early instead of rebuilding the row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is created with an empty Cells collection and filled only after the
                // field has been assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection
                    {

                    },
                };
                // This call must come after the row field is assigned, because the cell reads that
                // field as its ParentElement. Run earlier, the cell would get a null parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the row's only cell, which holds both result grids.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell is stored before its children are initialized, so the field is already
                // set when they run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {

                    },
                };
                // Child order sets the order of ChildElements. The result list is added first and
                // the custom query grid second.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                InitializeCustomQueryResultGridElement();
                // The custom query grid is added only after its own initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
