/*
 * Builds the result grid of this controller in one lazily guarded method, bound to the model's
 * matching result node. When a result value exists, the method adds two paginators that post to
 * ResultListGoToPage, makes the gradual-bind pager active and attaches the paging-style link. It
 * then adds seven header columns, four of them with sort buttons that call ResultListOrderBy by
 * AJAX with the whole filter set. Each button's sort argument and CSS class are set only after all
 * columns exist. A row creator then builds seven cells per item through per-column Initialize
 * methods, and an identifier ties the result node to the grid.
 */
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	
	
	using System.Web;
	
	using System.Web.Mvc;
	using System.Web.UI;
	
	
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Mvc.Community.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.UI.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Middleware.AJAXSynchronization;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.ReferenceData.Common;
	using Fenlalio.ReferenceData.Models.GenModels;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Mvc.Assembly.SysRefData;
	using Fenlalio.ReferenceData.Utilities;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Common.Archiver;
	using Fenlalio.CommonLibrary.MvcLib.Modules.ContextAndSessionData;
	using Fenlalio.CommonLibrary.MvcLib.Modules.RequestServiceHandling;
	using Fenlalio.ReferenceData.Common.TranslationKeys;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Triggers;
	using System.Web.UI.WebControls;
	using Fenlalio.ReferenceData.Client.Extensions;
	using Fenlalio.Common.Extensions;
	using Fenlalio.Common.NullableExtensions.TreeModel;
	using AlneDex.Services.Community.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using AlneDex.CommonBusiness;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Mvc.Community.Companies.Models;
	
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{
		/// <summary>
		/// Builds the result grid once per controller instance, with its pagers, sortable header
		/// columns and row factory. Later calls return at once because the grid field is already
		/// set.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
					// This wrapper is created before the guard, so it is allocated on every call
					// even when nothing is built. Its one instance is used as both HelpText and
					// Title, so the two always show the same empty text.
					StringValueWrapper __expEmptyString = new StringValueWrapper("");
			// Lazy guard. Everything below, including the filter values copied into the sort
			// triggers, is taken from the model as it is on the first call.
			if((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{					MVCViewGrid tempGrid = new MVCViewGrid("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
					// The grid is built in a local and stored in the field only after its basic
					// properties are set. The string passed in is the grid's resource key; its Id
					// below is set separately.
					tempGrid.Controller = this;
					tempGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// ValueNode is a delegate, so it returns Model.MatchingResult as it is
					// whenever the grid asks for its node. RowCreator further down is instead
					// handed Model.MatchingResult as it is at this call.
					tempGrid.ValueNode = delegate()
					{
						return this.Model.MatchingResult;
					};
					tempGrid.IsVisible = new DelegateValueWrapper<Nullable<bool>> (delegate()
					{
						// This is a delegate, so visibility is read from the model each time it is
						// asked for. The grid shows only when custom search mode is off.
						return !this.Model.CustomSearchMode.Value.Value;
					});
					// The parent cell field is read as it stands. If that cell has not been
					// initialized before this method runs, the grid gets a null parent.
					tempGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
					tempGrid.HelpText = __expEmptyString;
					tempGrid.Title = __expEmptyString;
					// This class is set on the rendered table itself, not on the grid element's
					// outer wrapper properties.
					tempGrid.TableCssClass = "VortalGrid";
					// Row selection is switched off for this grid, so no selection state is kept
					// for its rows.
					tempGrid.IsSelectable = false;
					// The field must be assigned before the pager block and the row creator,
					// because both read the grid through this field rather than through tempGrid.
					// Moving this line lower would hand them a null grid on the first build.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = tempGrid;
				// Pagers and the paging-style switch are added only when a result set exists. With
				// no result value the grid has no paginators and no ChangePagingStyleButton.
				if(this.Model.MatchingResult.Value != null)
				{
						// The pager is given the result's ChildNodesCount and HasMoreChildNodes as
						// they are at this call, together with the grid it pages.
						MVCViewNumberedPaginatorGrid tempPager = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						// Each pager gets its own trigger object, so a change to one pager's
						// trigger leaves the other untouched.
						tempPager.PostBackTrigger = new MVCViewElementPostBackTrigger();
						tempPager.PostBackTrigger.AreaName = AREA_NAME;
						tempPager.PostBackTrigger.ActionName = "ResultListGoToPage";
						tempPager.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagement";
						// The argument set is read from the view now. Filters changed after this
						// call are not carried by the page links.
						tempPager.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
							
						// The numbered pager goes into Paginators first and the gradual-bind pager
						// second. ActivePaginator, set below, names the one in use.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tempPager);
						// Both pagers post to the same ResultListGoToPage action with the same
						// arguments. They differ only in how they present the pages.
						MVCViewGradualBindPaginatorGrid tempPager2 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						tempPager2.PostBackTrigger = new MVCViewElementPostBackTrigger();
						tempPager2.PostBackTrigger.AreaName = AREA_NAME;
						tempPager2.PostBackTrigger.ActionName = "ResultListGoToPage";
						tempPager2.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagement";
						tempPager2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
							
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tempPager2);
						// The gradual-bind pager is the default. The numbered pager stays
						// registered so the paging-style link can switch to it.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = tempPager2;
					// The link must be initialized before it is read from its field on the next
					// line.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// This grid takes the ResultList variant of the paging-style link. It is a
					// separate element from the CustomQueryResultGrid link that is built elsewhere
					// in this class.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
						// Every sortable column follows the same recipe: a header with
						// DisplayOrderBy on, an OrderByButton with this controller, and a call
						// trigger. Its CSS class is set only after all seven columns exist.
						MVCViewGridHeaderColumn tempColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol");
						// The part after "th" in this Id is IdCol, which is also the columnId
						// literal sent by this column's sort trigger. The row creator's HeaderId
						// repeats the whole string.
						tempColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdCol";
						tempColumn.Text = new StringValueWrapper("ID Reference");
						tempColumn.DisplayOrderBy = true;
						tempColumn.OrderByButton = new MVCViewButton(null);
						tempColumn.OrderByButton.Controller = this;
						// The non-breaking space gives the button no visible label, so how it
						// looks depends on the CssClass assigned further down.
						tempColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
							// The trigger is kept in a local because its "sort" argument is
							// appended only after all headers are built.
							MVCViewElementCallActionTrigger btnTrigger = new MVCViewElementCallActionTrigger();
							btnTrigger.AreaName = AREA_NAME;
							btnTrigger.ControllerName = "CompanyRegistryConfigManagement";
							btnTrigger.ActionName = "ResultListOrderBy";
							// Only UseAjax is set here. No HTTP method is given, unlike the POST
							// set on the paging-style link.
							btnTrigger.UseAjax = true;
							// Each sort trigger resends every search filter and paging value along
							// with columnId. This lets ResultListOrderBy rerun the same search
							// with only the order changed. A filter added to the search must be
							// added to all four argument lists.
							btnTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "IdCol"}}, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}}, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}}, new MVCViewArgument(){Name = "Id", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Id}}, new MVCViewArgument(){Name = "PortalCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.PortalCode}}, new MVCViewArgument(){Name = "PortalCodeText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PortalCodeText}}, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.State}}, new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){Name = "VersionDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateFrom}}, new MVCViewArgument(){Name = "VersionDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateTo}}
						}
						);
						// The trigger is registered with its argument list still incomplete; the
						// sort argument is appended to btnTrigger further down.
						tempColumn.OrderByButton.OnClick.Add(btnTrigger);
						// Header widths are 10 + 30 + 20 + 20 + 1 + 1 = 82%. The Portal column
						// sets no width, either here or on its cells.
						tempColumn.Width = new Unit("10%");
						// Header columns are added in the order Id, State, Portal, CreateDate,
						// VersionDate, Update, Detail. The row creator adds its cells in the same
						// order.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn);
						MVCViewGridHeaderColumn tempColumn2 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
						tempColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
						tempColumn2.Text = new StringValueWrapper("Activation State");
						tempColumn2.DisplayOrderBy = true;
						tempColumn2.OrderByButton = new MVCViewButton(null);
						tempColumn2.OrderByButton.Controller = this;
						tempColumn2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
							MVCViewElementCallActionTrigger btnTrigger2 = new MVCViewElementCallActionTrigger();
							btnTrigger2.AreaName = AREA_NAME;
							btnTrigger2.ControllerName = "CompanyRegistryConfigManagement";
							btnTrigger2.ActionName = "ResultListOrderBy";
							btnTrigger2.UseAjax = true;
							// This list matches the Id column's list except that columnId is
							// StateCol.
							btnTrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "StateCol"}}, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}}, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}}, new MVCViewArgument(){Name = "Id", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Id}}, new MVCViewArgument(){Name = "PortalCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.PortalCode}}, new MVCViewArgument(){Name = "PortalCodeText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PortalCodeText}}, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.State}}, new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){Name = "VersionDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateFrom}}, new MVCViewArgument(){Name = "VersionDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateTo}}
						}
						);
						tempColumn2.OrderByButton.OnClick.Add(btnTrigger2);
						// This 30% must agree with the width of the state cell in the row creator.
						tempColumn2.Width = new Unit("30%");
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn2);
						// Portal is the third header. Its Id is still matched by the portal cell's
						// HeaderId, even though it has no sort button.
						MVCViewGridHeaderColumn tempColumn3 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol");
						tempColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
						tempColumn3.Text = new StringValueWrapper("Portal");
						// Portal has no sort button and no trigger, and it has no PortalAsc or
						// PortalDesc branch below.
						tempColumn3.DisplayOrderBy = false;
						// Portal is added without any Width property, so its width is whatever the
						// other columns leave over.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn3);
						// The creation-date column uses CreateDate as its columnId and as its
						// header Id suffix, with no "Col" ending.
						MVCViewGridHeaderColumn tempColumn4 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate");
						tempColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDate";
						tempColumn4.Text = new StringValueWrapper("Creation Date");
						tempColumn4.DisplayOrderBy = true;
						tempColumn4.OrderByButton = new MVCViewButton(null);
						tempColumn4.OrderByButton.Controller = this;
						tempColumn4.OrderByButton.Text = new StringValueWrapper("&nbsp;");
							MVCViewElementCallActionTrigger btnTrigger3 = new MVCViewElementCallActionTrigger();
							btnTrigger3.AreaName = AREA_NAME;
							btnTrigger3.ControllerName = "CompanyRegistryConfigManagement";
							btnTrigger3.ActionName = "ResultListOrderBy";
							btnTrigger3.UseAjax = true;
							// Here columnId is CreateDate and the later sort value also starts
							// with CreateDate. For Id and State the two differ: columnId is IdCol
							// or StateCol, while the sort prefix is Id or State.
							btnTrigger3.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "CreateDate"}}, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}}, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}}, new MVCViewArgument(){Name = "Id", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Id}}, new MVCViewArgument(){Name = "PortalCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.PortalCode}}, new MVCViewArgument(){Name = "PortalCodeText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PortalCodeText}}, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.State}}, new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){Name = "VersionDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateFrom}}, new MVCViewArgument(){Name = "VersionDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateTo}}
						}
						);
						tempColumn4.OrderByButton.OnClick.Add(btnTrigger3);
						// This 20% must agree with the creation-date cell in the row creator.
						tempColumn4.Width = new Unit("20%");
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn4);
						MVCViewGridHeaderColumn tempColumn5 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate");
						tempColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDate";
						tempColumn5.Text = new StringValueWrapper("Modification Date");
						tempColumn5.DisplayOrderBy = true;
						tempColumn5.OrderByButton = new MVCViewButton(null);
						tempColumn5.OrderByButton.Controller = this;
						tempColumn5.OrderByButton.Text = new StringValueWrapper("&nbsp;");
							MVCViewElementCallActionTrigger btnTrigger4 = new MVCViewElementCallActionTrigger();
							btnTrigger4.AreaName = AREA_NAME;
							btnTrigger4.ControllerName = "CompanyRegistryConfigManagement";
							btnTrigger4.ActionName = "ResultListOrderBy";
							btnTrigger4.UseAjax = true;
							// The argument list is the same as the other three columns' lists,
							// with columnId VersionDate.
							btnTrigger4.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "VersionDate"}}, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}}, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}}, new MVCViewArgument(){Name = "Id", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Id}}, new MVCViewArgument(){Name = "PortalCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.PortalCode}}, new MVCViewArgument(){Name = "PortalCodeText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PortalCodeText}}, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.State}}, new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){Name = "VersionDateFrom", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateFrom}}, new MVCViewArgument(){Name = "VersionDateTo", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.VersionDateTo}}
						}
						);
						tempColumn5.OrderByButton.OnClick.Add(btnTrigger4);
						// This 20% must agree with the version-date cell in the row creator.
						tempColumn5.Width = new Unit("20%");
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn5);
							// The edit and detail link columns pass a null resource key and have
							// empty header text. The 1% width keeps them as narrow as their link.
							MVCViewGridHeaderColumn tempColumn6 = new MVCViewGridHeaderColumn((string)null);
							// The header Ids thUpdateCol and thDetailCol are matched by the
							// HeaderId of the update and detail cells in the row creator.
							tempColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUpdateCol";
							tempColumn6.Text = new StringValueWrapper("");
							tempColumn6.DisplayOrderBy = false;
							// At 1% the update header adds only 1 to the total that the other
							// headers make up.
							tempColumn6.Width = new Unit("1%");
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn6);
							MVCViewGridHeaderColumn tempColumn7 = new MVCViewGridHeaderColumn((string)null);
							tempColumn7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
							tempColumn7.Text = new StringValueWrapper("");
							tempColumn7.DisplayOrderBy = false;
							tempColumn7.Width = new Unit("1%");
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tempColumn7);
						// The sort argument is added only after all columns exist. Its value is
						// the column name plus SwapSortOrder applied to the current OrderParam, so
						// the next click asks for the order SwapSortOrder derives from the one in
						// effect.
						btnTrigger.Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "Id" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						// The CSS class marks the column by which the results are currently
						// ordered. If OrderParam has no value, or names another column, the button
						// gets the neutral "OrderByButton" class.
						if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.IdAsc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// When OrderParam holds IdAsc, the Id button takes the ascending
							// marker class. IdDesc gives the descending class in the next branch.
							tempColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.IdDesc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							tempColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
						else
						{
							// This branch also covers a null OrderParam value and any value that
							// names another column, such as StateAsc.
							tempColumn.OrderByButton.CssClass = "OrderByButton";
						}
						// Same pattern as the Id column, keyed on StateAsc and StateDesc.
						btnTrigger2.Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "State" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.StateAsc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// Ascending marker for the State column when OrderParam is StateAsc.
							tempColumn2.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.StateDesc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// Descending marker for the State column when OrderParam is StateDesc.
							tempColumn2.OrderByButton.CssClass = "OrderByButtonDESC";
						}
						else
						{
							tempColumn2.OrderByButton.CssClass = "OrderByButton";
						}
						// Same pattern as the Id column, keyed on CreateDateAsc and
						// CreateDateDesc.
						btnTrigger3.Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "CreateDate" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.CreateDateAsc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// Ascending marker for the creation-date column when OrderParam is
							// CreateDateAsc.
							tempColumn4.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.CreateDateDesc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// Descending marker for the creation-date column when OrderParam is
							// CreateDateDesc.
							tempColumn4.OrderByButton.CssClass = "OrderByButtonDESC";
						}
						else
						{
							tempColumn4.OrderByButton.CssClass = "OrderByButton";
						}
						// Same pattern as the Id column, keyed on VersionDateAsc and
						// VersionDateDesc.
						btnTrigger4.Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "VersionDate" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.VersionDateAsc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							// Ascending marker for the version-date column when OrderParam is
							// VersionDateAsc.
							tempColumn5.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistryConfigSearchOrderParamDataContract.VersionDateDesc && this.Model.SearchCriteria.Value.OrderParam.Value.HasValue)
						{
							tempColumn5.OrderByButton.CssClass = "OrderByButtonDESC";
						}
						else
						{
							// The four blocks each test OrderParam on their own. Any column not
							// named by the current value falls through to the plain OrderByButton
							// class, and Portal never gets a class because it has no button.
							tempColumn5.OrderByButton.CssClass = "OrderByButton";
						}
						// Called once per result item with its zero-based row index. Each cell's
						// HeaderId must equal the Id of the matching header column so that cells
						// line up with their headers.
						MVCViewGridRowCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode> createRowFunc = new MVCViewGridRowCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode>((int rowIdxResultList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigSearchQueryResultSetModelValueNode item) =>
						{
						// The row is tied to the grid through the field and carries its index,
						// e.g. the third item gets index 2.
						MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
						row.Controller = this;
						// The row uses the grid's own visibility wrapper, so rows hide together
						// with the grid when custom search mode is on.
						row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						// Each cell is given its row when it is constructed and is also added to
						// row.Columns. Both steps appear for every cell below.
						MVCViewGridColumn itemIdColumn = new MVCViewGridColumn(row);
						// Cell Ids use the "grdResultListtd_" prefix, while HeaderId uses the
						// header's "grdResultList_" Id. Both strings must keep this exact form.
						itemIdColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIdCol";
						itemIdColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdCol";
						// Cell widths repeat the header widths: 10%, 30%, none for Portal, 20%,
						// 20%, 1% and 1%. A change to one width has to be made in both places.
						itemIdColumn.Width = new Unit("10%");
						row.Columns.Add(itemIdColumn);
							// The row index is passed on so each cell element can build Ids that
							// are distinct per row.
							itemIdColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColMatchingResultIdElement(itemIdColumn, item, rowIdxResultList));
						MVCViewGridColumn itemStateColumn = new MVCViewGridColumn(row);
						itemStateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
						itemStateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
						itemStateColumn.Width = new Unit("30%");
						row.Columns.Add(itemStateColumn);
							itemStateColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(itemStateColumn, item, rowIdxResultList));
						MVCViewGridColumn itemPortalColumn = new MVCViewGridColumn(row);
						itemPortalColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPortalCol";
						itemPortalColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
						// The portal cell sets no width, the same as its header.
						row.Columns.Add(itemPortalColumn);
							itemPortalColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalNameElement(itemPortalColumn, item, rowIdxResultList));
						MVCViewGridColumn itemCreateDateColumn = new MVCViewGridColumn(row);
						itemCreateDateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDate";
						itemCreateDateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDate";
						itemCreateDateColumn.Width = new Unit("20%");
						row.Columns.Add(itemCreateDateColumn);
							itemCreateDateColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateMatchingResultCreateDateElement(itemCreateDateColumn, item, rowIdxResultList));
						MVCViewGridColumn itemVersionDateColumn = new MVCViewGridColumn(row);
						itemVersionDateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDate";
						itemVersionDateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDate";
						itemVersionDateColumn.Width = new Unit("20%");
						row.Columns.Add(itemVersionDateColumn);
							itemVersionDateColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateMatchingResultVersionDateElement(itemVersionDateColumn, item, rowIdxResultList));
						// The update cell is the sixth cell. Its HeaderId points at thUpdateCol,
						// the first of the two empty 1% headers.
						MVCViewGridColumn itemUpdateColumn = new MVCViewGridColumn(row);
						itemUpdateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUpdateCol";
						itemUpdateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUpdateCol";
						itemUpdateColumn.Width = new Unit("1%");
						row.Columns.Add(itemUpdateColumn);
							// The update cell's element comes from its own per-item Initialize
							// method, which is given the same three values as the other cells.
							itemUpdateColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUpdateColUpdateColLinkElement(itemUpdateColumn, item, rowIdxResultList));
						// The detail cell is the last of the seven cells. Its HeaderId matches the
						// last header, thDetailCol.
						MVCViewGridColumn itemDetailColumn = new MVCViewGridColumn(row);
						itemDetailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
						itemDetailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
						itemDetailColumn.Width = new Unit("1%");
						row.Columns.Add(itemDetailColumn);
							itemDetailColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(itemDetailColumn, item, rowIdxResultList));

						// The creator returns a single row per item. The RowCreator below calls it
						// for each item of the result node.
						return row;
						});
						// Rows are produced lazily from MatchingResult by the creator, not built
						// here. An empty result set yields no rows.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyRegistryConfigSearchQueryResultSetModelValueNode, CompanyRegistryConfigSearchQueryResultSetModel>(this.Model.MatchingResult, createRowFunc);
				// The node identifier is attached only to an enabled, non-null result node. A
				// disabled node keeps whatever NodeId it already had.
				if(!Object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
				{
					// This step is inside the lazy guard, so the identifier is created and
					// attached only on the first build.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					// The identifier name repeats the grid Id set above. The two must stay equal
					// so the node can be matched to this grid.
					identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// Setting NodeId on the model's result node links it back to this grid. The
					// search boxes are linked to their own fields through their result node
					// identifiers in the same way.
					this.Model.MatchingResult.NodeId = identifier;
				}
			}

		}

	}
}
