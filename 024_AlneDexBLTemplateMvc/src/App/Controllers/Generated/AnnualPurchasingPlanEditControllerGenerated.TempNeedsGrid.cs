/*
 * Builds, once per controller instance, the grid of need search results shown in the annual
 * purchasing plan edit view and registers it with the controller. InitializeTempNeedsGridElement
 * creates the grid and binds it to Model.NeedsSearchResult. It adds a numbered paginator when that
 * node holds a value, then ten header columns, then a row factory that builds ten matching cells
 * for each result item. Many visibility rules are delegates that read the model and user context
 * each time they are evaluated, not once at set-up. Most cell contents come from per-element
 * Initialize methods that receive the cell, the row's item and the row index.
 */
#region Using Statements

using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Common;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.App;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	#region AnnualPurchasingPlanEditController

	/// <summary>
	/// This class represents the Controller AnnualPurchasingPlanEditController.
	/// It is a generated class that cannot be modified as changes are lost for every code generation.
	/// If further functionality needs to be added, make modification to AnnualPurchasingPlanEditController, which extends this class's functionality.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region TempNeedsGrid

		/// <summary>
        /// This method initializes the ViewElement grdTempNeedsGrid.
        /// </summary>
        public virtual void InitializeTempNeedsGridElement()
        {
            // The null check makes the method idempotent: the first call builds and registers the
            // grid, and any later call on the same controller returns at once. As a result,
            // changes to the model made after that first call do not rebuild the grid.
            if (_grdTempNeedsGrid == null)
            {
				// One wrapper instance is shared by HelpText and Title below, so both read the
				// same empty value.
				StringValueWrapper emptyString = new StringValueWrapper("");

				// The field is assigned in the same statement as the local, so the rest of the
				// method can use either name for the same grid object.
				MVCViewGrid grdTempNeedsGridElement = _grdTempNeedsGrid = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanEdit.grdTempNeedsGrid");
				grdTempNeedsGridElement.Controller = this;
				grdTempNeedsGridElement.Id = "grdTempNeedsGrid";
				// The delegate is evaluated whenever the grid asks for its data, so it returns
				// whatever node Model.NeedsSearchResult holds at that time.
				grdTempNeedsGridElement.ValueNode = delegate ()
				{
				return Model.NeedsSearchResult;
				};
				grdTempNeedsGridElement.Width = new Unit("100%");
				// This reads the cell field's current value. The cell must already be initialized
				// before this method runs, or the grid gets a null parent.
				grdTempNeedsGridElement.ParentElement = _tblNeedGridTrrow1Tdcell1;
				// HelpText and Title are cast to the interface type the properties expect. Both
				// are empty, so the grid shows neither.
				grdTempNeedsGridElement.HelpText = (IValueWrapper<String>)emptyString;
				grdTempNeedsGridElement.Title = (IValueWrapper<String>)emptyString;
				grdTempNeedsGridElement.TableCssClass = "FenlalioGrid";
				grdTempNeedsGridElement.IsSelectable = false;

				// A paginator is attached only when the result node already holds a value. With no
				// value, no paginator is added and ActivePaginator is not set here. The check
				// reads Model.NeedsSearchResult without a null test, so it needs the node itself
				// to exist.
				if (Model.NeedsSearchResult.Value != null)
                {
					// The paginator gets the child count and the more-results flag as they stand
					// now, plus the grid it pages.
					var pagniator = new MVCViewNumberedPaginatorGrid(Model.NeedsSearchResult.Value.ChildNodesCount, Model.NeedsSearchResult.Value.HasMoreChildNodes, _grdTempNeedsGrid);
					// A page change posts back to the TempNeedsGridGoToPage action of the
					// AnnualPurchasingPlanEdit controller in this area. That action must exist
					// under exactly these names for paging to work.
					pagniator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					pagniator.PostBackTrigger.AreaName = AREA_NAME;
					pagniator.PostBackTrigger.ActionName = "TempNeedsGridGoToPage";
					pagniator.PostBackTrigger.ControllerName = "AnnualPurchasingPlanEdit";
					// The paginator is both added to the grid's list and made the active one.
					// Adding it to the list alone would not make it the one in use.
					_grdTempNeedsGrid.Paginators.Add(pagniator);
					_grdTempNeedsGrid.ActivePaginator = pagniator;
                }
				// Header columns are added in display order: check, semaphore, categories,
				// description, contacts, tender to SMEs, lots to SMEs, minimum purchase, unrelated
				// items, edit. Each row cell later refers to its header by Id, so the two sets
				// must be kept in step.
				MVCViewGridHeaderColumn grdTempNeedsGridNeedCheckColumnHeaderColumn = new MVCViewGridHeaderColumn(null);
				grdTempNeedsGridNeedCheckColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedCheckColumn";
				grdTempNeedsGridNeedCheckColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper(string.Empty);
				grdTempNeedsGridNeedCheckColumnHeaderColumn.DisplayOrderBy = false;
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedCheckColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedSemaphoreColumnHeaderColumn = new MVCViewGridHeaderColumn(null);
				grdTempNeedsGridNeedSemaphoreColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedSemaphoreColumn";
				grdTempNeedsGridNeedSemaphoreColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper(string.Empty);
				// This header is shown for any perspective except ViewAPP. Because
				// object.Equals(null, ViewAPP) is false, a null perspective also shows it. The
				// matching row cell uses the same test.
				grdTempNeedsGridNeedSemaphoreColumnHeaderColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return !object.Equals(Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP);
				});
				grdTempNeedsGridNeedSemaphoreColumnHeaderColumn.DisplayOrderBy = false;
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedSemaphoreColumnHeaderColumn);
				// Unlike the check, semaphore and edit headers, which pass null and empty text,
				// this header passes a string ending in "@" to the constructor and also sets a
				// literal Text.
				MVCViewGridHeaderColumn grdTempNeedsGridNeedCategoriesColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedCategoriesColumn@");
				grdTempNeedsGridNeedCategoriesColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedCategoriesColumn";
				grdTempNeedsGridNeedCategoriesColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Possible UNSPSC Codes");
				grdTempNeedsGridNeedCategoriesColumnHeaderColumn.DisplayOrderBy = false;
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedCategoriesColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedDescriptionColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedDescriptionColumn@");
				grdTempNeedsGridNeedDescriptionColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedDescriptionColumn";
				grdTempNeedsGridNeedDescriptionColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Description");
				grdTempNeedsGridNeedDescriptionColumnHeaderColumn.DisplayOrderBy = false;
				// The 320px width is repeated on the matching row cell. Change both together so
				// header and cells line up.
				grdTempNeedsGridNeedDescriptionColumnHeaderColumn.Width = new Unit("320px");
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedDescriptionColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedResponsableContactsColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedResponsableContactsColumn@");
				grdTempNeedsGridNeedResponsableContactsColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedResponsableContactsColumn";
				grdTempNeedsGridNeedResponsableContactsColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Responsable contact info");
				grdTempNeedsGridNeedResponsableContactsColumnHeaderColumn.DisplayOrderBy = false;
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedResponsableContactsColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedTenderAssociatedToSMEsColumn@");
				grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedTenderAssociatedToSMEsColumn";
				grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Will the tender be associated to SMEs?");
				// The delegate casts Model.CurrentAnnualPurchasingPlanN.Value to
				// AnnualPurchasingPlanNAModelGenerated on every evaluation. That value must be a
				// non-null instance of the type, or the cast or member access throws. The column
				// follows the IsVisible flag of the model's TenderAssociatedToSMEs field.
				grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanN.Value).TenderAssociatedToSMEs.IsVisible;
				});
				grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn.DisplayOrderBy = false;
				grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn.Width = new Unit("350px");
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedTenderAssociatedToSMEsColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedLotsAssociatedToSMEsColumn@");
				grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedLotsAssociatedToSMEsColumn";
				grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Will the lots be associated to SMEs?");
				// This uses the same cast and precondition as the tender column. Visibility
				// follows the LotsAssociatedToSMEs field's IsVisible flag, and the row cell
				// repeats the test.
				grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanN.Value).LotsAssociatedToSMEs.IsVisible;
				});
				grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn.DisplayOrderBy = false;
				grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn.Width = new Unit("350px");
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedLotsAssociatedToSMEsColumnHeaderColumn);
				// This column and the next have no visibility rule, so they always show when the
				// grid shows. Each carries a fixed 350px width that its row cell repeats.
				MVCViewGridHeaderColumn grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedComplyWithMinimalPurchaseColumn@");
				grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn";
				grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)");
				grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn.DisplayOrderBy = false;
				grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn.Width = new Unit("350px");
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedComplyWithMinimalPurchaseColumnHeaderColumn);
				MVCViewGridHeaderColumn grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdGridNeedHasItemsNotRelatedColumn@");
				grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn";
				grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
				grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn.DisplayOrderBy = false;
				grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn.Width = new Unit("350px");
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedHasItemsNotRelatedColumnHeaderColumn);
				// The edit header, like the check and semaphore headers, has no constructor string
				// and an empty label.
				MVCViewGridHeaderColumn grdTempNeedsGridNeedEditColumnHeaderColumn = new MVCViewGridHeaderColumn(null);
				grdTempNeedsGridNeedEditColumnHeaderColumn.Id = "grdTempNeedsGrid_thGridNeedEditColumn";
				grdTempNeedsGridNeedEditColumnHeaderColumn.Text = (IValueWrapper<String>)new StringValueWrapper(string.Empty);
				// The edit header is visible only when the plan's BaseState value equals the
				// default value of AppStateDataContract and the user's InAnAdministratorMode is
				// not true. For example, a default state with the mode false shows the column, and
				// the same state with the mode true hides it. Any non-default state also hides it.
				grdTempNeedsGridNeedEditColumnHeaderColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return object.Equals(((AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState.Value, default(AppStateDataContract)) && (UserContext.CurrentUserContext.InAnAdministratorMode != true);
				});
				grdTempNeedsGridNeedEditColumnHeaderColumn.DisplayOrderBy = false;
				_grdTempNeedsGrid.HeaderColumns.Add(grdTempNeedsGridNeedEditColumnHeaderColumn);

				// The factory runs once per result item. It receives the row index and the item
				// and returns a fully built row, with cells added in the same order as the
				// headers.
				var rowCreator = new MVCViewGridRowCreator<NeedsSearchQueryResultSetModelValueNode>((Int32 rowIdxTempNeedsGrid, NeedsSearchQueryResultSetModelValueNode item)=>
				{
					// Each row is tied to the grid and its index. The null third argument is
					// passed for every row.
					var grdTempNeedsGridRow = new MVCViewGridRow(_grdTempNeedsGrid, rowIdxTempNeedsGrid, null);
					grdTempNeedsGridRow.Controller = this;
					// The row takes the grid's IsVisible as it is when the row is created, so rows
					// follow the grid's visibility.
					grdTempNeedsGridRow.IsVisible = _grdTempNeedsGrid.IsVisible;
					// Every cell follows the same steps: create it on the row, set an Id and a
					// HeaderId equal to its header's Id, add it to the row, then add the elements
					// returned by the Initialize methods. The cell Id is the same on every row,
					// and only the row index passed to those methods differs between rows.
					MVCViewGridColumn grdTempNeedsGridtdNeedCheckColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedCheckColumn.Id = "grdTempNeedsGridtd_thGridNeedCheckColumn";
				grdTempNeedsGridtdNeedCheckColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedCheckColumn.HeaderId = "grdTempNeedsGrid_thGridNeedCheckColumn";
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedCheckColumn);
					// The checkbox is built by its own initializer from the cell, the item and the
					// row index, and the result is then appended. The initializer does not add it
					// to the cell itself here.
					MVCViewCheckBox grdTempNeedsGridtdNeedCheckColumnGridNeedCheckBoxElement= InitializeGridNeedCheckBoxElement(grdTempNeedsGridtdNeedCheckColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedCheckColumn.Elements.Add(grdTempNeedsGridtdNeedCheckColumnGridNeedCheckBoxElement);
				MVCViewGridColumn grdTempNeedsGridtdNeedSemaphoreColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedSemaphoreColumn.Id = "grdTempNeedsGridtd_thGridNeedSemaphoreColumn";
				grdTempNeedsGridtdNeedSemaphoreColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedSemaphoreColumn.HeaderId = "grdTempNeedsGrid_thGridNeedSemaphoreColumn";
				// This repeats the header's perspective test, so the cell hides together with its
				// header in the ViewAPP perspective.
				grdTempNeedsGridtdNeedSemaphoreColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return !object.Equals(Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP);
				});
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedSemaphoreColumn);
					// Both a green and a red image are added to every semaphore cell, green first.
					// Any choice between them is left to the element initializers.
					MVCViewImage grdTempNeedsGridtdNeedSemaphoreColumnGridNeedSemaphoreGreenElement= InitializeGridNeedSemaphoreGreenElement(grdTempNeedsGridtdNeedSemaphoreColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedSemaphoreColumn.Elements.Add(grdTempNeedsGridtdNeedSemaphoreColumnGridNeedSemaphoreGreenElement);
					MVCViewImage grdTempNeedsGridtdNeedSemaphoreColumnGridNeedSemaphoreRedElement= InitializeGridNeedSemaphoreRedElement(grdTempNeedsGridtdNeedSemaphoreColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedSemaphoreColumn.Elements.Add(grdTempNeedsGridtdNeedSemaphoreColumnGridNeedSemaphoreRedElement);
				// The categories cell holds two spans, added in the order they are meant to
				// appear.
				MVCViewGridColumn grdTempNeedsGridtdNeedCategoriesColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedCategoriesColumn.Id = "grdTempNeedsGridtd_thGridNeedCategoriesColumn";
				grdTempNeedsGridtdNeedCategoriesColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedCategoriesColumn.HeaderId = "grdTempNeedsGrid_thGridNeedCategoriesColumn";
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedCategoriesColumn);
					// Both span initializers receive the same cell, item and index. Only the
					// method called differs.
					MVCViewSpan grdTempNeedsGridtdNeedCategoriesColumnGridNeedCategoriesSpanElement= InitializeGridNeedCategoriesSpanElement(grdTempNeedsGridtdNeedCategoriesColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedCategoriesColumn.Elements.Add(grdTempNeedsGridtdNeedCategoriesColumnGridNeedCategoriesSpanElement);
					MVCViewSpan grdTempNeedsGridtdNeedCategoriesColumnGridNeedCategoriesSpan1Element= InitializeGridNeedCategoriesSpan1Element(grdTempNeedsGridtdNeedCategoriesColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedCategoriesColumn.Elements.Add(grdTempNeedsGridtdNeedCategoriesColumnGridNeedCategoriesSpan1Element);
				// The 320px width here matches the description header.
				MVCViewGridColumn grdTempNeedsGridtdNeedDescriptionColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedDescriptionColumn.Id = "grdTempNeedsGridtd_thGridNeedDescriptionColumn";
				grdTempNeedsGridtdNeedDescriptionColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedDescriptionColumn.HeaderId = "grdTempNeedsGrid_thGridNeedDescriptionColumn";
				grdTempNeedsGridtdNeedDescriptionColumn.Width = new Unit("320px");
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedDescriptionColumn);
					MVCViewSpan grdTempNeedsGridtdNeedDescriptionColumnGridNeedDescriptionSpan1Element= InitializeGridNeedDescriptionSpan1Element(grdTempNeedsGridtdNeedDescriptionColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedDescriptionColumn.Elements.Add(grdTempNeedsGridtdNeedDescriptionColumnGridNeedDescriptionSpan1Element);
					MVCViewSpan grdTempNeedsGridtdNeedDescriptionColumnGridNeedDescriptionSpan2Element= InitializeGridNeedDescriptionSpan2Element(grdTempNeedsGridtdNeedDescriptionColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedDescriptionColumn.Elements.Add(grdTempNeedsGridtdNeedDescriptionColumnGridNeedDescriptionSpan2Element);
				// The contacts cell is filled in a fixed order: name span, line break, phone span,
				// line break, email span, then one more span. Reordering these Add calls changes
				// the order of the cell's elements.
				MVCViewGridColumn grdTempNeedsGridtdNeedResponsableContactsColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedResponsableContactsColumn.Id = "grdTempNeedsGridtd_thGridNeedResponsableContactsColumn";
				grdTempNeedsGridtdNeedResponsableContactsColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedResponsableContactsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedResponsableContactsColumn";
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedResponsableContactsColumn);
					// Each line break comes from its own initializer rather than a shared
					// instance, so every row gets its own break elements.
					MVCViewSpan grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactNameSpanElement= InitializeGridNeedResponsableContactNameSpanElement(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactNameSpanElement);
					MVCViewBreakline grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsColumnbrkgridneed1Element= InitializeGridNeedResponsableContactsColumnbrkgridneed1Element(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsColumnbrkgridneed1Element);
					MVCViewSpan grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactPhoneSpanElement= InitializeGridNeedResponsableContactPhoneSpanElement(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactPhoneSpanElement);
					MVCViewBreakline grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsColumnbrkgridneed2Element= InitializeGridNeedResponsableContactsColumnbrkgridneed2Element(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsColumnbrkgridneed2Element);
					MVCViewSpan grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactEmailSpanElement= InitializeGridNeedResponsableContactEmailSpanElement(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactEmailSpanElement);
					MVCViewSpan grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsSpan2Element= InitializeGridNeedResponsableContactsSpan2Element(grdTempNeedsGridtdNeedResponsableContactsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedResponsableContactsColumn.Elements.Add(grdTempNeedsGridtdNeedResponsableContactsColumnGridNeedResponsableContactsSpan2Element);
				// The cell's width and visibility match its header's. The visibility delegate
				// casts the plan value each time it is evaluated, with the same non-null and type
				// precondition as the header.
				MVCViewGridColumn grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.Id = "grdTempNeedsGridtd_thGridNeedTenderAssociatedToSMEsColumn";
				grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedTenderAssociatedToSMEsColumn";
				grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.Width = new Unit("350px");
				// Header and cell evaluate this rule separately. Both read the same model field,
				// so they agree as long as the model does not change between the two reads.
				grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanN.Value).TenderAssociatedToSMEs.IsVisible;
				});
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn);
					MVCViewSpan grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumnGridNeedTenderAssociatedToSMEsSpan1Element= InitializeGridNeedTenderAssociatedToSMEsSpan1Element(grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.Elements.Add(grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumnGridNeedTenderAssociatedToSMEsSpan1Element);
					MVCViewSpan grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumnGridNeedTenderAssociatedToSMEsSpan2Element= InitializeGridNeedTenderAssociatedToSMEsSpan2Element(grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumn.Elements.Add(grdTempNeedsGridtdNeedTenderAssociatedToSMEsColumnGridNeedTenderAssociatedToSMEsSpan2Element);
				// This mirrors the tender cell, but reads the LotsAssociatedToSMEs field's
				// visibility flag.
				MVCViewGridColumn grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.Id = "grdTempNeedsGridtd_thGridNeedLotsAssociatedToSMEsColumn";
				grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedLotsAssociatedToSMEsColumn";
				grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.Width = new Unit("350px");
				grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanN.Value).LotsAssociatedToSMEs.IsVisible;
				});
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn);
					MVCViewSpan grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumnGridNeedLotsAssociatedToSMEsSpan1Element= InitializeGridNeedLotsAssociatedToSMEsSpan1Element(grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.Elements.Add(grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumnGridNeedLotsAssociatedToSMEsSpan1Element);
					MVCViewSpan grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumnGridNeedLotsAssociatedToSMEsSpan2Element= InitializeGridNeedLotsAssociatedToSMEsSpan2Element(grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumn.Elements.Add(grdTempNeedsGridtdNeedLotsAssociatedToSMEsColumnGridNeedLotsAssociatedToSMEsSpan2Element);
				// This cell has no visibility rule, like its header. Its two spans are added first
				// and second.
				MVCViewGridColumn grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.Id = "grdTempNeedsGridtd_thGridNeedComplyWithMinimalPurchaseColumn";
				grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.HeaderId = "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn";
				grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.Width = new Unit("350px");
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn);
					MVCViewSpan grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumnGridNeedComplyWithMinimalPurchaseSpan1Element= InitializeGridNeedComplyWithMinimalPurchaseSpan1Element(grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.Elements.Add(grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumnGridNeedComplyWithMinimalPurchaseSpan1Element);
					MVCViewSpan grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumnGridNeedComplyWithMinimalPurchaseSpan2Element= InitializeGridNeedComplyWithMinimalPurchaseSpan2Element(grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumn.Elements.Add(grdTempNeedsGridtdNeedComplyWithMinimalPurchaseColumnGridNeedComplyWithMinimalPurchaseSpan2Element);
				// This cell is built the same way as the previous one: a fixed 350px width and two
				// spans in order.
				MVCViewGridColumn grdTempNeedsGridtdNeedHasItemsNotRelatedColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.Id = "grdTempNeedsGridtd_thGridNeedHasItemsNotRelatedColumn";
				grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.CssClass = "AcqPadding";
				grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.HeaderId = "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn";
				grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.Width = new Unit("350px");
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedHasItemsNotRelatedColumn);
					MVCViewSpan grdTempNeedsGridtdNeedHasItemsNotRelatedColumnGridNeedHasItemsNotRelatedSpan1Element= InitializeGridNeedHasItemsNotRelatedSpan1Element(grdTempNeedsGridtdNeedHasItemsNotRelatedColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.Elements.Add(grdTempNeedsGridtdNeedHasItemsNotRelatedColumnGridNeedHasItemsNotRelatedSpan1Element);
					MVCViewSpan grdTempNeedsGridtdNeedHasItemsNotRelatedColumnGridNeedHasItemsNotRelatedSpan2Element= InitializeGridNeedHasItemsNotRelatedSpan2Element(grdTempNeedsGridtdNeedHasItemsNotRelatedColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedHasItemsNotRelatedColumn.Elements.Add(grdTempNeedsGridtdNeedHasItemsNotRelatedColumnGridNeedHasItemsNotRelatedSpan2Element);
				// Unlike every other cell, the edit cell sets no CssClass.
				MVCViewGridColumn grdTempNeedsGridtdNeedEditColumn= new MVCViewGridColumn(grdTempNeedsGridRow, null);
				grdTempNeedsGridtdNeedEditColumn.Id = "grdTempNeedsGridtd_thGridNeedEditColumn";
				grdTempNeedsGridtdNeedEditColumn.HeaderId = "grdTempNeedsGrid_thGridNeedEditColumn";
				// This repeats the header's test of a default BaseState and no administrator mode,
				// so the edit link's cell hides whenever its header does.
				grdTempNeedsGridtdNeedEditColumn.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(delegate ()
				{
				return object.Equals(((AnnualPurchasingPlanModelGenerated)Model.CurrentAnnualPurchasingPlan.Value).BaseState.Value, default(AppStateDataContract)) && (UserContext.CurrentUserContext.InAnAdministratorMode != true);
				});
				grdTempNeedsGridRow.Columns.Add(grdTempNeedsGridtdNeedEditColumn);
					// The edit link is the only element in this cell.
					MVCViewLink grdTempNeedsGridtdNeedEditColumnGridNeedEditLinkElement= InitializeGridNeedEditLinkElement(grdTempNeedsGridtdNeedEditColumn,item,rowIdxTempNeedsGrid);
					grdTempNeedsGridtdNeedEditColumn.Elements.Add(grdTempNeedsGridtdNeedEditColumnGridNeedEditLinkElement);
					// The returned row carries all ten cells, in the same order as the header
					// columns.
					return grdTempNeedsGridRow;
				
				});
				// The rows creator is given the node Model.NeedsSearchResult holds now, together
				// with the factory. The factory then runs once for each item in that node's
				// collection.
				_grdTempNeedsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<NeedsSearchQueryResultSetModelValueNode,NeedsSearchQueryResultSetModel>(Model.NeedsSearchResult, rowCreator);
				// Unlike the paginator check, this one first tests the node for null. The
				// identifier is attached only to an enabled node, so a disabled node keeps
				// whatever NodeId it had.
				if (!object.ReferenceEquals(Model.NeedsSearchResult, null) && Model.NeedsSearchResult.IsEnabled)
				{
					// The identifier wraps the node and is named after the grid's Id, which ties
					// the model node to this grid.
					var grdTempNeedsGridnodeId = new MVCViewElementNodeIdentifier(Model.NeedsSearchResult);
					grdTempNeedsGridnodeId.Name = "grdTempNeedsGrid";
					Model.NeedsSearchResult.NodeId = grdTempNeedsGridnodeId;
				}

				// The grid is registered under the key "TempNeedsGrid", not under its Id
				// "grdTempNeedsGrid". Lookups by key must use this exact name.
				AddViewElementInstance("TempNeedsGrid", _grdTempNeedsGrid);
			}
        }
		#endregion 

	}
	#endregion
}
