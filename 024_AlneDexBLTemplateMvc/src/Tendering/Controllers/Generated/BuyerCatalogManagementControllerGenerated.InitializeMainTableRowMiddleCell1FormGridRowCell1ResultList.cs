/*
 * Builds, once per controller instance, the view model of a result grid bound to
 * Model.MatchingResult: optional numbered and gradual paginators, seven header columns, and a row
 * factory that turns each result item into seven cells. Four headers carry a sort button. Clicking
 * one makes an AJAX call to ResultListOrderBy with the clicked column, a sort token and a snapshot
 * of the current search criteria and paging state. The current order parameter decides which sort
 * button is styled ascending or descending. Model.SearchCriteria.Value and Model.MatchingResult
 * must be populated before the method runs, because most values are read immediately rather than
 * on demand.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataSheetManager.Fields;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.DataSheetManager;
using AlneDex.CommonBusiness.Mvc.Sessions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ControlLoader;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Translation;
using Fenlalio.CommonLibrary.EntitiesBase.Agregators;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewEnums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Dataspaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Designers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.DataSheets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		/// <summary>
		/// Initializes resultList element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The whole build runs only while the grid field is null. A second call on the same
			// controller does nothing and keeps the grid, headers, trigger arguments and CSS
			// classes computed the first time. Values copied into literal arguments and CSS
			// classes reflect the model at that moment. Only the ValueNode and IsVisible delegates
			// re-read the model later; the row creator keeps the node passed to it but reads items
			// when it builds rows.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One wrapper instance is shared by HelpText and Title, so the grid starts with
				// both empty.
				StringValueWrapper emptyString = new StringValueWrapper("");

				// The constructor argument is a key distinct from Id. Id is the string that the
				// header Ids and cell HeaderIds below start with. ValueNode is a lambda, so the
				// grid fetches Model.MatchingResult whenever it asks for data, not the node
				// present now. IsVisible is a delegate that negates the custom search mode value,
				// so the grid shows only while that mode is off. ParentElement reads the parent
				// field at this moment, so the parent must be initialized first for the grid to
				// get a non-null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
					, ValueNode = () => Model.MatchingResult
					, IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value)
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1

					, HelpText = emptyString
					, Title = emptyString
					

					
					, TableCssClass = "VortalGrid"
					, IsSelectable = false
				};


				// Model.MatchingResult is dereferenced here without a check, so it must be
				// non-null at this point. When its Value is null, the grid gets no paginators and
				// no paging-style link. The headers, triggers and row creator below are still
				// built.
				if(Model.MatchingResult.Value != null)
				{
					 // Both paginators receive the same total (ChildNodesCount), the same
					 // more-items flag and the same owning grid. Both post back to
					 // ResultListGoToPage on this controller and area. The posted arguments come
					 // from GetAllMvcViewArguments, called once for each paginator.
					 MVCViewNumberedPaginatorGrid resultListPgrNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = 
						new MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "BuyerCatalogManagement",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// Adding a paginator only registers it with the grid; which one is in use is
					// decided by ActivePaginator a few lines down.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListPgrNumberedPaginator);

					// The gradual paginator is built from the same count and flag as the numbered
					// one, so switching between them does not change the item totals they show.
					MVCViewGradualBindPaginatorGrid resultListPgrGradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = 
						new MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "BuyerCatalogManagement",
							Arguments = GetAllMvcViewArguments()
						}
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListPgrGradualPaginator);

					// The gradual paginator becomes active even though it was added second. The
					// numbered paginator stays in Paginators but is inactive until something else
					// assigns ActivePaginator.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = resultListPgrGradualPaginator;
					


					// This call must come before the next line, which reads the link field it is
					// meant to fill. In the other order, the grid would take whatever the field
					// held before, possibly null.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

					// The paging-style link is attached only inside this block, so a grid built
					// without a result set value has no such button.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// A sortable header has DisplayOrderBy set to true and gets an OrderByButton whose
				// text is a non-breaking space, so the button's look comes from the CSS class
				// assigned further down rather than from a label. The Id ending in
				// thCatalogReferenceCol is the value each row's reference cell uses as its
				// HeaderId.
				MVCViewGridHeaderColumn thCatalogReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogReferenceCol"
					, Text = new StringValueWrapper("Ref. Contract")
					, DisplayOrderBy = true
					, OrderByButton = new MVCViewButton(null)
					{
						Controller = this
						,Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Click trigger for the reference header. UseAjax is true, so ResultListOrderBy in
				// AREA_NAME is called asynchronously. Its collection holds 23 literal values
				// captured now: the column id, the search criteria fields, the page number, start
				// and end index, the paging style, the advanced-parameters flag, the
				// search-executed flag and the display texts kept beside some criteria. With these
				// the action can rerun the same search in another order. A "sort" argument is
				// appended later.
				MVCViewElementCallActionTrigger thCatalogReferenceColTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// columnId is the header Id suffix without the "th" prefix, here
							// "CatalogReferenceCol". Each cast of Model.SearchCriteria.Value below
							// throws InvalidCastException if the value has another runtime type. A
							// null value passes the cast but makes the member access throw
							// NullReferenceException, so the criteria must be set and of that
							// type.
							Name="columnId",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "CatalogReferenceCol"
							}
						},
						new MVCViewArgument
						{
							Name="AllWords2Search",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).AllWords2Search
							}
						},
						new MVCViewArgument
						{
							Name="PageNumber",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.PageNumber
							}
						},
						new MVCViewArgument
						{
							Name="StartIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).StartIdx
							}
						},
						new MVCViewArgument
						{
							Name="EndIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).EndIdx
							}
						},
						new MVCViewArgument
						{
							Name="CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.CurrentPagingStyle
							}
						},
						new MVCViewArgument
						{
							Name="DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.DisplayAdvancedParams
							}
						},
						new MVCViewArgument
						{
							Name="OrderParam",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam
							}
						},
						new MVCViewArgument
						{
							Name="SearchExecuted",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SearchExecuted
							}
						},
						new MVCViewArgument
						{
							Name="CatalogTitle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogTitle
							}
						},
						new MVCViewArgument
						{
							Name="CatalogReference",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogReference
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPV",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCPV
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPVText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCPVText
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIO",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCALVALIO
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIOText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCALVALIOText
							}
						},
						new MVCViewArgument
						{
							Name="SupplierName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).SupplierName
							}
						},
						new MVCViewArgument
						{
							Name="SupplierNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SupplierNameText
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).ContractingAuthName
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.ContractingAuthNameText
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateFrom",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateFrom
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateTo",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateTo
							}
						},
						new MVCViewArgument
						{
							Name="CatalogType",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogType
							}
						},
						new MVCViewArgument
						{
							Name="State",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).State
							}
						}
					})
				};
				// The trigger goes onto the button's OnClick list, then the header onto the grid.
				// The order of the HeaderColumns.Add calls fixes the column order, and the row
				// creator repeats that order cell by cell.
				thCatalogReferenceCol.OrderByButton.OnClick.Add(thCatalogReferenceColTrigger);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thCatalogReferenceCol);

				// Title header, built the same way as the reference header. Its Id ending in
				// thTitleCol is what the title cell in every row uses as HeaderId.
				MVCViewGridHeaderColumn thTitleCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol"
					, Text = new StringValueWrapper("Contract Title")
					, DisplayOrderBy = true
					, OrderByButton = new MVCViewButton(null)
					{
						Controller = this
						,Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Carries the same 23 arguments as the reference trigger and differs only in
				// columnId. Because the lists are written out separately, a new criteria field has
				// to be added to each of the four triggers to reach ResultListOrderBy from every
				// column.
				MVCViewElementCallActionTrigger thTitleColTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// columnId here is "TitleCol", while the sort token appended later
							// starts with "CatalogTitle". The column id and the sort field name
							// are therefore different strings for this column.
							Name="columnId",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "TitleCol"
							}
						},
						new MVCViewArgument
						{
							Name="AllWords2Search",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).AllWords2Search
							}
						},
						new MVCViewArgument
						{
							Name="PageNumber",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.PageNumber
							}
						},
						new MVCViewArgument
						{
							Name="StartIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).StartIdx
							}
						},
						new MVCViewArgument
						{
							Name="EndIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).EndIdx
							}
						},
						new MVCViewArgument
						{
							Name="CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.CurrentPagingStyle
							}
						},
						new MVCViewArgument
						{
							Name="DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.DisplayAdvancedParams
							}
						},
						new MVCViewArgument
						{
							Name="OrderParam",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam
							}
						},
						new MVCViewArgument
						{
							Name="SearchExecuted",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SearchExecuted
							}
						},
						new MVCViewArgument
						{
							Name="CatalogTitle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogTitle
							}
						},
						new MVCViewArgument
						{
							Name="CatalogReference",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogReference
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPV",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCPV
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPVText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCPVText
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIO",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCALVALIO
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIOText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCALVALIOText
							}
						},
						new MVCViewArgument
						{
							Name="SupplierName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).SupplierName
							}
						},
						new MVCViewArgument
						{
							Name="SupplierNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SupplierNameText
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).ContractingAuthName
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.ContractingAuthNameText
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateFrom",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateFrom
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateTo",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateTo
							}
						},
						new MVCViewArgument
						{
							Name="CatalogType",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogType
							}
						},
						new MVCViewArgument
						{
							Name="State",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).State
							}
						}
					})
				};
				// The title becomes the second header, after the reference column.
				thTitleCol.OrderByButton.OnClick.Add(thTitleColTrigger);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thTitleCol);

				// Main category is not sortable: DisplayOrderBy is false and no OrderByButton is
				// created. No trigger, sort argument or CSS class is set for it below. Making it
				// sortable would need all of these, since the later steps read OrderByButton on
				// each sortable header.
				MVCViewGridHeaderColumn thMainCategoryCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainCategoryCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainCategoryCol"
					, Text = new StringValueWrapper("Main Category")
					, DisplayOrderBy = false
				};
				
				// Third header; the row creator adds the main category cell in the same third
				// position.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thMainCategoryCol);

				// Contract type header, sortable in the same way as the reference and title
				// headers.
				MVCViewGridHeaderColumn thCatalogTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogTypeCol"
					, Text = new StringValueWrapper("Contract Type")
					, DisplayOrderBy = true
					, OrderByButton = new MVCViewButton(null)
					{
						Controller = this
						,Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Trigger for the type column. Its columnId is "CatalogTypeCol", and the sort
				// token appended later begins with "CatalogType".
				MVCViewElementCallActionTrigger thCatalogTypeColTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Name="columnId",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "CatalogTypeCol"
							}
						},
						new MVCViewArgument
						{
							Name="AllWords2Search",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).AllWords2Search
							}
						},
						new MVCViewArgument
						{
							Name="PageNumber",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.PageNumber
							}
						},
						new MVCViewArgument
						{
							Name="StartIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).StartIdx
							}
						},
						new MVCViewArgument
						{
							Name="EndIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).EndIdx
							}
						},
						new MVCViewArgument
						{
							Name="CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.CurrentPagingStyle
							}
						},
						new MVCViewArgument
						{
							Name="DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.DisplayAdvancedParams
							}
						},
						new MVCViewArgument
						{
							Name="OrderParam",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam
							}
						},
						new MVCViewArgument
						{
							Name="SearchExecuted",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SearchExecuted
							}
						},
						new MVCViewArgument
						{
							Name="CatalogTitle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogTitle
							}
						},
						new MVCViewArgument
						{
							Name="CatalogReference",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogReference
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPV",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCPV
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPVText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCPVText
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIO",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCALVALIO
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIOText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCALVALIOText
							}
						},
						new MVCViewArgument
						{
							Name="SupplierName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).SupplierName
							}
						},
						new MVCViewArgument
						{
							Name="SupplierNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SupplierNameText
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).ContractingAuthName
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.ContractingAuthNameText
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateFrom",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateFrom
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateTo",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateTo
							}
						},
						new MVCViewArgument
						{
							Name="CatalogType",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogType
							}
						},
						new MVCViewArgument
						{
							Name="State",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).State
							}
						}
					})
				};
				// Type becomes the fourth header.
				thCatalogTypeCol.OrderByButton.OnClick.Add(thCatalogTypeColTrigger);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thCatalogTypeCol);

				// State header labelled "Base State". Its columnId is "StateCol", while its sort
				// token later starts with "BaseState".
				MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"
					, Text = new StringValueWrapper("Base State")
					, DisplayOrderBy = true
					, OrderByButton = new MVCViewButton(null)
					{
						Controller = this
						,Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Trigger for the state column, carrying the same criteria snapshot as the other
				// three sort triggers.
				MVCViewElementCallActionTrigger thStateColTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Name="columnId",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "StateCol"
							}
						},
						new MVCViewArgument
						{
							Name="AllWords2Search",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).AllWords2Search
							}
						},
						new MVCViewArgument
						{
							Name="PageNumber",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.PageNumber
							}
						},
						new MVCViewArgument
						{
							Name="StartIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).StartIdx
							}
						},
						new MVCViewArgument
						{
							Name="EndIdx",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).EndIdx
							}
						},
						new MVCViewArgument
						{
							Name="CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.CurrentPagingStyle
							}
						},
						new MVCViewArgument
						{
							Name="DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.DisplayAdvancedParams
							}
						},
						new MVCViewArgument
						{
							Name="OrderParam",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam
							}
						},
						new MVCViewArgument
						{
							Name="SearchExecuted",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SearchExecuted
							}
						},
						new MVCViewArgument
						{
							Name="CatalogTitle",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogTitle
							}
						},
						new MVCViewArgument
						{
							Name="CatalogReference",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogReference
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPV",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCPV
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCPVText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCPVText
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIO",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).MainCategoryCALVALIO
							}
						},
						new MVCViewArgument
						{
							Name="MainCategoryCALVALIOText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.MainCategoryCALVALIOText
							}
						},
						new MVCViewArgument
						{
							Name="SupplierName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).SupplierName
							}
						},
						new MVCViewArgument
						{
							Name="SupplierNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.SupplierNameText
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthName",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).ContractingAuthName
							}
						},
						new MVCViewArgument
						{
							Name="ContractingAuthNameText",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = Model.ContractingAuthNameText
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateFrom",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateFrom
							}
						},
						new MVCViewArgument
						{
							Name="CreateDateTo",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CreateDateTo
							}
						},
						new MVCViewArgument
						{
							Name="CatalogType",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogType
							}
						},
						new MVCViewArgument
						{
							Name="State",
							Value = new MVCViewLiteralArgumentValue
							{
								Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).State
							}
						}
					})
				};
				// State becomes the fifth header and the last sortable one.
				thStateCol.OrderByButton.OnClick.Add(thStateColTrigger);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thStateCol);

				// The detail and edit headers get a null key, empty text, no sorting and a width
				// of 1%, which keeps the link columns narrow. The matching cells in each row
				// repeat the same width.
				MVCViewGridHeaderColumn thDetailCol = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"
					, Text = new StringValueWrapper("")
					, DisplayOrderBy = false
					, Width=new Unit("1%")
				};
				// Detail is the sixth header; the edit header added next makes seven, which is the
				// number of cells each row gets.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDetailCol);
				MVCViewGridHeaderColumn thEditCol = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"
					, Text = new StringValueWrapper("")
					, DisplayOrderBy = false
					, Width=new Unit("1%")
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thEditCol);

				// The sort arguments are appended only after all four triggers exist, to the
				// collections built above. Each value is the sort field name followed by the
				// result of SwapSortOrder applied to the current OrderParam.Value. OrderParam must
				// be non-null here, because .Value is read on it directly.
				thCatalogReferenceColTrigger.Arguments.Add(
					new MVCViewArgument
					{
						Name = "sort",
						Value = new MVCViewLiteralArgumentValue
						{
							Value = "CatalogReference" + SwapSortOrder(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value)
						}
					}
				);

				// OrderParam.Value is tested with "is" against nested types of
				// BuyerCatalogIndexedSearchOrderParamDataContract, so each sort order is its own
				// type. A CatalogReferenceAsc instance gives "OrderByButtonASC" and a
				// CatalogReferenceDesc instance gives "OrderByButtonDESC". Any other value,
				// including null (for which "is" yields false), leaves the neutral
				// "OrderByButton".
				if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogReferenceAsc)
				{
					thCatalogReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogReferenceDesc)
					{
						thCatalogReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						thCatalogReferenceCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The title trigger's sort value starts with "CatalogTitle", not with the
				// "TitleCol" column id.
				thTitleColTrigger.Arguments.Add(
					new MVCViewArgument
					{
						Name = "sort",
						Value = new MVCViewLiteralArgumentValue
						{
							Value = "CatalogTitle" + SwapSortOrder(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value)
						}
					}
				);

				// For example, if the current order is a CatalogTitleDesc instance, this chain
				// ends at "OrderByButtonDESC" for the title button. The reference, type and state
				// chains fall through to their neutral class.
				if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTitleAsc)
				{
					thTitleCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTitleDesc)
					{
						thTitleCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						thTitleCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The type trigger's sort value is "CatalogType" followed by the swapped current
				// order.
				thCatalogTypeColTrigger.Arguments.Add(
					new MVCViewArgument
					{
						Name = "sort",
						Value = new MVCViewLiteralArgumentValue
						{
							Value = "CatalogType" + SwapSortOrder(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value)
						}
					}
				);

				// Same three-way choice for the type button, keyed on the CatalogTypeAsc and
				// CatalogTypeDesc types.
				if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTypeAsc)
				{
					thCatalogTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTypeDesc)
					{
						thCatalogTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						thCatalogTypeCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The state trigger's sort value uses "BaseState", matching the header text rather
				// than the "StateCol" column id.
				thStateColTrigger.Arguments.Add(
					new MVCViewArgument
					{
						Name = "sort",
						Value = new MVCViewLiteralArgumentValue
						{
							Value = "BaseState" + SwapSortOrder(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value)
						}
					}
				);

				// Same three-way choice for the state button, keyed on the BaseStateAsc and
				// BaseStateDesc types.
				if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.BaseStateAsc)
				{
					thStateCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					if(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.Value is AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.BaseStateDesc)
					{
						thStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						thStateCol.OrderByButton.CssClass = "OrderByButton";
					}
				}


                // RowCreator pairs the result node with a lambda. Model.MatchingResult is
                // evaluated now, so the creator keeps this node object even if the model later
                // holds another one, unlike ValueNode, which re-reads the model. The lambda is
                // stored, not run here. It takes a row index and a
                // BuyerCatalogIndexedSearchQueryResultSetModel item and returns the finished row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = 
                    new MVCViewGridCollectionValueNodeRowsCreator<BuyerCatalogIndexedSearchQueryResultSetModelValueNode, BuyerCatalogIndexedSearchQueryResultSetModel>(
                        Model.MatchingResult
                        ,
						 (rowIdxResultList, item) => 
	{
		// The row is owned by the grid at the given index. It reuses the grid's own IsVisible
		// wrapper, so it follows the same custom-search-mode delegate as the grid.
		MVCViewGridRow resultItmMatchingResultGrdCatalog = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
		{
			Controller = this
			, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
		};

		// Each cell's HeaderId equals the Id of the header in the same position. If a header Id is
		// renamed, the matching HeaderId here has to change with it. The cell Id itself uses the
		// "grdResultListtd_" form.
		MVCViewGridColumn tdCatalogReferenceCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogReferenceCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogReferenceCol"
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdCatalogReferenceCol);

		// Each content builder receives the cell, the current item and the row index. The span it
		// returns is added to the cell on the next line.
		MVCViewSpan resultItmMatchingResultCatalogReferenceSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogReferenceColMatchingResultCatalogReferenceElement(tdCatalogReferenceCol, item, rowIdxResultList);		
		tdCatalogReferenceCol.Elements.Add(resultItmMatchingResultCatalogReferenceSpan);

		// Second cell, matched to the title header and filled from the item through the title
		// builder.
		MVCViewGridColumn tdTitleCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol"
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdTitleCol);

		MVCViewSpan resultItmMatchingResultCatalogTitleSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultCatalogTitleElement(tdTitleCol, item, rowIdxResultList);		
		tdTitleCol.Elements.Add(resultItmMatchingResultCatalogTitleSpan);

		// The main category cell has content even though its header offers no sorting.
		MVCViewGridColumn tdMainCategoryCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMainCategoryCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainCategoryCol"
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdMainCategoryCol);

		MVCViewSpan resultItmMatchingResultMainCategoryMainCategoryColSpanSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainCategoryColMainCategoryColSpanElement(tdMainCategoryCol, item, rowIdxResultList);		
		tdMainCategoryCol.Elements.Add(resultItmMatchingResultMainCategoryMainCategoryColSpanSpan);

		// Fourth cell, matched to the type header.
		MVCViewGridColumn tdCatalogTypeCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogTypeCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogTypeCol"
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdCatalogTypeCol);

		MVCViewSpan resultItmMatchingResultCatalogTypeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogTypeColMatchingResultCatalogTypeElement(tdCatalogTypeCol, item, rowIdxResultList);		
		tdCatalogTypeCol.Elements.Add(resultItmMatchingResultCatalogTypeSpan);

		// Fifth cell, matched to the state header labelled "Base State".
		MVCViewGridColumn tdStateCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdStateCol);

		MVCViewSpan resultItmMatchingResultStateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tdStateCol, item, rowIdxResultList);		
		tdStateCol.Elements.Add(resultItmMatchingResultStateSpan);

		// The detail and edit cells repeat the 1% width of their headers and hold links returned
		// by their builders rather than spans.
		MVCViewGridColumn tdDetailCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"
			, Width = new Unit("1%")
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdDetailCol);

		MVCViewLink resultItmMatchingResultDetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);		
		tdDetailCol.Elements.Add(resultItmMatchingResultDetailColDetailColLink);

		// Last of the seven cells, matching the last header added before the sort arguments.
		MVCViewGridColumn tdEditCol = new MVCViewGridColumn(resultItmMatchingResultGrdCatalog, null)
		{
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol"
			, HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"
			, Width = new Unit("1%")
		};
		resultItmMatchingResultGrdCatalog.Columns.Add(tdEditCol);

		MVCViewLink resultItmMatchingResultEditColEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdEditCol, item, rowIdxResultList);		
		tdEditCol.Elements.Add(resultItmMatchingResultEditColEditColLink);

						// The finished row, with its seven cells in header order, is what the
						// creator gets for this item.
						return resultItmMatchingResultGrdCatalog;
					});

				//row and cell bind element
				if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
				{
					// Runs only when the result node exists and IsEnabled is true; otherwise the
					// node's NodeId is left as it was.
					MVCViewElementNodeIdentifier resultListId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					// The identifier's Name is set to the same string as the grid's Id.
					resultListId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// The identifier is stored on the node itself, so later lookups through
					// Model.MatchingResult see this name.
					Model.MatchingResult.NodeId = resultListId;
				}
			}
		}
	}
}
