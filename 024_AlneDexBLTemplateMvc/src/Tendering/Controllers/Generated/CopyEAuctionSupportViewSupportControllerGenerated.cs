/*
 * Builds and serves a modal dialog that lists e-auctions in a single-selection grid and lets the
 * user copy the chosen one or cancel. InitializeElements assembles a tree of form, grid container,
 * grid and button bar. The top-level Initialize methods create their element only while its field
 * is null, and the grid reads its rows from Model.EAuctionsForModalDialog through a per-row
 * creator. Sort buttons, row links and both buttons carry click triggers that call back into this
 * controller's actions by area and controller name. Edit, CopyCancel and CopyEAuction share one
 * flow: close the modal without a model, run the before-action meta step, then either the internal
 * action and the after step or a failure message. CopyEAuction first writes the posted grid
 * selection into Model.SelectedIds, which the row radio buttons read back to mark the checked row.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CopyEAuctionSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetAuctionModel>
	{
		/// <summary>
		/// Every click trigger built in this class routes through AREA_NAME and CONTROLLER_NAME, so
		/// renaming either one changes where all sort, link and button clicks are sent.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "CopyEAuctionSupportViewSupport";
		/// <summary>
		/// Edit, CopyEAuction and the failure branches render through the ViewName property rather
		/// than this constant directly, so a subclass that overrides ViewName changes every one of
		/// those renders.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetAuction/CopyEAuctionSupportViewSupportView.aspx";
		/// <summary>
		/// The element fields below hold the view tree between calls. The Initialize methods treat
		/// a null field as not yet built, and CleanElements sets several of them back to null so
		/// the next build starts over.
		/// </summary>
		protected MVCViewForm _frmCopyEAuctionForm;
		protected MVCViewDiv _divCopyEAuctionGridContainer;
		protected MVCViewGrid _grdCopyEAuctionGrid;
		protected MVCViewDiv _divCopyEAuctionButtons;
		protected MVCViewButton _btnCopyEAuctionCancelButton;
		protected MVCViewButton _btnCopyEAuctionCopyButton;
		/// <summary>
		/// Filled on the first call to BreadCrumbAvailabledScreenCodes and then reused for as long
		/// as this controller instance lives.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Gets the release name 
		/// </summary>
		public override string ReleaseName
		{
			// The same string is the first segment of ScreenCode and of most element keys passed
			// to constructors below.
			get { return "BusinessLine"; }
		}

		/// <summary>
		/// Gets the AreaName.
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Gets the ControllerName.
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Gets the ViewName.
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Gets the ScreenCode.
		/// </summary>
		public override string ScreenCode
		{
			// Most element constructors below take keys that start with this string followed by
			// the element name, for example the grid key that ends in .grdCopyEAuctionGrid.
			get { return "BusinessLine.Tendering.CopyEAuctionSupportView"; }
		}

		/// <summary>
		/// Returns the useful screen codes used in breadCrumbs.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Casting to object makes this a plain reference check. The list is built once with a
			// single entry, and later calls return that same instance, so a caller that adds to it
			// changes what every later call on this controller returns.
			if ((object)availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.WidgetAuction");
			}

			return availableScreenCodes;
		}

		/// <summary>
		/// Returns a constant true for every request handled by this controller.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		/// <summary>
		/// Initializes the view elements type elements for MVCViewForm.
		/// </summary>
		public virtual void InitializeCopyEAuctionFormElement()
		{
			// Guarding on the field makes the method idempotent. A second call, for example from
			// InitializeElements during a failure re-render, keeps the existing tree instead of
			// adding the children twice.
			if ((object)_frmCopyEAuctionForm == null)
			{
				_frmCopyEAuctionForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmCopyEAuctionForm"
				};

				// Stores the form in ViewData under its own Id, so the view page can fetch it by
				// that key.
				ViewData["frmCopyEAuctionForm"] = _frmCopyEAuctionForm;


				_frmCopyEAuctionForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The form must already sit in _frmCopyEAuctionForm before the child Initialize
				// calls run, because each child reads that field for its ParentElement. Calling
				// InitializeCopyEAuctionGridContainerElement on its own first would leave the
				// container with a null parent.
				InitializeCopyEAuctionGridContainerElement();
				_frmCopyEAuctionForm.ChildElements.Add(_divCopyEAuctionGridContainer);


				// The grid container is added before the button bar, and that is the order in
				// which they sit in ChildElements.
				InitializeCopyEAuctionButtonsElement();
				_frmCopyEAuctionForm.ChildElements.Add(_divCopyEAuctionButtons);

			}
		}

		/// <summary>
		/// Initializes the view elements type elements for MVCViewDiv.
		/// </summary>
		public virtual void InitializeCopyEAuctionGridContainerElement()
		{
			if ((object)_divCopyEAuctionGridContainer == null)
			{
				_divCopyEAuctionGridContainer = new MVCViewDiv
				{
					Controller = this,
					Id = "divCopyEAuctionGridContainer",
					ParentElement = _frmCopyEAuctionForm
				};


				_divCopyEAuctionGridContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The grid is built only after _divCopyEAuctionGridContainer has been assigned,
				// because the grid takes that field as its ParentElement.
				InitializeCopyEAuctionGridElement();
				_divCopyEAuctionGridContainer.ChildElements.Add(_grdCopyEAuctionGrid);

			}
		}

		/// <summary>
		/// Initializes the grid.
		/// </summary>
		public virtual void InitializeCopyEAuctionGridElement()
		{
			if ((object)_grdCopyEAuctionGrid == null)
			{
				// A single empty wrapper serves as both the HelpText and the Title of the grid.
				StringValueWrapper wecof = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.EAuctionsForModalDialog is read when the grid
				// asks for it, not when the grid is built. IsSelectable with IsMultiSelection
				// false matches the one radio group built per row below.
				_grdCopyEAuctionGrid = new MVCViewGrid("BusinessLine.Tendering.CopyEAuctionSupportView.grdCopyEAuctionGrid")
				{
					Controller = this,
					Id = "grdCopyEAuctionGrid",
					ValueNode = () => Model.EAuctionsForModalDialog,
					CssClass = "FenlalioGrid_2",
					ParentElement = _divCopyEAuctionGridContainer,
					HelpText = wecof,
					Title = wecof,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = false
				};

				MVCViewGridHeaderColumn wecog;
				// The first header is the selection column. It has empty text, no sort button and
				// a fixed width of 5%.
				wecog = new MVCViewGridHeaderColumn("checkHeaderColumn") 
				{ 
					Id = "grdCopyEAuctionGrid_thCheck",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				// From here on, each sortable header repeats one pattern. A header is keyed by
				// screen code and column. Its OrderByButton takes a CSS class from
				// Model.CopyEAuctionGridSortOrder. An Ajax trigger calls CopyEAuctionGridOrderBy
				// with the column's id and the current grid selection.
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionReferenceCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionReferenceCol",
					Text = new StringValueWrapper("Reference"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				// How the class is chosen: a sort order of "ASC" gives OrderByButtonASC, "DESC"
				// gives OrderByButtonDESC, and an unset or any other value keeps the plain
				// OrderByButton set just above.
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				// The button text is only a non-breaking space, which leaves the CSS class to show
				// the sort state.
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger wecoh;
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				// Two arguments are sent. columnId is a fixed literal naming this column.
				// grdCopyEAuctionGridSelection is filled from the grid whose id GetId returns, so
				// the current radio choice travels with the sort request.
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionReferenceCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				// The created, published, start, end and type/version headers follow the same
				// pattern. Only the header key, the Id, the caption and the columnId literal
				// differ, and the literal must match the column name the order-by action expects.
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionCreatedDateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionCreatedDateCol",
					Text = new StringValueWrapper("Creation Date"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionCreatedDateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionPublishedDateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionPublishedDateCol",
					Text = new StringValueWrapper("Publish Date"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionPublishedDateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionStartDateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionStartDateCol",
					Text = new StringValueWrapper("Start date"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionStartDateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionEndDateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionEndDateCol",
					Text = new StringValueWrapper("End date"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionEndDateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionTypeVersionCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionTypeVersionCol",
					Text = new StringValueWrapper("Type/Version"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionTypeVersionCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				// This is the only header with IsVisible set. The delegate is evaluated whenever
				// visibility is read and yields true only when Model.IsBuyer.Value equals true.
				// The row cells for this column use the same condition, so change both together.
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdRequestStateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thRequestStateCol",
					Text = new StringValueWrapper("RequestState"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true)),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "RequestStateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
				// This is the last sortable header. Its cells hold two alternative elements, a
				// link and a span, chosen per row by visibility.
				wecog = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.CopyEAuctionSupportView.tdEAuctionStateCol@") 
				{ 
					Id = "grdCopyEAuctionGrid_thEAuctionStateCol",
					Text = new StringValueWrapper("State"),
					DisplayOrderBy = true
				};

				wecog.OrderByButton = new MVCViewButton();
				wecog.OrderByButton.CssClass = "OrderByButton";
				if ((object)Model.CopyEAuctionGridSortOrder != null && Model.CopyEAuctionGridSortOrder.HasValue)
				{
					if (Model.CopyEAuctionGridSortOrder.Value.Equals("ASC"))
						wecog.OrderByButton.CssClass = "OrderByButtonASC";
					else if (Model.CopyEAuctionGridSortOrder.Value.Equals("DESC"))
						wecog.OrderByButton.CssClass = "OrderByButtonDESC";
				}

				wecog.OrderByButton.Controller = this;
				wecog.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				wecoh = new MVCViewElementCallActionTrigger();
				wecoh.AreaName = AREA_NAME;
				wecoh.ControllerName = CONTROLLER_NAME;
				wecoh.ActionName = "CopyEAuctionGridOrderBy";
				wecoh.UseAjax = true;
				wecoh.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EAuctionStateCol" } }, new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } });
				wecog.OrderByButton.OnClick.Add(wecoh);

				_grdCopyEAuctionGrid.HeaderColumns.Add(wecog);
					// RowCreator is called for each item in Model.EAuctionsForModalDialog with
					// that item's row index. Cells are added in the same order as the header
					// columns above. After the selection cell, each data cell's HeaderId equals
					// the Id of its header, for example
					// grdCopyEAuctionGridtd_thEAuctionReferenceCol under
					// grdCopyEAuctionGrid_thEAuctionReferenceCol.
					_grdCopyEAuctionGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EAuctionRequestTemplateModelValueNode, EAuctionRequestTemplateModel>(Model.EAuctionsForModalDialog, (rowIdxCopyEAuctionGrid, item) =>
				{
					// Each row takes the grid's IsVisible, so hiding the grid also hides every row
					// built here.
					var wecot = new MVCViewGridRow(_grdCopyEAuctionGrid, rowIdxCopyEAuctionGrid){ Controller = this, IsVisible = _grdCopyEAuctionGrid.IsVisible };
					var wecou = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGrid_tdRdb",
						HeaderId = "grdCopyEAuctionGrid_thRdb",
						CssClass = "GridSelectionCell"
					};

					wecot.Columns.Add(wecou);
					// Every row radio button shares one Name, so the browser lets only one be
					// checked, while the Id adds the row index; row 2, for example, gives
					// grdCopyEAuctionGrid_rdbSelection_2. Checked is true when Model.SelectedIds
					// has a value and any of its entries equals this item's UniqueIdentifier
					// value.
					var wecov = new MVCViewRadioButton
					{
						Id = string.Format("grdCopyEAuctionGrid_rdbSelection_{0}", rowIdxCopyEAuctionGrid),
						Name = "grdCopyEAuctionGrid_rdbSelection",
						Checked = Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)),
						Controller = this
					};

					wecou.Elements.Add(wecov);
					// The hidden field carries the row's UniqueIdentifier under one shared name,
					// so a posted form holds one such value per row next to the radio choice. Its
					// Id embeds the row index in the same way as the radio button.
					var wecow = new MVCViewHidden
					{
						Id = string.Format("grdCopyEAuctionGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCopyEAuctionGrid),
						Name = "grdCopyEAuctionGrid_hdfRowValue",
						Value = item.Value.UniqueIdentifier,
						Controller = this
					};

					wecou.Elements.Add(wecow);
					var wecox = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionReferenceCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionReferenceCol"
					};

					wecot.Columns.Add(wecox);
					MVCViewLink wecoy;
					// Cell content comes from virtual Initialize…Element methods that receive the
					// cell as parent, the row item and the row index. A subclass can therefore
					// replace one cell's content without rebuilding the whole row.
					wecoy = InitializeEAuctionViewLinkNewElement(wecox, item, rowIdxCopyEAuctionGrid);
					wecox.Elements.Add(wecoy);
					var wecoz = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionCreatedDateCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionCreatedDateCol"
					};

					wecot.Columns.Add(wecoz);
					MVCViewDateTimeBox wecpa;
					wecpa = InitializeEAuctionCreatedDateElement(wecoz, item, rowIdxCopyEAuctionGrid);
					wecoz.Elements.Add(wecpa);
					var wecpb = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionPublishedDateCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionPublishedDateCol"
					};

					wecot.Columns.Add(wecpb);
					MVCViewDateTimeBox wecpc;
					wecpc = InitializeEAuctionPublishedDateElement(wecpb, item, rowIdxCopyEAuctionGrid);
					wecpb.Elements.Add(wecpc);
					var wecpd = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionStartDateCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionStartDateCol"
					};

					wecot.Columns.Add(wecpd);
					MVCViewDateTimeBox wecpe;
					wecpe = InitializeEAuctionStartDateElement(wecpd, item, rowIdxCopyEAuctionGrid);
					wecpd.Elements.Add(wecpe);
					var wecpf = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionEndDateCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionEndDateCol"
					};

					wecot.Columns.Add(wecpf);
					MVCViewDateTimeBox wecpg;
					wecpg = InitializeEAuctionEndDateElement(wecpf, item, rowIdxCopyEAuctionGrid);
					wecpf.Elements.Add(wecpg);
					var wecph = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionTypeVersionCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionTypeVersionCol"
					};

					wecot.Columns.Add(wecph);
					MVCViewSpan wecpi;
					wecpi = InitializeEAuctionTypeVersionElement(wecph, item, rowIdxCopyEAuctionGrid);
					wecph.Elements.Add(wecpi);
					// This uses the same IsBuyer condition as the request state header, which
					// keeps the header and its cells shown or hidden together.
					var wecpj = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thRequestStateCol",
						HeaderId = "grdCopyEAuctionGrid_thRequestStateCol",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true))
					};

					wecot.Columns.Add(wecpj);
					MVCViewSpan wecpk;
					wecpk = InitializeRequestStateElement(wecpj, item, rowIdxCopyEAuctionGrid);
					wecpj.Elements.Add(wecpk);
					var wecpl = new MVCViewGridColumn(wecot) 
					{  
						Id = "grdCopyEAuctionGridtd_thEAuctionStateCol",
						HeaderId = "grdCopyEAuctionGrid_thEAuctionStateCol"
					};

					wecot.Columns.Add(wecpl);
					MVCViewLink wecpm;
					// The state cell receives a link and then a span, and their IsVisible
					// delegates decide which one appears for a given row. The conditions live in
					// the two Initialize methods that build them.
					wecpm = InitializeEAuctionLinkToIframeElement(wecpl, item, rowIdxCopyEAuctionGrid);
					wecpl.Elements.Add(wecpm);
					MVCViewSpan wecpn;
					wecpn = InitializeEAuctionstateElement(wecpl, item, rowIdxCopyEAuctionGrid);
					wecpl.Elements.Add(wecpn);
					return wecot;
				});

				// When the grid's node exists and is enabled, it gets an identifier named
				// grdCopyEAuctionGrid, which is the grid's Id. A null or disabled node is left
				// without one.
				if ((Model.EAuctionsForModalDialog != null) && Model.EAuctionsForModalDialog.IsEnabled)
				{
					var wecpp =
						new MVCViewElementNodeIdentifier(Model.EAuctionsForModalDialog);
					wecpp.Name = "grdCopyEAuctionGrid";
					Model.EAuctionsForModalDialog.NodeId = wecpp;
				}
			}
		}

		/// <summary>
		/// Initializes the eAuctionReferenceCol element.
		/// </summary>
		public virtual MVCViewLink InitializeEAuctionViewLinkNewElement(MVCViewElement eAuctionReferenceColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Builds the reference cell link. Its text is the item's UniqueIdentifier, and a click
			// sends an Ajax GET to RedirectToEAuction with the row's UniqueIdentifier, Market and
			// ExternalId, blocking the form while it runs. Its Id carries the row index, for
			// example lnkEAuctionViewLinkNew_0 for row 0.
			MVCViewLink wecpq = new MVCViewLink()
			{
				Controller = this,
				Id = string.Format("lnkEAuctionViewLinkNew_{0}", rowIdxCopyEAuctionGrid),
				CssClass = "FenlalioBlueButton FontSize12",
				ParentElement = eAuctionReferenceColColumn,
				Text = item.Value.UniqueIdentifier,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			// When the text is a StringFormatValueWrapper, each of its format values becomes an
			// object holding an empty sentenceId and the value, or an empty string when the value
			// is unset. The list is then written to data-sentencevalues. For format values "X" and
			// unset, the attribute holds two entries, with value "X" and value "". The same block
			// recurs in the spans and buttons below.
			if (wecpq.Text is StringFormatValueWrapper)
			{
				var wecpr = new List<object>();
				var wecps = wecpq.Text as StringFormatValueWrapper;
				foreach (var wecpt in wecps.Values)
				{
					wecpr.Add(new { sentenceId = string.Empty, value = wecpt.HasValue ? wecpt.Value : string.Empty });
				}

				wecpq.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecpr);
			}

			wecpq.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "RedirectToEAuction",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{ Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }, new MVCViewArgument{ Name = "market", Value = item.Value.Market }, new MVCViewArgument{ Name = "externalId", Value = item.Value.ExternalId } })
			});

			// Hands the link and its action key to GetServiceActionConfiguration once the click
			// trigger is in place. Every key in this class is the controller name, a dot and the
			// action name.
			GetServiceActionConfiguration(new[] { "CopyEAuctionSupportViewSupport.RedirectToEAuction" }, wecpq);
			return wecpq;
		}

		/// <summary>
		/// Initializes the eAuctionCreatedDateCol element.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionCreatedDateElement(MVCViewElement eAuctionCreatedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Builds a read-only date box, with IsEnabled false, that shows the item's
			// EAuctionCreatedDate in dd/MM/yyyy form. Id and Name both carry the row index, for
			// example dtmbEAuctionCreatedDate_4 for row 4.
			StringValueWrapper ecru = new StringValueWrapper("");
			MVCViewDateTimeBox wecpu = new MVCViewDateTimeBox(@"BusinessLine.Tendering.CopyEAuctionSupportView.dtmbEAuctionCreatedDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionCreatedDate_{0}", rowIdxCopyEAuctionGrid),
				Name = string.Format("dtmbEAuctionCreatedDate_{0}", rowIdxCopyEAuctionGrid),
				ValueNode = () => item.Value.EAuctionCreatedDate,
				IsEnabled = false,
				ParentElement = eAuctionCreatedDateColColumn,
				HelpText = ecru,
				Title = ecru,
				Value = item.Value.EAuctionCreatedDate,
				Pattern = MVCViewDateBox.DatePattern.dd_slash_MM_slash_yyyy
			};

			// ValidateWorkingHours is evaluated once here, with the element and the key
			// item_EAuctionCreatedDate, and the resulting bool is held in a BooleanValueWrapper.
			// It is not recomputed later.
			wecpu.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(wecpu, "item_EAuctionCreatedDate"));

			// The date node gets an identifier only when the row item has a value and its date
			// node is non-null and enabled. The identifier's name adds _txt before the index, for
			// example dtmbEAuctionCreatedDate_txt_4, so it differs from the element's own Name.
			if ((item.HasValue) && (item.Value.EAuctionCreatedDate != null) && item.Value.EAuctionCreatedDate.IsEnabled)
			{
				var wecpv =
					new MVCViewElementNodeIdentifier(item.Value.EAuctionCreatedDate);
				wecpv.Name = string.Format("dtmbEAuctionCreatedDate_txt_{0}", rowIdxCopyEAuctionGrid);
				item.Value.EAuctionCreatedDate.NodeId = wecpv;
			}

			return wecpu;
		}

		/// <summary>
		/// Initializes the eAuctionPublishedDateCol element.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionPublishedDateElement(MVCViewElement eAuctionPublishedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Same shape as the created date box, applied to EAuctionPublishedDate, with its own
			// key for the working-hours check and its own node name.
			StringValueWrapper ecrv = new StringValueWrapper("");
			MVCViewDateTimeBox wecpx = new MVCViewDateTimeBox(@"BusinessLine.Tendering.CopyEAuctionSupportView.dtmbEAuctionPublishedDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionPublishedDate_{0}", rowIdxCopyEAuctionGrid),
				Name = string.Format("dtmbEAuctionPublishedDate_{0}", rowIdxCopyEAuctionGrid),
				ValueNode = () => item.Value.EAuctionPublishedDate,
				IsEnabled = false,
				ParentElement = eAuctionPublishedDateColColumn,
				HelpText = ecrv,
				Title = ecrv,
				Value = item.Value.EAuctionPublishedDate,
				Pattern = MVCViewDateBox.DatePattern.dd_slash_MM_slash_yyyy
			};

			wecpx.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(wecpx, "item_EAuctionPublishedDate"));

			if ((item.HasValue) && (item.Value.EAuctionPublishedDate != null) && item.Value.EAuctionPublishedDate.IsEnabled)
			{
				var wecpy =
					new MVCViewElementNodeIdentifier(item.Value.EAuctionPublishedDate);
				wecpy.Name = string.Format("dtmbEAuctionPublishedDate_txt_{0}", rowIdxCopyEAuctionGrid);
				item.Value.EAuctionPublishedDate.NodeId = wecpy;
			}

			return wecpx;
		}

		/// <summary>
		/// Initializes the eAuctionStartDateCol element.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionStartDateElement(MVCViewElement eAuctionStartDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Same shape as the created date box, applied to EAuctionStartDate.
			StringValueWrapper ecsa = new StringValueWrapper("");
			MVCViewDateTimeBox wecpz = new MVCViewDateTimeBox(@"BusinessLine.Tendering.CopyEAuctionSupportView.dtmbEAuctionStartDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionStartDate_{0}", rowIdxCopyEAuctionGrid),
				Name = string.Format("dtmbEAuctionStartDate_{0}", rowIdxCopyEAuctionGrid),
				ValueNode = () => item.Value.EAuctionStartDate,
				IsEnabled = false,
				ParentElement = eAuctionStartDateColColumn,
				HelpText = ecsa,
				Title = ecsa,
				Value = item.Value.EAuctionStartDate,
				Pattern = MVCViewDateBox.DatePattern.dd_slash_MM_slash_yyyy
			};

			wecpz.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(wecpz, "item_EAuctionStartDate"));

			if ((item.HasValue) && (item.Value.EAuctionStartDate != null) && item.Value.EAuctionStartDate.IsEnabled)
			{
				var wecqa =
					new MVCViewElementNodeIdentifier(item.Value.EAuctionStartDate);
				wecqa.Name = string.Format("dtmbEAuctionStartDate_txt_{0}", rowIdxCopyEAuctionGrid);
				item.Value.EAuctionStartDate.NodeId = wecqa;
			}

			return wecpz;
		}

		/// <summary>
		/// Initializes the eAuctionEndDateCol element.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionEndDateElement(MVCViewElement eAuctionEndDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Same shape as the created date box, applied to EAuctionEndDate.
			StringValueWrapper ecsc = new StringValueWrapper("");
			MVCViewDateTimeBox wecqb = new MVCViewDateTimeBox(@"BusinessLine.Tendering.CopyEAuctionSupportView.dtmbEAuctionEndDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionEndDate_{0}", rowIdxCopyEAuctionGrid),
				Name = string.Format("dtmbEAuctionEndDate_{0}", rowIdxCopyEAuctionGrid),
				ValueNode = () => item.Value.EAuctionEndDate,
				IsEnabled = false,
				ParentElement = eAuctionEndDateColColumn,
				HelpText = ecsc,
				Title = ecsc,
				Value = item.Value.EAuctionEndDate,
				Pattern = MVCViewDateBox.DatePattern.dd_slash_MM_slash_yyyy
			};

			wecqb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(wecqb, "item_EAuctionEndDate"));

			if ((item.HasValue) && (item.Value.EAuctionEndDate != null) && item.Value.EAuctionEndDate.IsEnabled)
			{
				var wecqc =
					new MVCViewElementNodeIdentifier(item.Value.EAuctionEndDate);
				wecqc.Name = string.Format("dtmbEAuctionEndDate_txt_{0}", rowIdxCopyEAuctionGrid);
				item.Value.EAuctionEndDate.NodeId = wecqc;
			}

			return wecqb;
		}

		/// <summary>
		/// Initializes the eAuctionTypeVersionCol element.
		/// </summary>
		public virtual MVCViewSpan InitializeEAuctionTypeVersionElement(MVCViewElement eAuctionTypeVersionColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Text comes from GetEAuctionTypeVersionLabel applied to the item's type label and
			// version label. The span has no click trigger.
			MVCViewSpan wecqd = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnEAuctionTypeVersion_{0}", rowIdxCopyEAuctionGrid),
				ParentElement = eAuctionTypeVersionColColumn,
				Text = GetEAuctionTypeVersionLabel(item.Value.EAuctionTypeLabel, item.Value.EAuctionVersionLabel)
			};

			if (wecqd.Text is StringFormatValueWrapper)
			{
				var wecqr = new List<object>();
				var wecqs = wecqd.Text as StringFormatValueWrapper;
				foreach (var wecqt in wecqs.Values)
				{
					wecqr.Add(new { sentenceId = string.Empty, value = wecqt.HasValue ? wecqt.Value : string.Empty });
				}

				wecqd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecqr);
			}

			return wecqd;
		}

		/// <summary>
		/// Initializes the requestState element.
		/// </summary>
		public virtual MVCViewSpan InitializeRequestStateElement(MVCViewElement requestStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Text comes from GetRequestStateLabel, which receives the whole row item. The cell
			// that holds this span is visible only when Model.IsBuyer.Value equals true.
			MVCViewSpan wecqe = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnRequestState_{0}", rowIdxCopyEAuctionGrid),
				ParentElement = requestStateColColumn,
				Text = GetRequestStateLabel(item)
			};

			if (wecqe.Text is StringFormatValueWrapper)
			{
				var wecqu = new List<object>();
				var wecqv = wecqe.Text as StringFormatValueWrapper;
				foreach (var wecqw in wecqv.Values)
				{
					wecqu.Add(new { sentenceId = string.Empty, value = wecqw.HasValue ? wecqw.Value : string.Empty });
				}

				wecqe.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecqu);
			}

			return wecqe;
		}

		/// <summary>
		/// Initializes the eAuctionstate element.
		/// </summary>
		public virtual MVCViewLink InitializeEAuctionLinkToIframeElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Shown only when Model.IsBuyer.Value equals true, the item's EAuctionState has a
			// value, and EAuctionRequestState.Value.Value equals 1. The checks short-circuit from
			// left to right, so EAuctionRequestState is read only for buyer rows that have a
			// state. The delegate is evaluated again each time visibility is read.
			MVCViewLink wecqf = new MVCViewLink()
			{
				Controller = this,
				Id = string.Format("lnkEAuctionLinkToIframe_{0}", rowIdxCopyEAuctionGrid),
				CssClass = "FenlalioBlueButton FontSize12",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true) && item.Value.EAuctionState.HasValue && Equals(item.Value.EAuctionRequestState.Value.Value, 1)),
				ParentElement = eAuctionStateColColumn,
				Text = GetEAuctionStateLabel(item.Value.EAuctionStateLabel),
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			if (wecqf.Text is StringFormatValueWrapper)
			{
				var wecqx = new List<object>();
				var wecqy = wecqf.Text as StringFormatValueWrapper;
				foreach (var wecqz in wecqy.Values)
				{
					wecqx.Add(new { sentenceId = string.Empty, value = wecqz.HasValue ? wecqz.Value : string.Empty });
				}

				wecqf.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecqx);
			}

			// The Ajax GET to RedirectToEAuctionIFrame carries only market and externalId. The
			// reference link, by contrast, also sends docUniqueIdentifier.
			wecqf.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "RedirectToEAuctionIFrame",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{ Name = "market", Value = item.Value.Market }, new MVCViewArgument{ Name = "externalId", Value = item.Value.ExternalId } })
			});

			GetServiceActionConfiguration(new[] { "CopyEAuctionSupportViewSupport.RedirectToEAuctionIFrame" }, wecqf);
			return wecqf;
		}

		/// <summary>
		/// Initializes the eAuctionstate element.
		/// </summary>
		public virtual MVCViewSpan InitializeEAuctionstateElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxCopyEAuctionGrid)
		{
			// Shown only when Model.IsBuyer.Value equals false, with the same state label text as
			// the link, so non-buyers see plain text. A buyer row that fails the link's extra
			// checks shows neither element in the state cell.
			MVCViewSpan wecra = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnEAuctionstate_{0}", rowIdxCopyEAuctionGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, false)),
				ParentElement = eAuctionStateColColumn,
				Text = GetEAuctionStateLabel(item.Value.EAuctionStateLabel)
			};

			if (wecra.Text is StringFormatValueWrapper)
			{
				var wecrg = new List<object>();
				var wecrh = wecra.Text as StringFormatValueWrapper;
				foreach (var wecri in wecrh.Values)
				{
					wecrg.Add(new { sentenceId = string.Empty, value = wecri.HasValue ? wecri.Value : string.Empty });
				}

				wecra.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecrg);
			}

			return wecra;
		}

		/// <summary>
		/// Initializes the copyEAuctionButtons div.
		/// </summary>
		public virtual void InitializeCopyEAuctionButtonsElement()
		{
			if ((object)_divCopyEAuctionButtons == null)
			{
				// Must be assigned before the two button Initialize calls, because both read this
				// field for their ParentElement. Cancel is added before Copy, which fixes their
				// order in the bar.
				_divCopyEAuctionButtons = new MVCViewDiv
				{
					Controller = this,
					Id = "divCopyEAuctionButtons",
					CssClass = "FenlalioButtonLine ModalSeparator",
					ParentElement = _frmCopyEAuctionForm
				};


				_divCopyEAuctionButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCopyEAuctionCancelButtonElement();
				_divCopyEAuctionButtons.ChildElements.Add(_btnCopyEAuctionCancelButton);
				InitializeCopyEAuctionCopyButtonElement();
				_divCopyEAuctionButtons.ChildElements.Add(_btnCopyEAuctionCopyButton);

			}
		}

		/// <summary>
		/// Initializes the copyEAuctionCancelButton element.
		/// </summary>
		public virtual void InitializeCopyEAuctionCancelButtonElement()
		{
			if ((object)_btnCopyEAuctionCancelButton == null)
			{
				// A single wrapper holding Cancel serves as the text, the title and the help text.
				StringValueWrapper ecrw = new StringValueWrapper("Cancel");
				_btnCopyEAuctionCancelButton = new MVCViewButton("BusinessLine.Tendering.CopyEAuctionSupportView.btnCopyEAuctionCancelButton")
				{
					Controller = this,
					Id = "btnCopyEAuctionCancelButton",
					CssClass = "FenlalioBlueButton HeaderUnderline",
					ParentElement = _divCopyEAuctionButtons,
					HelpText = ecrw,
					Title = ecrw,
					Text = ecrw
				};

				if (_btnCopyEAuctionCancelButton.Text is StringFormatValueWrapper)
				{
					var wecrx = new List<object>();
					var wecry = _btnCopyEAuctionCancelButton.Text as StringFormatValueWrapper;
					foreach (var wecrz in wecry.Values)
					{
						wecrx.Add(new { sentenceId = string.Empty, value = wecrz.HasValue ? wecrz.Value : string.Empty });
					}

					_btnCopyEAuctionCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecrx);
				}

				// Sends a GET to CopyCancel with no arguments, blocking the form.
				// CopyCancelInternal answers by closing the modal.
				_btnCopyEAuctionCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "CopyCancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});

				GetServiceActionConfiguration(new[] { "CopyEAuctionSupportViewSupport.CopyCancel" }, _btnCopyEAuctionCancelButton);
			}
		}

		/// <summary>
		/// Initializes the copyEAuctionCopyButton element.
		/// </summary>
		public virtual void InitializeCopyEAuctionCopyButtonElement()
		{
			if ((object)_btnCopyEAuctionCopyButton == null)
			{
				StringValueWrapper ecsf = new StringValueWrapper("Copy");
				// ValueNode binds the button to Model.SelectedIds, and IsEnabled is taken from the
				// IsEnabled of that same node.
				_btnCopyEAuctionCopyButton = new MVCViewButton("BusinessLine.Tendering.CopyEAuctionSupportView.btnCopyEAuctionCopyButton")
				{
					Controller = this,
					Id = "btnCopyEAuctionCopyButton",
					ValueNode = () => Model.SelectedIds,
					CssClass = "ModalDialogBlueButton",
					ParentElement = _divCopyEAuctionButtons,
					HelpText = ecsf,
					Title = ecsf,
					Text = ecsf,
					IsEnabled = Model.SelectedIds.IsEnabled
				};

				if (_btnCopyEAuctionCopyButton.Text is StringFormatValueWrapper)
				{
					var wecsa = new List<object>();
					var wecsb = _btnCopyEAuctionCopyButton.Text as StringFormatValueWrapper;
					foreach (var wecsc in wecsb.Values)
					{
						wecsa.Add(new { sentenceId = string.Empty, value = wecsc.HasValue ? wecsc.Value : string.Empty });
					}

					_btnCopyEAuctionCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wecsa);
				}

				// This is the only POST trigger built here. It sends the grid selection as
				// grdCopyEAuctionGridSelection, which CopyEAuction parses into Model.SelectedIds
				// before its meta steps run.
				_btnCopyEAuctionCopyButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "CopyEAuction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "grdCopyEAuctionGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyEAuctionGrid"), MultiSelection = false } } })
				});

				// When SelectedIds exists and is enabled, it gets an identifier named after the
				// button, btnCopyEAuctionCopyButton.
				if (Model.SelectedIds != null && Model.SelectedIds.IsEnabled)
				{
					var wecsd =
						new MVCViewElementNodeIdentifier(Model.SelectedIds);
					wecsd.Name = "btnCopyEAuctionCopyButton";
					Model.SelectedIds.NodeId = wecsd;
				}

				GetServiceActionConfiguration(new[] { "CopyEAuctionSupportViewSupport.CopyEAuction" }, _btnCopyEAuctionCopyButton);
			}
		}

		/// <summary>
		/// Initialize all the elements from this view.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are set up first and this view's tree second.
			// OnAfterInitializeElements runs last, so an override of it sees every element already
			// built.
			base.InitializeElements();

			InitializeCopyEAuctionFormElement();


			OnAfterInitializeElements();
		}

		protected virtual void CleanElements()
		{
			// Nulling these fields makes the next Initialize calls build new elements instead of
			// returning the cached ones.
			_frmCopyEAuctionForm = null;
			_divCopyEAuctionGridContainer = null;
			_divCopyEAuctionButtons = null;
			_btnCopyEAuctionCancelButton = null;
			_btnCopyEAuctionCopyButton = null;
		}

		protected override void SetModelDefaultValues()
		{
			// IsOnPrintMode is filled only when it has no value, so a value already set, whether
			// true or false, is kept.
			if (!Model.IsOnPrintMode.HasValue)
				Model.IsOnPrintMode.Value = false;
		}

		protected override void InitializeModelAttributes()
		{
			// Replaces EAuctionsGrid and EAuctions with fresh nodes and initializes their child
			// nodes, discarding whatever they held. The grid above reads EAuctionsForModalDialog,
			// which this method leaves alone.
			Model.EAuctionsGrid.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
			Model.EAuctionsGrid.Value.InitializeChildNodes();
			Model.EAuctions.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
			Model.EAuctions.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Populates the CopyEAuctionForm model with the form data from view.
		/// </summary>
		public virtual void FillModelWithCopyEAuctionFormFormData(FormCollection frmData)
		{
		}

		private void CopyEAuctionFormUpdateReferenceDataVersionNorm()
		{
		}

		private void CopyEAuctionFormExtensibleAttributesUpdate()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Edit()
		{
			// With no model there is nothing to render, so the modal is closed before any meta
			// step runs.
			if (Model == null)
			{
				return CloseModal();
			}

			// Starts as an EmptyResult, which is what an Ajax request gets back when the
			// before-action step fails.
			var wecsh = new EmptyResult() as ActionResult;
			// EditInternal runs only when ExecuteBeforeActionMetaAction returns true, and the
			// after step follows it. On failure a message is added, and a non-Ajax request gets
			// the elements rebuilt and the view rendered.
			if (ExecuteBeforeActionMetaAction("Edit"))
			{
				wecsh = EditInternal();
				ExecuteAfterActionMetaAction("Edit");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Edit");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					wecsh = View(ViewName, Model);
				}
			}

			return wecsh;
		}

		protected virtual ActionResult EditInternal()
		{
			// InitializeElements places the form in ViewData, so it must come before View.
			// InitializeViewActions runs between the two.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CopyCancel()
		{
			if (Model == null)
			{
				return CloseModal();
			}

			var wecsi = new EmptyResult() as ActionResult;
			// Same before and after pattern as Edit, keyed by CopyCancel. When the step succeeds,
			// the result is the one CopyCancelInternal returns.
			if (ExecuteBeforeActionMetaAction("CopyCancel"))
			{
				wecsi = CopyCancelInternal();
				ExecuteAfterActionMetaAction("CopyCancel");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("CopyCancel");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					wecsi = View(ViewName, Model);
				}
			}

			return wecsi;
		}

		protected virtual ActionResult CopyCancelInternal()
		{
			return CloseModal();
		}

		/// <summary>
		/// CopyEAuction is the only action that posts the grid selection, so the only one here that
		/// updates Model.SelectedIds before running. The selection is applied only when
		/// ModelStorageEnabled is true and a model is present, and it happens before the
		/// before-action meta step. Code in CopyEAuctionInternal therefore already sees the new
		/// selection.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CopyEAuction(string grdCopyEAuctionGridSelection)
		{
			// The selection is written only when model storage is enabled and a model exists, and
			// UpdateCurrentContextUrl follows it. With no model, the check below closes the modal.
			if (ModelStorageEnabled && Model != null)
			{
				ProcessCopyEAuctionSelectionArguments(grdCopyEAuctionGridSelection);
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			var wecsj = new EmptyResult() as ActionResult;
			if (ExecuteBeforeActionMetaAction("CopyEAuction"))
			{
				wecsj = CopyEAuctionInternal();
				ExecuteAfterActionMetaAction("CopyEAuction");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("CopyEAuction");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					wecsj = View(ViewName, Model);
				}
			}

			return wecsj;
		}

		protected virtual ActionResult CopyEAuctionInternal()
		{
			// Rebuilds and renders the dialog from the stored model, so the row that matches
			// Model.SelectedIds comes back checked.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessCopyEAuctionSelectionArguments(string grdCopyEAuctionGridSelection)
		{
			// ParseGridSelection turns the posted selection string into a list, and
			// SetValueFromSelectionList writes that list into SelectedIds.
			Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdCopyEAuctionGridSelection));
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CopyEAuctionGridOrderBy(string columnId, string sort, string grdCopyEAuctionGridSelection)
		{
			// Unlike the other actions, this one skips the null-model check and the before and
			// after meta steps. It passes columnId, sort and the selection straight to
			// CopyEAuctionGridOrderByInternal.
			return CopyEAuctionGridOrderByInternal(columnId, sort, grdCopyEAuctionGridSelection);
		}

		/// <summary>
		/// Gets the indication about support controller.
		/// </summary>
		public override bool IsSupportController
		{
			// A constant true for every instance of this controller.
			get { return true; }
		}
	}
}
