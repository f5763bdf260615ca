/*
 * Lazily builds part of the bulk-action page's view-element tree: a "Save your search" link, a
 * grid row with its single cell, and a hidden "Change paging style" link inside that cell. Each
 * initializer creates its element only while the backing field is still null, so repeated calls
 * return without rebuilding or adding a second copy. Children read their parent's field as
 * ParentElement when they are created, so a parent must be built and assigned before its children.
 * The row initializer calls the cell initializer, which creates the paging link and then the
 * result list, appending each to its ChildElements. Each link gets a click trigger and then a call
 * to GetServiceActionConfiguration with its action key.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Namespace(s) to be imported

    using System.Web;
    using System.Web.Mvc;
    
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Users.Models;
	using System.Linq.Expressions;
	using System.Collections.Generic;
    using AlneDex.Mvc.Community.Users.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Links;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Receiver.Contracts;
	#endregion


		public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>

		{

			#region Instance method(s)

			/// <summary>
			/// Builds the save-search link once. ParentElement takes the buttons cell field's value
			/// at this moment, so if that field is still null, the link keeps a null parent.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
				{
					// One wrapper instance serves as help text, title and visible text, so all
					// three show the same string.
					var text = new StringValueWrapper("Save your search");
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, // tblMainTable/trRowMiddle/tdCell1/tblForm/trSearchFriendlyText/tdCell1/tblFriendlySearchTable/trRow1/tdButtons
						HelpText = text,
						Title = text,
						Text = text,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							// The delegate always returns false, so the link never asks to open in
							// a new window.
							return false;
						})
					};
					
					
					// This block runs only when the link text is a format wrapper. It turns each
					// format value into a pair with an empty label, using an empty string for a
					// value that has none. For example, values "a" and an unset one become
					// [{label:"",value:"a"},{label:"",value:""}], stored in the
					// data-sentencevalues attribute.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						var jsonSentenceValues = new List<object>();
						
						var sentenceValuesWrapper =
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text
							as StringFormatValueWrapper;
						
						foreach (var valueWrapper in sentenceValuesWrapper.Values)
						{
							jsonSentenceValues.Add(new { label = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						}
						
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
					}
					
					// On click, the link opens the Common area's FolderEdit/Create page in a
					// dialog called CreateModal, 500 wide and 175 high. The dialog has no title,
					// has scroll bars on the dialog and its iframe, and can be closed with Esc.
					var openPageInModalDialogBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
					openPageInModalDialogBoxTrigger.ModalDialogId = "CreateModal";
					openPageInModalDialogBoxTrigger.DialogHeight = 175;
					openPageInModalDialogBoxTrigger.DialogWidth = 500;
					openPageInModalDialogBoxTrigger.ScrollBar = true;
					openPageInModalDialogBoxTrigger.EscClose = true;
					openPageInModalDialogBoxTrigger.ModalClose = true;
					openPageInModalDialogBoxTrigger.ShowTitle = false;
					openPageInModalDialogBoxTrigger.IframeScrollBar = true;
					openPageInModalDialogBoxTrigger.AreaName = "Common";
					openPageInModalDialogBoxTrigger.ControllerName = "FolderEdit";
					openPageInModalDialogBoxTrigger.ActionName = "Create";
					// The callback targets this controller's SaveSearchAjax action in AREA_NAME,
					// built from Model.ModelKey.Value. Model and its key must therefore be set
					// before this initializer runs.
					openPageInModalDialogBoxTrigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdminIpsManagementBulkAction", "SaveSearchAjax", false);
					// Most arguments capture the model's paging and search state as strings when
					// the link is built, including SearchCriteria.Value.OrderParam.
					// allWords2Search and iP instead take their values from the form text boxes,
					// which are reached through lambdas and resolved when the argument is
					// evaluated. displayAdvancedParams is a literal jQuery expression with
					// AvoidEncode set, so the browser's current visibility of the advanced-search
					// row is passed without encoding.
					openPageInModalDialogBoxTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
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
								Element = () => _txtAllWords2SearchAdvanced
							}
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
							Name = "iP",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtIP
							}
						}
					});
					// The trigger is added to the link's OnClick list; any triggers already there
					// stay.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(openPageInModalDialogBoxTrigger);
					
					// Applies the service action configuration for FolderEdit.Create to this link.
					GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				}
			}
		
			/// <summary>
			/// Builds the grid row once under tblForm. It starts with an empty cell collection,
			/// which the cell initializer's result is added to.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow((string)null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, // tblMainTable/trRowMiddle/tdCell1/tblForm
						Cells = new MVCViewTableCellCollection()
					};

                        // The cell is built only after the row field is assigned, because the cell
                        // reads that field as its ParentElement. The following cast assumes Cells
                        // is a CustomList<MVCViewTableCell>, which holds for the collection
                        // assigned just above.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
					
					((CustomList<MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				}
			}
		
			/// <summary>
			/// Builds the row's only cell, styled SingleTD, with an empty child collection that is
			/// filled in order below.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow, // tblMainTable/trRowMiddle/tdCell1/tblForm/trGridRow
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};

                        // The paging link is created and appended first, so it comes before the
                        // result list in ChildElements. Both children are built after the cell
                        // field is set, so their parent references point to this cell.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
					((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                        // The result list is appended second, after the paging link.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
					((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				}
			}
		
			/// <summary>
			/// Builds the paging-style link once, parented to the grid cell, with the same
			/// shared-text setup as the save-search link.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
				{
					var text = new StringValueWrapper("Change paging style");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") // Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
						IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
						// IsVisible always evaluates to false, so the link is hidden even though
						// its trigger and service configuration are still attached.
						return false;
						}),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, // tblMainTable/trRowMiddle/tdCell1/tblForm/trGridRow/tdCell1
						HelpText = text,
						Title = text,
						Text = text,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							return false;
						})
					};
					
					
					// Same sentence-value serialization as for the save-search link: each format
					// value becomes an empty-label pair in data-sentencevalues.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
					{
						var jsonSentenceValues = new List<object>();
						
						var sentenceValuesWrapper =
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text
							as StringFormatValueWrapper;
						
						foreach (var valueWrapper in sentenceValuesWrapper.Values)
						{
							jsonSentenceValues.Add(new { label = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						}
						
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
					}
					
					// On click, the link posts by Ajax to this controller's ChangePagingStyle
					// action in AREA_NAME, and BlockForm blocks the form while the request runs.
					var callActionTrigger = new MVCViewElementCallActionTrigger();
					callActionTrigger.AreaName = AREA_NAME;
					callActionTrigger.ControllerName = "AdminIpsManagementBulkAction";
					callActionTrigger.ActionName = "ChangePagingStyle";
					callActionTrigger.UseAjax = true;
					callActionTrigger.BlockForm = true;
					callActionTrigger.Method = HttpVerbs.Post;
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(callActionTrigger);
					
					// Applies the service action configuration for
					// AdminIpsManagementBulkAction.ChangePagingStyle to this link.
					GetServiceActionConfiguration(new string[] { "AdminIpsManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				}
			}
		
			#endregion
		}
	}
