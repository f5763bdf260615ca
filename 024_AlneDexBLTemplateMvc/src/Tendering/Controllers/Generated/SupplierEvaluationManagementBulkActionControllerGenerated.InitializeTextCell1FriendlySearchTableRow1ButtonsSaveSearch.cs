/*
 * Builds three parts of the bulk-action page's view element tree, each only on its first call: a
 * "Save your search" link in the friendly search table's button cell, the grid row under the form
 * table, and that row's single cell. Each initializer checks its backing field for null, creates
 * the element with a fixed Id and a parent reference, and stores it, so later calls reuse the same
 * instance. Clicking the link opens the Common area's FolderEdit Create page in a modal dialog and
 * passes it a callback URL to this controller's SaveSearchAjax action, along with paging, ordering
 * and search-field values. The row initializer calls the cell initializer, which calls the
 * paging-style link and result list initializers and adds their fields to the cell in that order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MetaModels.Properties;
using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check keeps the link a single instance. ParentElement is copied from the
			// button cell field when the link is built, so that field should be set before the
			// first call, or the link is created with whatever the field holds at that time.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
				// visible label always show the same string.
				var helpText = new StringValueWrapper("Save your search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so the link never opens in a new
						// window.
						return false;
					})
				};

				// The click trigger opens a 500 by 175 modal with the id "CreateModal". The
				// callback URL is built from the model key and this area, so the folder dialog
				// reports back to this controller's SaveSearchAjax action.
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
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupplierEvaluationManagementBulkAction", "SaveSearchAjax"),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// Arguments built with StringValueWrapper call ToString on model
							// values while this method runs. If the model changes later, the link
							// keeps the old text. The argument values for paging, order and
							// searchExecuted therefore reflect the state at initialization.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name ="allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									// The form-element arguments hold a lambda rather than the
									// element itself. The field is read only when the lambda is
									// invoked, so the search inputs do not have to exist yet when
									// this link is initialized.
									return this._txtAllWords2SearchAdvanced;
								})
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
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
							Name ="uniqueIdentifier",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._txtUniqueIdentifier;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="reference",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._txtReference;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="evaluationLocation",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._selEvaluationLocation;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="requestName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._txtRequestName;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="supplierCompany",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._txtSupplierCompany;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="documentUniqueIdentifier",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._txtDocumentUniqueIdentifier;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="createDateFrom",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._dtmbCreateDateFrom;
								})
							}
						},
						new MVCViewArgument
						{
							Name ="createDateTo",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = (Func<MVCViewElement>)(() =>
								{
									return this._dtmbCreateDateTo;
								})
							}
						}
					})
				});

				// Passes the link together with the action name "FolderEdit.Create" to
				// GetServiceActionConfiguration. This is the same action the modal trigger opens.
				this.GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The same lazy pattern applies here. A second call does not rebuild the row or add
			// its cell again.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};

				// The Cells collection must exist before the Add below, because the constructor is
				// given null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

				// The cell is initialized before it is added. Otherwise the Add would receive a
				// null field. The cell's own ParentElement reads the row field that was just
				// assigned above, so the row must be stored first.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
				};

				// ChildElements is created before any child is added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// The paging-style link is added before the result list, which fixes their order
				// inside the cell.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				// The result list initializer runs after the paging link. Its field is then
				// appended as the cell's second child.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}
	}

}
